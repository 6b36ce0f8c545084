/*
 * Reduced device record with only id and name, no node or tags.
 */
namespace Mitevex.EntityManagerService.Contracts.Responses.Device;

public sealed record SimpleDeviceResponse(Guid Id, string Name);
