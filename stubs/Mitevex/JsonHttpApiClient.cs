// Stand-in for the maker's Mitevex.ApiClient.Abstractions.
using System.Net.Http.Json;

namespace Mitevex.ApiClient.Abstractions.Base;

// Reads the body whatever the status code.
public abstract class JsonHttpApiClient(HttpClient httpClient)
{
    protected async Task<T> Get<T>(string uri, CancellationToken cancellationToken) =>
        (await (await httpClient.GetAsync(uri, cancellationToken)).Content.ReadFromJsonAsync<T>(cancellationToken))!;

    protected async Task<T> Post<T>(string uri, object body, CancellationToken cancellationToken) =>
        (await (await httpClient.PostAsJsonAsync(uri, body, cancellationToken)).Content.ReadFromJsonAsync<T>(cancellationToken))!;
}
