// Stand-in for the maker's Mitevex.ApiClient.Abstractions.
using Mitevex.ApiClient.Abstractions.Models;

namespace Microsoft.Extensions.DependencyInjection;

public static class ApiClientServiceCollectionExtensions
{
    public static IServiceCollection AddApiClient<TClient, TImplementation>(this IServiceCollection services,
        ApiClientOptions options, ClientCredentials? clientCredentials = null)
        where TClient : class
        where TImplementation : class, TClient
    {
        services.AddHttpClient<TClient, TImplementation>(client => client.BaseAddress = new Uri(options.BaseUrl));

        return services;
    }
}
