using System.Net;
using System.Net.Http.Json;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using TALDAREN.API.Core.Models;
using static TALDAREN.API.Tests.ApiFactory;

namespace TALDAREN.API.Tests;

/// <summary>Sites with their group (network) data, the sitemap and the site group's log.</summary>
[Collection("api")]
public class SiteTests(ApiFactory api)
{
    [Fact]
    public async Task SiteAndItsGroupData()
    {
        // The group fields live on the network. SitemapExclusion is a pattern: "^/private" drops
        // private/price from the sitemap below.
        var network = new SiteNetwork { Name = ApiFactory.Unique("Сеть "), Ages = "18+", Robots = "Disallow: /tmp", SitemapExclusion = "^/private" };
        var town = new Town { Name = ApiFactory.Unique("Город ") };
        var otherTown = new Town { Name = ApiFactory.Unique("Город ") };
        // The other site carries its own Ages, so group values reach only the fields a site leaves
        // empty.
        var other = new Site { Url = ApiFactory.Unique("other-") + ".example", SiteNetwork = network, Town = town, Ages = "6+" };
        api.Save(network, town, otherTown, other);
        var client = api.CreateClient("sites");
        var url = ApiFactory.Unique("site-") + ".example";

        // a new site: saved in the group, with its town; its empty group fields come from the group
        var saved = await ApiFactory.GetData(await client.PutAsJsonAsync("api/Site", new { url, townId = town.Id, siteNetworkId = network.Id, defaultPhone = "+7 900" }));
        var id = saved.GetProperty("id").GetInt32();
        var site = await ApiFactory.GetData(await client.GetAsync($"api/Site/{id}"));
        Assert.Equal(("18+", "Disallow: /tmp", "+7 900", town.Name), (Text(site, "ages"), Text(site, "robots"), Text(site, "defaultPhone"), Text(site, "townName")));
        Assert.Equal(id, (await ApiFactory.GetData(await client.GetAsync($"api/Site/ByUrl/{url}"))).GetInt32());

        // the same address twice is refused, an unknown town too
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PutAsJsonAsync("api/Site", new { url, townId = town.Id })).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PutAsJsonAsync("api/Site", new { url = url + "x", townId = 0 })).StatusCode);

        // the group's sites, and the dictionary of the group
        var inGroup = (await ApiFactory.GetData(await client.GetAsync($"api/Site/SitesInSiteGroup/{other.Id}"))).EnumerateArray().Select(s => Text(s, "url")).ToList();
        Assert.Equal(new[] { other.Url, url }.Order(), inGroup);
        var dictionary = await ApiFactory.GetData(await client.GetAsync($"api/Site/GetSiteDictionary/{network.Id}"));
        Assert.Equal(network.Name, Text(dictionary, "name"));
        Assert.Equal(2, dictionary.GetProperty("sites").GetArrayLength());

        // the sitemap: the site's pages and the group's common pages, without the group's exclusions
        api.Save(new Page { Url = "about/", Site = new Site { Id = id } }, new Page { Url = "private/price", Site = new Site { Id = id } },
            new Page { Url = "contacts", SiteNetwork = network }, new Page { Url = "other-site", Site = other });
        var sitemap = await ApiFactory.GetData(await client.GetAsync($"api/Site/Sitemap/{id}"));
        Assert.Equal(["/about", "/contacts"], sitemap.GetProperty("urls").EnumerateArray().Select(u => u.GetString()));

        // the grid, sorted by a front-end column name
        var grid = await ApiFactory.GetData(await client.PostAsJsonAsync("api/Site/Filtered", new
        {
            siteNetworkIds = new[] { network.Id },
            request = new { sorts = new[] { new { member = "TownName", sortDirection = 0 } } }
        }));
        Assert.Equal(network.Name, Text(grid[0], "siteNetworkName"));
        Assert.Equal(2, grid.GetArrayLength());

        // an edit that moves the site to another town
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/Site", new { id, url, townId = otherTown.Id }));
        grid = await ApiFactory.GetData(await client.PostAsJsonAsync("api/Site/Filtered", new { siteNetworkIds = new[] { network.Id } }));
        Assert.Equal(otherTown.Name, Text(grid.EnumerateArray().Single(s => s.GetProperty("id").GetInt32() == id), "townName"));
    }

    [Fact]
    public async Task LogOfASiteGroupByDate()
    {
        // A random group number keeps this test's folder apart from other runs under the same logs
        // folder.
        var siteGroup = Random.Shared.Next(100000, 900000);
        var folder = Path.Combine(api.Services.GetRequiredService<IConfiguration>()["Logs:Folder"]!, siteGroup.ToString());
        Directory.CreateDirectory(folder);
        // Files are named log plus yyyyMMdd, so 2026-12-01 in the URL reads log20261201.txt.
        await File.WriteAllTextAsync(Path.Combine(folder, "log20261201.txt"), "GET / 200");
        var client = api.CreateClient("logs");

        var log = await ApiFactory.GetData(await client.GetAsync($"api/Log/GetLog/{siteGroup}/2026-12-01"));
        // The log arrives as base64 text, which is how JSON carries a byte array.
        Assert.Equal("GET / 200", System.Text.Encoding.UTF8.GetString(log.GetBytesFromBase64()));

        // no log that day, or no date at all: no content
        Assert.Equal(HttpStatusCode.NoContent, (await client.GetAsync($"api/Log/GetLog/{siteGroup}/2026-12-02")).StatusCode);
        Assert.Equal(HttpStatusCode.NoContent, (await client.GetAsync($"api/Log/GetLog/{siteGroup}/..%2F..")).StatusCode);
    }
}
