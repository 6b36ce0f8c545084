/*
 * Stream record with its own id, its camera's id and URL.
 */
namespace Mitevex.EntityManagerService.Contracts.Responses.Stream;

public sealed record StreamResponseExtended(Guid Id, Guid CameraId, string Url);
