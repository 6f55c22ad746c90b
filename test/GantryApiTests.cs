using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Xunit;

namespace Zalvotia.Ics.Gantry.Tests;

public class GantryApiTests : IDisposable
{
    private readonly DirectoryInfo _directory = Directory.CreateTempSubdirectory("gantry");
    private readonly WebApplicationFactory<Program> _factory;
    private readonly HttpClient _client;

    public GantryApiTests()
    {
        _factory = new WebApplicationFactory<Program>()
            .WithWebHostBuilder(builder => builder.UseSetting("ConnectionStrings:Default", $"Data Source={_directory.FullName}/Gantry.db"));
        _client = _factory.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/api/ics/gantry/") });
    }

    public void Dispose()
    {
        _factory.Dispose();
        _directory.Delete(true);
    }

    [Fact]
    public async Task Clients_are_created_renamed_found_by_device_number_listed_and_deleted()
    {
        var alpha = await SendAsync(HttpMethod.Post, "clients/client", new { deviceNo = "G-01", name = "Alpha" });
        await SendAsync(HttpMethod.Post, "clients/client", new { deviceNo = "G-02", name = "Beta" });
        await SendAsync(HttpMethod.Put, $"clients/client/{alpha["id"]}", new { deviceNo = "G-01", name = "Crane" });

        Assert.Equal("Crane", (string)(await SendAsync(HttpMethod.Get, "clients/client/by-device-no?deviceNo=G-01"))["name"]);
        Assert.Equal(HttpStatusCode.NoContent, await StatusAsync("clients/client/by-device-no?deviceNo=G-09"));
        Assert.Equal(HttpStatusCode.NoContent, await StatusAsync("clients/client/by-device-no"));
        var page = await SendAsync(HttpMethod.Get, "clients/client?Sorting=Name%20desc&MaxResultCount=1");
        Assert.Equal("2 Crane", $"{page["totalCount"]} {Names(page["items"])}");

        await _client.DeleteAsync($"clients/client/{alpha["id"]}");
        Assert.Equal(HttpStatusCode.NotFound, await StatusAsync($"clients/client/{alpha["id"]}"));
        Assert.Equal("Beta", Names(await SendAsync(HttpMethod.Get, "clients/client/list")));
    }

    [Fact]
    public async Task Settings_are_saved_on_the_client_and_read_back()
    {
        var client = await SendAsync(HttpMethod.Post, "clients/client", new { deviceNo = "G-01", name = "Alpha" });
        await SendAsync(HttpMethod.Post, "clients/client/setting", new { id = client["id"], weightLimit = 50.5, windSpeedLimit = 20.0 });

        var setting = await SendAsync(HttpMethod.Get, $"clients/client/setting/{client["id"]}");
        Assert.Equal((50.5, 20.0), ((double)setting["weightLimit"], (double)setting["windSpeedLimit"]));
        var unknown = await _client.PostAsJsonAsync("clients/client/setting", new { id = Guid.NewGuid(), weightLimit = 1.0 });
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    [Fact]
    public async Task Rail_clamp_nodes_are_listed_per_client()
    {
        var clientId = Guid.NewGuid();
        await SendAsync(HttpMethod.Post, "clients/rail-clamp-node", new { clientId, name = "R1" });
        await SendAsync(HttpMethod.Post, "clients/rail-clamp-node", new { clientId = Guid.NewGuid(), name = "R2" });

        Assert.Equal("R1", Names((await SendAsync(HttpMethod.Get, $"clients/rail-clamp-node/list/{clientId}"))["items"]));
    }

    [Fact]
    public async Task Windproof_nodes_are_listed_and_paged_per_client()
    {
        var clientId = Guid.NewGuid();
        await SendAsync(HttpMethod.Post, "clients/windproof-node", new { clientId, name = "W1" });
        await SendAsync(HttpMethod.Post, "clients/windproof-node", new { clientId = Guid.NewGuid(), name = "W2" });

        Assert.Equal("W1", Names((await SendAsync(HttpMethod.Get, $"clients/windproof-node/list/{clientId}"))["items"]));
        Assert.Equal("W1", Names((await SendAsync(HttpMethod.Get, $"clients/windproof-node?ClientId={clientId}"))["items"]));
        Assert.Equal("W1,W2", Names((await SendAsync(HttpMethod.Get, "clients/windproof-node?Sorting=Name"))["items"]));
    }

    [Fact]
    public async Task The_newest_face_record_of_a_device_is_current()
    {
        await SendAsync(HttpMethod.Post, "faces/record", new { deviceNo = "G-01", name = "Wang" });
        await SendAsync(HttpMethod.Post, "faces/record", new { deviceNo = "G-01", name = "Li" });
        await SendAsync(HttpMethod.Post, "faces/record", new { deviceNo = "G-02", name = "Zhao" });

        Assert.Equal("Li", (string)(await SendAsync(HttpMethod.Get, "faces/record/current?deviceNo=G-01"))["name"]);
        Assert.Equal(HttpStatusCode.NoContent, await StatusAsync("faces/record/current?deviceNo=G-03"));
    }

    [Fact]
    public async Task A_current_record_is_kept_under_its_device_number()
    {
        await SendAsync(HttpMethod.Post, "records/current-record", new { deviceNo = "G-01", weight = 12.5, windSpeed = 3.2 });
        await SendAsync(HttpMethod.Put, "records/current-record/G-01", new { weight = 20.0, windSpeed = 4.0 });

        var record = await SendAsync(HttpMethod.Get, "records/current-record/G-01");
        Assert.Equal(("G-01", 20.0, 4.0), ((string)record["id"], (double)record["weight"], (double)record["windSpeed"]));
        await _client.DeleteAsync("records/current-record/G-01");
        Assert.Equal(HttpStatusCode.NotFound, await StatusAsync("records/current-record/G-01"));
    }

    private static string Names(JsonNode items)
    {
        return string.Join(",", items.AsArray().Select(item => item["name"]));
    }

    private async Task<JsonNode> SendAsync(HttpMethod method, string url, object body = null)
    {
        var response = await _client.SendAsync(new HttpRequestMessage(method, url) { Content = body == null ? null : JsonContent.Create(body) });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonNode.Parse(await response.Content.ReadAsStringAsync());
    }

    private async Task<HttpStatusCode> StatusAsync(string url)
    {
        return (await _client.GetAsync(url)).StatusCode;
    }
}
