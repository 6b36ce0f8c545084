// Stand-in for the maker's Mitevex.ApiClient.Abstractions.
namespace Mitevex.ApiClient.Abstractions.Models;

public sealed class ApiClientOptions
{
    public string BaseUrl { get; set; } = string.Empty;
}

// A sign-in service's, not rebuilt.
public sealed class ClientCredentials;
