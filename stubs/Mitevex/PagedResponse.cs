// Stand-in for the maker's Mitevex.FilterPagination.Library.
namespace Mitevex.FilterPagination.Library.Models;

public sealed record PagedResponse<T>(IEnumerable<T> Items, int PageNumber, int PageSize, int TotalCount);
