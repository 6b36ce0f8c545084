// Stand-in for the maker's Mitevex.ContractApiResponse.Library.
namespace Mitevex.ContractApiResponse.Library;

public sealed record ApiResponse<T>(T? Data, string? Error);
