/*
 * Hosts Program in memory and calls it through the registered entities-management client, covering
 * lookups by id, batch lookups, device filtering and paging; the expected names and counts depend
 * on the data the hosted app serves.
 */
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Mitevex.ApiClient.Abstractions.Models;
using Mitevex.EntityManagerService.Client.Abstractions;
using Mitevex.EntityManagerService.Contracts.Requests.Device;
using Xunit;

namespace Mitevex.EntityManagerService.Client.Tests;

/// <summary>
/// The class's tests share one factory, and so one hosted app, while xUnit builds a new class
/// instance, and so a new client, for each test.
/// </summary>
public sealed class EntitiesManagementServiceClientTests(WebApplicationFactory<Program> service)
    : IClassFixture<WebApplicationFactory<Program>>
{
    private static readonly Guid Gate = Guid.Parse("c0000000-0000-0000-0000-000000000001");

    /// <summary>
    /// Every HttpClient from this container sends through the test server's in-memory handler, so
    /// the host in the base URL is never resolved.
    /// </summary>
    private readonly IEntitiesManagementServiceClient _client = new ServiceCollection()
        .ConfigureHttpClientDefaults(http => http.ConfigurePrimaryHttpMessageHandler(service.Server.CreateHandler))
        .AddEntitiesManagementClient(new ApiClientOptions { BaseUrl = "http://entity-manager/" })
        .BuildServiceProvider()
        .GetRequiredService<IEntitiesManagementServiceClient>();

    [Fact]
    public async Task CamerasAndStreams()
    {
        Assert.Equal("Not found", (await _client.GetCameraById(Guid.Empty)).Error);
        Assert.Equal("Gate", (await _client.GetCameraById(Gate)).Data!.Name);
        Assert.Equal("Gate", Assert.Single((await _client.GetCameraNamesByIds([Gate, Guid.Empty])).Data!).Name);
        var streamIds = (await _client.GetGalleryCamera(Gate)).Data!.StreamIds;
        // Unknown ids are dropped rather than reported, so Gate's stream ids plus Guid.Empty count
        // only the matching streams.
        Assert.Equal(2, (await _client.GetStreamsByIds([.. streamIds, Guid.Empty])).Data!.Count());
        Assert.Equal(Gate, (await _client.GetStreamById(streamIds[1])).Data!.CameraId);
    }

    [Fact]
    public async Task Devices()
    {
        var filter = new TreeNodeTagFilter([Guid.Parse("10000000-0000-0000-0000-000000000001")], ["outdoor"]);
        var simple = (await _client.GetSimpleDeviceInfoByNodesAndTags(filter)).Data!;
        var devices = (await _client.GetDevicesByIds([Assert.Single(simple).Id, Guid.Empty])).Data!;
        Assert.Equal("Gate", Assert.Single(devices).Name);
    }

    [Fact]
    public async Task VideoServers()
    {
        // Page 2 of size 1 skips (2 - 1) * 1 = 1 server and takes one, while TotalCount counts all
        // servers.
        var page = (await _client.GetVideoServers(2, 1)).Data!;
        Assert.Equal(2, page.TotalCount);
        Assert.Equal("Server 2", (await _client.GetVideoServerById(Assert.Single(page.Items).Id)).Data!.Name);
    }
}
