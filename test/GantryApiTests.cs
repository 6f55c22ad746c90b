using System.Net;
using System.Net.Http.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Volo.Abp.Application.Dtos;
using Xunit;
using Zalvotia.Ics.Gantry.Clients.Dtos;

namespace Zalvotia.Ics.Gantry.Tests;

public class GantryApiTests : IDisposable
{
    private const string Clients = "/api/ics/gantry/clients/client";

    private readonly DirectoryInfo _directory = Directory.CreateTempSubdirectory("gantry");
    private readonly WebApplicationFactory<Program> _factory;
    private readonly HttpClient _client;

    public GantryApiTests()
    {
        _factory = new WebApplicationFactory<Program>()
            .WithWebHostBuilder(builder => builder.UseSetting("ConnectionStrings:Default", $"Data Source={_directory.FullName}/Gantry.db"));
        _client = _factory.CreateClient();
    }

    public void Dispose()
    {
        _factory.Dispose();
        _directory.Delete(true);
    }

    [Fact]
    public async Task Clients_are_created_renamed_found_by_device_number_listed_and_deleted()
    {
        var alpha = await SendAsync<GantryClientDto>(HttpMethod.Post, Clients, new { deviceNo = "G-01", name = "Alpha" });
        await SendAsync<GantryClientDto>(HttpMethod.Post, Clients, new { deviceNo = "G-02", name = "Beta" });
        await SendAsync<GantryClientDto>(HttpMethod.Put, $"{Clients}/{alpha.Id}", new { deviceNo = "G-01", name = "Crane" });

        var found = await _client.GetFromJsonAsync<GantryClientDto>($"{Clients}/by-device-no?deviceNo=G-01");
        Assert.Equal((alpha.Id, "Crane"), (found.Id, found.Name));
        Assert.Equal(HttpStatusCode.NoContent, await StatusAsync($"{Clients}/by-device-no?deviceNo=G-09"));
        Assert.Equal(HttpStatusCode.NoContent, await StatusAsync($"{Clients}/by-device-no"));

        var page = await _client.GetFromJsonAsync<PagedResultDto<GantryClientDto>>($"{Clients}?Sorting=Name%20desc&MaxResultCount=1");
        Assert.Equal((2, "Crane"), (page.TotalCount, page.Items.Single().Name));

        await _client.DeleteAsync($"{Clients}/{alpha.Id}");
        Assert.Equal(HttpStatusCode.NotFound, await StatusAsync($"{Clients}/{alpha.Id}"));
        Assert.Equal(["Beta"], (await _client.GetFromJsonAsync<List<GantryClientDto>>($"{Clients}/list")).Select(c => c.Name));
    }

    [Fact]
    public async Task Settings_are_saved_on_the_client_and_read_back()
    {
        var client = await SendAsync<GantryClientDto>(HttpMethod.Post, Clients, new { deviceNo = "G-01", name = "Alpha" });
        await SendAsync<ClientSettingDto>(HttpMethod.Post, $"{Clients}/setting", new { id = client.Id, weightLimit = 50.5, windSpeedLimit = 20.0 });

        var setting = await _client.GetFromJsonAsync<ClientSettingDto>($"{Clients}/setting/{client.Id}");
        Assert.Equal((50.5, 20.0), (setting.WeightLimit, setting.WindSpeedLimit));
        var unknown = await _client.PostAsJsonAsync($"{Clients}/setting", new { id = Guid.NewGuid(), weightLimit = 1.0 });
        Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
    }

    private async Task<T> SendAsync<T>(HttpMethod method, string url, object body)
    {
        var response = await _client.SendAsync(new HttpRequestMessage(method, url) { Content = JsonContent.Create(body) });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadFromJsonAsync<T>();
    }

    private async Task<HttpStatusCode> StatusAsync(string url)
    {
        return (await _client.GetAsync(url)).StatusCode;
    }
}
