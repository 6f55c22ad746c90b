/*
 * Runs the real host in memory through WebApplicationFactory, with its Default connection string
 * pointed at a SQLite file in a fresh temporary folder, and drives the JSON API under the gantry
 * base path. xUnit makes a new instance per test, so each test starts with an empty database,
 * which Dispose removes. Clients, nodes, face and current records are written through POST and
 * PUT, while read-only record types are seeded straight into the host's DbContext. SendAsync
 * demands 200, so other status codes are checked with the raw client.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;
using Zalvotia.Ics.Gantry.Records;

namespace Zalvotia.Ics.Gantry.Tests;

public class GantryApiTests : IDisposable
{
    private static readonly DateTime Day = new(2026, 12, 1);

    private readonly DirectoryInfo _directory = Directory.CreateTempSubdirectory("gantry");
    private readonly WebApplicationFactory<Program> _factory;
    private readonly HttpClient _client;

    public GantryApiTests()
    {
        _factory = new WebApplicationFactory<Program>()
            .WithWebHostBuilder(builder => builder.UseSetting("ConnectionStrings:Default", $"Data Source={_directory.FullName}/Gantry.db"));
        // The trailing slash makes relative paths such as clients/client resolve beneath the base
        // path.
        _client = _factory.CreateClient(new WebApplicationFactoryClientOptions { BaseAddress = new Uri("http://localhost/api/ics/gantry/") });
    }

    public void Dispose()
    {
        _factory.Dispose();
        // Runs after the host is disposed and removes the folder and its database file
        // recursively.
        _directory.Delete(true);
    }

    [Fact]
    public async Task Clients_are_created_renamed_found_by_device_number_listed_and_deleted()
    {
        var alpha = await PostAsync("clients/client", new { deviceNo = "G-01", name = "Alpha" });
        await PostAsync("clients/client", new { deviceNo = "G-02", name = "Beta" });
        // PUT takes the id from the create response and sends both fields.
        await SendAsync(HttpMethod.Put, $"clients/client/{alpha["id"]}", new { deviceNo = "G-01", name = "Crane" });

        Assert.Equal("Crane", (string)(await GetAsync("clients/client/by-device-no?deviceNo=G-01"))["name"]);
        // With no deviceNo the lookup matches nothing, and its null result arrives as 204.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync("clients/client/by-device-no")).StatusCode);
        // Sorting by name descending with one item per page leaves Crane ahead of Beta.
        Assert.Equal("Crane", Values(await GetAsync("clients/client?Sorting=Name%20desc&MaxResultCount=1")));
        await _client.DeleteAsync($"clients/client/{alpha["id"]}");
        // Reading a deleted id raises EntityNotFoundException, which surfaces as 404.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync($"clients/client/{alpha["id"]}")).StatusCode);
        Assert.Equal("Beta", Values(await GetAsync("clients/client/list")));
    }

    [Fact]
    public async Task Settings_are_saved_on_the_client_and_read_back()
    {
        var client = await PostAsync("clients/client", new { deviceNo = "G-01", name = "Alpha" });
        // The client id travels in the body, not the route.
        await PostAsync("clients/client/setting", new { id = client["id"], weightLimit = 50.5, windSpeedLimit = 20.0 });

        var setting = await GetAsync($"clients/client/setting/{client["id"]}");
        // 20.0 serializes as 20, so the joined text is 50.5 20.
        Assert.Equal("50.5 20", $"{setting["weightLimit"]} {setting["windSpeedLimit"]}");
    }

    [Fact]
    public async Task Rail_clamp_nodes_are_listed_per_client()
    {
        // Random client ids are accepted, because the node services store ClientId without
        // checking it.
        var clientId = Guid.NewGuid();
        await PostAsync("clients/rail-clamp-node", new { clientId, name = "R1" });
        await PostAsync("clients/rail-clamp-node", new { clientId = Guid.NewGuid(), name = "R2" });

        Assert.Equal("R1", Values(await GetAsync($"clients/rail-clamp-node/list/{clientId}")));
    }

    [Fact]
    public async Task Windproof_nodes_are_listed_and_paged_per_client()
    {
        var clientId = Guid.NewGuid();
        await PostAsync("clients/windproof-node", new { clientId, name = "W1" });
        await PostAsync("clients/windproof-node", new { clientId = Guid.NewGuid(), name = "W2" });

        Assert.Equal("W1", Values(await GetAsync($"clients/windproof-node/list/{clientId}")));
        Assert.Equal("W1", Values(await GetAsync($"clients/windproof-node?ClientId={clientId}")));
        // Without ClientId the filter is skipped, so both nodes count.
        Assert.Equal(2, (int)(await GetAsync("clients/windproof-node"))["totalCount"]);
    }

    [Fact]
    public async Task The_newest_face_record_of_a_device_is_current()
    {
        await PostAsync("faces/record", new { deviceNo = "G-01", name = "Wang" });
        await PostAsync("faces/record", new { deviceNo = "G-01", name = "Li" });
        await PostAsync("faces/record", new { deviceNo = "G-02", name = "Zhao" });

        // The second G-01 post gets the later CreationTime at construction, so it is current.
        Assert.Equal("Li", (string)(await GetAsync("faces/record/current?deviceNo=G-01"))["name"]);
        // A device with no face records gives null, sent as 204.
        Assert.Equal(HttpStatusCode.NoContent, (await _client.GetAsync("faces/record/current?deviceNo=G-03")).StatusCode);
    }

    [Fact]
    public async Task A_current_record_is_kept_under_its_device_number()
    {
        await PostAsync("records/current-record", new { deviceNo = "G-01", weight = 12.5, windSpeed = 3.2 });
        // The route key is the device number, and the body carries no deviceNo.
        await SendAsync(HttpMethod.Put, "records/current-record/G-01", new { weight = 20.0, windSpeed = 4.0 });

        var record = await GetAsync("records/current-record/G-01");
        // Id is the device number, and 20.0 and 4.0 print as 20 and 4.
        Assert.Equal("G-01 20 4", $"{record["id"]} {record["weight"]} {record["windSpeed"]}");
        await _client.DeleteAsync("records/current-record/G-01");
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("records/current-record/G-01")).StatusCode);
    }

    [Fact]
    public async Task Gantry_records_are_listed_per_device_and_the_newest_is_current()
    {
        await SeedAsync(Record("G-01", 1, Day), Record("G-01", 2, Day.AddHours(1)), Record("G-02", 3, Day.AddHours(2)));

        Assert.Equal(2, (int)(await GetAsync("records/record?DeviceNo=G-01"))["totalCount"]);
        // Of the two G-01 rows, the one an hour later with weight 2 is current.
        Assert.Equal(2, (double)(await GetAsync("records/record/current?deviceNo=G-01"))["weight"]);
    }

    [Fact]
    public async Task Daily_reports_count_and_weigh_the_records_of_each_day_in_the_range()
    {
        // Day one holds 1.5 at 17:00 and 2 at 08:00, day two holds 4 and day three holds 16.
        await SeedAsync(Record("G-01", 1.5, Day.AddHours(17)), Record("G-01", 2, Day.AddHours(8)), Record("G-01", 4, Day.AddDays(1)), Record("G-01", 16, Day.AddDays(2)));

        // EndTime is exclusive, so the day-three row at midnight is left out.
        const string range = "DeviceNo=G-01&StartTime=2026-12-01&EndTime=2026-12-03";
        var report = await GetAsync($"records/record/report-list?{range}");
        // Dates are each day's midnight because rows are grouped by CreationTime.Date.
        Assert.Equal("2026-12-01T00:00:00,2026-12-02T00:00:00", Values(report, "date"));
        Assert.Equal("2,1", Values(report, "count"));
        // Per-day weight sums: 1.5 + 2 = 3.5 on day one and 4 on day two.
        Assert.Equal("3.5,4", Values(await GetAsync($"records/record/weight-report-list?{range}"), "weight"));
    }

    [Fact]
    public async Task Alarm_records_are_listed_per_device()
    {
        await SeedAsync(new GantryAlarmRecord { DeviceNo = "G-01" }, new GantryAlarmRecord { DeviceNo = "G-02", Content = "wind" });

        // Only the G-02 alarm has Content, so seeing "wind" shows that the device filter took
        // effect.
        Assert.Equal("wind", Values(await GetAsync("records/alarm-record?DeviceNo=G-02"), "content"));
    }

    [Fact]
    public async Task Rail_clamp_records_are_read_by_id()
    {
        var record = new GantryRailClampRecord { DeviceNo = "G-01" };
        await SeedAsync(record, new GantryRailClampRecord { DeviceNo = "G-02" });

        // EF assigns the Guid key when the row is added, so record.Id is known after seeding.
        Assert.Equal("G-01", (string)(await GetAsync($"records/rail-clamp-record/{record.Id}"))["deviceNo"]);
    }

    [Fact]
    public async Task Windproof_records_are_listed_per_device()
    {
        await SeedAsync(new GantryWindproofRecord { DeviceNo = "G-01" }, new GantryWindproofRecord { DeviceNo = "G-02" });

        Assert.Equal("G-01", Values(await GetAsync("records/windproof-record?DeviceNo=G-01"), "deviceNo"));
    }

    private static GantryRecord Record(string deviceNo, double weight, DateTime creationTime)
    {
        return new GantryRecord { DeviceNo = deviceNo, Weight = weight, CreationTime = creationTime };
    }

    private static string Values(JsonNode result, string field = "name")
    {
        var items = result is JsonArray list ? list : result["items"].AsArray();
        return string.Join(",", items.Select(item => item[field]));
    }

    private Task<JsonNode> GetAsync(string url)
    {
        return SendAsync(HttpMethod.Get, url);
    }

    private Task<JsonNode> PostAsync(string url, object body)
    {
        return SendAsync(HttpMethod.Post, url, body);
    }

    private async Task<JsonNode> SendAsync(HttpMethod method, string url, object body = null)
    {
        var response = await _client.SendAsync(new HttpRequestMessage(method, url) { Content = body == null ? null : JsonContent.Create(body) });
        // Every helper call must answer 200, so 204 and 404 are checked through _client directly.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return JsonNode.Parse(await response.Content.ReadAsStringAsync());
    }

    /// <summary>
    /// Writes rows through a fresh scope's DbContext, the one the host registered, for record types
    /// with no create endpoint.
    /// </summary>
    private async Task SeedAsync(params object[] rows)
    {
        using var scope = _factory.Services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<DbContext>();
        dbContext.AddRange(rows);
        await dbContext.SaveChangesAsync();
    }
}
