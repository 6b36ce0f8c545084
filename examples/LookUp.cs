/*
 * Builds a service container with the entities-management client aimed at the base URL given as
 * the first argument, then prints one camera looked up by id and the video-server page that
 * GetVideoServers(1, 2) returns.
 */
#:project ../src/Mitevex.EntityManagerService.Client
#:property PublishAot=false
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.EntityManagerService.Client;
using Mitevex.EntityManagerService.Client.Abstractions;

var client = new ServiceCollection()
    .AddEntitiesManagementClient(new ApiClientOptions { BaseUrl = args[0] })
    .BuildServiceProvider()
    .GetRequiredService<IEntitiesManagementServiceClient>();

Console.WriteLine(await client.GetCameraById(Guid.Parse("c0000000-0000-0000-0000-000000000001")));
Console.WriteLine(string.Join(", ", (await client.GetVideoServers(1, 2)).Data!.Items));
