/*
 * Video server record: id, display name and URL.
 */
namespace Mitevex.EntityManagerService.Contracts.Responses.VideoServer;

public sealed record VideoServerResponse(Guid Id, string Name, string Url);
