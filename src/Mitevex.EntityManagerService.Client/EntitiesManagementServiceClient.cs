/*
 * Implements the entity management client on top of JsonHttpApiClient. Each method builds a route
 * under api/v1 and hands it to the base Get or Post helper along with the response type to
 * deserialize into. Single-entity lookups put the Guid in the path and use Get. Batch and filter
 * lookups use Post and pass the id array or filter object as the payload argument. The class keeps
 * no fields of its own, and every call goes through the HttpClient given to the base.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Mitevex.ApiClient.Abstractions.Base;
using Mitevex.EntityManagerService.Client.Abstractions;
using Mitevex.EntityManagerService.Contracts.Requests.Device;
using Mitevex.EntityManagerService.Contracts.Responses;
using Mitevex.EntityManagerService.Contracts.Responses.Camera;
using Mitevex.EntityManagerService.Contracts.Responses.Device;
using Mitevex.EntityManagerService.Contracts.Responses.Stream;
using Mitevex.EntityManagerService.Contracts.Responses.VideoServer;
using Mitevex.ContractApiResponse.Library;

namespace Mitevex.EntityManagerService.Client;

public sealed class EntitiesManagementServiceClient : JsonHttpApiClient, IEntitiesManagementServiceClient
{
    /// <summary>
    /// The HttpClient is handed straight to the base class, and every method here uses that class's
    /// helpers.
    /// </summary>
    public EntitiesManagementServiceClient(HttpClient httpClient) : base(httpClient)
    {
    }

    /// <summary>
    /// This is the only method that awaits; the others return the base helper's task directly. The
    /// Guid is formatted in its default hyphenated form, so the route reads like
    /// api/v1/cameras/xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx/gallery.
    /// </summary>
    public async Task<ApiResponse<GalleryCameraResponse>> GetGalleryCamera(Guid cameraId, CancellationToken cancellationToken = default)
    {
        return await Get<ApiResponse<GalleryCameraResponse>>($"api/v1/cameras/{cameraId}/gallery", cancellationToken);
    }

    /// <summary>
    /// The ids go as the payload of a Post to the batch route rather than into the path.
    /// </summary>
    public Task<ApiResponse<IEnumerable<StreamResponseExtended>>> GetStreamsByIds(Guid[] streamIds, CancellationToken cancellationToken = default)
    {
        return Post<ApiResponse<IEnumerable<StreamResponseExtended>>>("api/v1/streams/batch", streamIds, cancellationToken);
    }

    public Task<ApiResponse<StreamResponseExtended>> GetStreamById(Guid streamId, CancellationToken cancellationToken = default)
    {
        return Get<ApiResponse<StreamResponseExtended>>($"api/v1/streams/{streamId}/extended", cancellationToken);
    }

    public Task<ApiResponse<IEnumerable<SimpleDeviceResponse>>> GetSimpleDeviceInfoByNodesAndTags(TreeNodeTagFilter filter, CancellationToken cancellationToken = default)
    {
        return Post<ApiResponse<IEnumerable<SimpleDeviceResponse>>>("api/v1/devices/simple", filter, cancellationToken);
    }

    public Task<ApiResponse<IEnumerable<EntityNameResponse>>> GetCameraNamesByIds(Guid[] ids, CancellationToken cancellationToken = default)
    {
        return Post<ApiResponse<IEnumerable<EntityNameResponse>>>("api/v1/cameras/names", ids, cancellationToken);
    }

    public Task<ApiResponse<IEnumerable<DeviceResponse>>> GetDevicesByIds(Guid[] devicesIds, CancellationToken cancellationToken = default)
    {
        return Post<ApiResponse<IEnumerable<DeviceResponse>>>("api/v1/devices/ids", devicesIds, cancellationToken);
    }

    public Task<ApiResponse<VideoServerResponse>> GetVideoServerById(Guid serverId, CancellationToken cancellationToken = default)
    {
        return Get<ApiResponse<VideoServerResponse>>($"api/v1/video-servers/{serverId}", cancellationToken);
    }

    public Task<ApiResponse<Mitevex.FilterPagination.Library.Models.PagedResponse<VideoServerResponse>>> GetVideoServers(int pageNumber, int pageSize, CancellationToken cancellationToken = default)
    {
        // With pageNumber 2 and pageSize 20, the route becomes
        // api/v1/video-servers?pageNumber=2&pageSize=20. Values are inserted as given, so zero or
        // negative numbers are sent unchanged.
        return Get<ApiResponse<Mitevex.FilterPagination.Library.Models.PagedResponse<VideoServerResponse>>>($"api/v1/video-servers?pageNumber={pageNumber}&pageSize={pageSize}", cancellationToken);
    }

    public Task<ApiResponse<CameraResponse>> GetCameraById(Guid cameraId, CancellationToken cancellationToken = default)
    {
        return Get<ApiResponse<CameraResponse>>($"api/v1/cameras/{cameraId}", cancellationToken);
    }
}
