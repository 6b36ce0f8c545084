/*
 * Camera id and name together with the ids of its streams.
 */
namespace Mitevex.EntityManagerService.Contracts.Responses.Camera;

public sealed record GalleryCameraResponse(Guid Id, string Name, Guid[] StreamIds);
