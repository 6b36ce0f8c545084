/*
 * Bare id and name pair that is not tied to one entity type.
 */
namespace Mitevex.EntityManagerService.Contracts.Responses;

public sealed record EntityNameResponse(Guid Id, string Name);
