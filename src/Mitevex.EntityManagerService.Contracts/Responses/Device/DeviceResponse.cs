/*
 * Full device record: id, name, one tree-node id and tags.
 */
namespace Mitevex.EntityManagerService.Contracts.Responses.Device;

public sealed record DeviceResponse(Guid Id, string Name, Guid TreeNodeId, string[] Tags);
