// Stand-in for the Entity Manager Service: answers from a data file (--data PATH, else data.json here).
using System.Text.Json;
using Mitevex.EntityManagerService.Contracts.Requests.Device;
using Mitevex.EntityManagerService.Contracts.Responses;
using Mitevex.EntityManagerService.Contracts.Responses.Camera;
using Mitevex.EntityManagerService.Contracts.Responses.Device;
using Mitevex.EntityManagerService.Contracts.Responses.Stream;
using Mitevex.EntityManagerService.Contracts.Responses.VideoServer;

var app = WebApplication.CreateBuilder(args).Build();
var api = app.MapGroup("api/v1");
var data = JsonSerializer.Deserialize<EntityData>(File.ReadAllText(
    app.Configuration["data"] ?? Path.Combine(app.Environment.ContentRootPath, "data.json")), JsonSerializerOptions.Web)!;

IResult Answer(object? item) => item is null ? Results.NotFound(new { Error = "Not found" }) : Results.Ok(new { Data = item });

api.MapGet("cameras/{id}", (Guid id) => Answer(data.Cameras.FirstOrDefault(c => c.Id == id)));
api.MapGet("cameras/{id}/gallery", (Guid id) => Answer(data.Cameras.Where(c => c.Id == id).Select(c =>
    new GalleryCameraResponse(id, c.Name, [.. data.Streams.Where(s => s.CameraId == id).Select(s => s.Id)])).FirstOrDefault()));
api.MapPost("cameras/names", (Guid[] ids) =>
    Answer(data.Cameras.Where(c => ids.Contains(c.Id)).Select(c => new EntityNameResponse(c.Id, c.Name))));
api.MapGet("streams/{id}/extended", (Guid id) => Answer(data.Streams.FirstOrDefault(s => s.Id == id)));
api.MapPost("streams/batch", (Guid[] ids) => Answer(data.Streams.Where(s => ids.Contains(s.Id))));
api.MapPost("devices/ids", (Guid[] ids) => Answer(data.Devices.Where(d => ids.Contains(d.Id))));
api.MapPost("devices/simple", (TreeNodeTagFilter f) => Answer(data.Devices
    .Where(d => f.TreeNodeIds.Contains(d.TreeNodeId) && d.Tags.Any(f.Tags.Contains))
    .Select(d => new SimpleDeviceResponse(d.Id, d.Name))));
api.MapGet("video-servers/{id}", (Guid id) => Answer(data.VideoServers.FirstOrDefault(v => v.Id == id)));
api.MapGet("video-servers", (int pageNumber, int pageSize) => Answer(new { Items =
    data.VideoServers.Skip((pageNumber - 1) * pageSize).Take(pageSize), pageNumber, pageSize, TotalCount = data.VideoServers.Length }));

app.Run();

internal sealed record EntityData(CameraResponse[] Cameras, StreamResponseExtended[] Streams,
    DeviceResponse[] Devices, VideoServerResponse[] VideoServers);
