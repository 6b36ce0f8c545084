/*
 * Filter that pairs tree-node ids with tag names for selecting devices.
 */
namespace Mitevex.EntityManagerService.Contracts.Requests.Device;

public sealed record TreeNodeTagFilter(Guid[] TreeNodeIds, string[] Tags);
