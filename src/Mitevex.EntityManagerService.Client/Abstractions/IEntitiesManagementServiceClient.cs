/*
 * Declares the read operations a consumer can call on the entity management service for cameras,
 * streams, devices and video servers. Lookups go by a single id, by a batch of ids, by a tree node
 * and tag filter, or by page. Every call takes an optional cancellation token and returns its
 * payload wrapped in an ApiResponse.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using Mitevex.EntityManagerService.Contracts.Requests.Device;
using Mitevex.EntityManagerService.Contracts.Responses;
using Mitevex.EntityManagerService.Contracts.Responses.Camera;
using Mitevex.EntityManagerService.Contracts.Responses.Device;
using Mitevex.EntityManagerService.Contracts.Responses.Stream;
using Mitevex.EntityManagerService.Contracts.Responses.VideoServer;
using Mitevex.ContractApiResponse.Library;

namespace Mitevex.EntityManagerService.Client.Abstractions;

public interface IEntitiesManagementServiceClient
{
    Task<ApiResponse<GalleryCameraResponse>> GetGalleryCamera(Guid cameraId, CancellationToken cancellationToken = default);
    Task<ApiResponse<IEnumerable<StreamResponseExtended>>> GetStreamsByIds(Guid[] streamIds, CancellationToken cancellationToken = default);
    Task<ApiResponse<StreamResponseExtended>> GetStreamById(Guid streamId, CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike the id-based lookups, this one selects devices through a filter object rather than a
    /// list of identifiers.
    /// </summary>
    Task<ApiResponse<IEnumerable<SimpleDeviceResponse>>> GetSimpleDeviceInfoByNodesAndTags(TreeNodeTagFilter filter, CancellationToken cancellationToken = default);
    Task<ApiResponse<IEnumerable<EntityNameResponse>>> GetCameraNamesByIds(Guid[] ids, CancellationToken cancellationToken = default);
    Task<ApiResponse<IEnumerable<DeviceResponse>>> GetDevicesByIds(Guid[] devicesIds, CancellationToken cancellationToken = default);
    Task<ApiResponse<VideoServerResponse>> GetVideoServerById(Guid serverId, CancellationToken cancellationToken = default);
    /// <summary>
    /// The two ints are passed on as given, and the result is a PagedResponse holding one page of
    /// video servers rather than a plain list.
    /// </summary>
    Task<ApiResponse<Mitevex.FilterPagination.Library.Models.PagedResponse<VideoServerResponse>>> GetVideoServers(int pageNumber, int pageSize, CancellationToken cancellationToken = default);
    Task<ApiResponse<CameraResponse>> GetCameraById(Guid cameraId, CancellationToken cancellationToken = default);
}
