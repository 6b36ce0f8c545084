/*
 * Registers the entity management client for dependency injection through the shared AddApiClient
 * helper. It passes the options and the optional credentials through unchanged and returns the
 * same collection so calls can chain.
 */
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.EntityManagerService.Client.Abstractions;

namespace Mitevex.EntityManagerService.Client;

public static class MitevexEntitiesManagementServiceClientExtensions
{
    public static IServiceCollection AddEntitiesManagementClient(this IServiceCollection services,
        ApiClientOptions options, ClientCredentials? clientCredentials = null)
    {
        services.AddApiClient<IEntitiesManagementServiceClient, EntitiesManagementServiceClient>(options, clientCredentials);

        return services;
    }
}
