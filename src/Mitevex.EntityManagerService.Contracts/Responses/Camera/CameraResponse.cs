/*
 * Camera identity as returned by the service: id and name.
 */
namespace Mitevex.EntityManagerService.Contracts.Responses.Camera;

public sealed record CameraResponse(Guid Id, string Name);
