/*
 * Integration tests that call the transport and autopark HTTP endpoints through clients from the
 * shared ApiFactory fixture. Each test saves its entities with api.Save and then checks the JSON
 * that the endpoints return. The first test creates a site model from a back-office model, makes
 * it visible on a network, and checks the listings by site, by service, by cluster name and
 * through a grid filter. The second test saves network and site categories and checks the merged
 * category list of the site and the attaching of a cluster. The steps must run in order, because
 * later requests use ids and state that earlier requests create.
 */
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using NHibernate.Linq;
using TALDAREN.API.Core.Models;
using static TALDAREN.API.Tests.ApiFactory;

namespace TALDAREN.API.Tests;

/// <summary>Transport models with their data per site, and autopark categories of a site.</summary>
[Collection("api")]
public class TransportTests(ApiFactory api)
{
    [Fact]
    public async Task TransportModelSavedWithItsSiteDataAndListedBySiteAndByService()
    {
        var backType = new BackTransportType { Name = ApiFactory.Unique("Автобус ") };
        // NumPlaces and the cluster's 30 to 50 place range feed the assertions that compare the
        // created model and the generated cluster name.
        var backModel = new BackTransportModel
        {
            Name = ApiFactory.Unique("Yutong "), NumPlaces = 50, TransportType = backType,
            TransportManufacturer = new BackTransportManufacturer { Name = "Yutong" },
            ClusterTransport = new BackClusterTransportVehicle { Name = "Большие", VehicleType = backType, ComfortClass = new BackTransportComfortClass { Name = "Комфорт" }, NumPlacesMin = 30, NumPlacesMax = 50 }
        };
        var network = new SiteNetwork { Name = ApiFactory.Unique("Сеть ") };
        var site = new Site { Url = ApiFactory.Unique("bus-") + ".example", SiteNetwork = network };
        var service = new Service { Name = "Аренда", Url = "rent", Site = site };
        // A separate TransportType is saved with the back-office type's name, because the created
        // model's TransportType.Name is later compared with backType.Name.
        api.Save(backType, new TransportType { Name = backType.Name }, backModel.TransportManufacturer, backModel.ClusterTransport.ComfortClass, backModel.ClusterTransport, backModel,
            network, site, service);
        var client = api.CreateClient("transport");
        // The same url is sent twice, so the second PUT can be checked for refusal.
        var url = ApiFactory.Unique("yutong-");

        // a new model from the back office model gets a hidden row for every site and network; the same address twice is refused
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/TransportModel", new { backId = backModel.Id, url }));
        // The refusal arrives as body text containing "уже существует" ("already exists"), not as
        // data.
        Assert.Contains("уже существует", await (await client.PutAsJsonAsync("api/TransportModel", new { backId = backModel.Id, url })).Content.ReadAsStringAsync());
        int modelId;
        using (var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession())
        {
            var model = await session.Query<TransportModel>().SingleAsync(m => m.Url == url);
            // The expected Country is the manufacturer's name, so the model takes its country from
            // TransportManufacturer.Name.
            Assert.Equal((backModel.Name, "Yutong", 50, backType.Name), (model.Name, model.Country, model.NumPlaces, model.TransportType.Name));
            model.IsBackExist = 1; // what the back office synchronisation sets
            await session.FlushAsync();
            modelId = model.Id;
        }

        // shown on the network: listed on its sites
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/TransportModelSiteData", new { transportModelId = modelId, siteNetworkId = network.Id, isVisible = true }));
        // With fromSiteNetwork set, the endpoint returns one row per network, and the row for this
        // test's network must now be visible.
        var rows = await ApiFactory.GetData(await client.PostAsJsonAsync("api/TransportModelSiteData/Filtered", new { transportId = modelId, fromSiteNetwork = true }));
        Assert.True(rows.EnumerateArray().Single(r => r.GetProperty("siteNetworkId").GetInt32() == network.Id).GetProperty("isVisible").GetBoolean());
        // a grid filter narrows the rows, and the count is of the rows it leaves
        var response = await client.PostAsJsonAsync("api/TransportModelSiteData/Filtered",
            new { transportId = modelId, fromSiteNetwork = true, request = new { filters = new[] { new { member = "SiteNetworkId", @operator = "neq", value = network.Id } } } });
        // A neq filter on this network's id removes exactly its row. For example, 5 unfiltered
        // rows must come back as 4 rows of data and a dataCount of 4.
        Assert.Equal(rows.GetArrayLength() - 1, (await ApiFactory.GetData(response)).GetArrayLength());
        Assert.Equal(rows.GetArrayLength() - 1, JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement.GetProperty("dataCount").GetInt32());
        // The site is new, so this model is the only one listed for it.
        Assert.Equal([backModel.Name], Names(await ApiFactory.GetData(await client.GetAsync($"api/TransportModel/BySite/{site.Id}"))));

        // by service, once the model is added to the service
        Assert.Empty((await ApiFactory.GetData(await client.GetAsync($"api/TransportModel/TransportModelsByServiceId?siteId={site.Id}&serviceId={service.Id}"))).EnumerateArray());
        await client.GetAsync($"api/TransportModel/ToggleTransportToService?serviceId={service.Id}&transportModelId={modelId}");
        // The url RENT matches the service saved with Url "rent", so this lookup ignores case.
        Assert.Equal([backModel.Name], Names(await ApiFactory.GetData(await client.GetAsync($"api/TransportModel/TransportModelsByServiceUrl?siteId={site.Id}&url=RENT"))));

        // The header stays on the client, so it is also sent with every later request.
        client.DefaultRequestHeaders.Add("text", backType.Name);
        // The cluster name is built from the type name, the comfort class and the place range, for
        // example "<type> Комфорт (30-50)".
        Assert.Equal([$"{backType.Name} Комфорт (30-50)"], Names(await ApiFactory.GetData(await client.GetAsync("api/TransportModel/GetClusterTransportName"))));

        // Single() requires exactly one model to match the site filter.
        var filtered = (await ApiFactory.GetData(await client.PostAsJsonAsync("api/TransportModel/Filtered", new { siteIds = new[] { site.Id } }))).EnumerateArray().Single();
        Assert.True(filtered.GetProperty("isVisibleInSite").GetBoolean());
        // At least one site-data row belongs to a network, so its siteNetworkId is a number and
        // not null.
        Assert.Contains(filtered.GetProperty("currentSitesData").EnumerateArray(), d => d.GetProperty("siteNetworkId").ValueKind == JsonValueKind.Number);
    }

    [Fact]
    public async Task AutoparkCategoriesListedBySite()
    {
        var network = new SiteNetwork { Name = ApiFactory.Unique("Сеть ") };
        var site = new Site { Url = ApiFactory.Unique("park-") + ".example", SiteNetwork = network };
        // buses is kept in a variable because its Id is needed for the cluster toggle and lookup.
        var buses = new AutoparkCategory { Name = "Автобусы сети", Url = "buses", SiteNetwork = network, IsVisible = true, SortId = 2 };
        // Expected site list: the site's own "minibuses" (SortId 1), then the network's "buses"
        // (SortId 2). The network's "vans" is dropped because the site has a category with the
        // same Url, even though that one is hidden. "limo" is dropped because it is hidden.
        api.Save(network, site, buses,
            new AutoparkCategory { Name = "Минивэны сети", Url = "vans", SiteNetwork = network, IsVisible = true, SortId = 3 },
            new AutoparkCategory { Name = "Минивэны сайта", Url = "vans", Site = site, SiteNetwork = network, IsVisible = false },
            new AutoparkCategory { Name = "Лимузины", Url = "limo", SiteNetwork = network, IsVisible = false });
        var client = api.CreateClient("autopark");

        // a category created for the site and filled in
        var id = (await ApiFactory.GetData(await client.GetAsync($"api/AutoparkCategory/Create/{site.Id}/0"))).GetInt32();
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/AutoparkCategory", new { id, name = "Микроавтобусы", url = "minibuses", isVisible = true, sortId = 1, siteId = site.Id }));

        // the site's own categories override the network's with the same address; hidden ones are left out
        Assert.Equal(["Микроавтобусы", "Автобусы сети"], Names(await ApiFactory.GetData(await client.GetAsync($"api/AutoparkCategory/BySite/{site.Id}"))));

        // a back office cluster attached to the network's category
        await ApiFactory.GetData(await client.GetAsync($"api/AutoparkCategory/ToggleClasterToCategory?categoryId={buses.Id}&clusterId=77"));
        // After the toggle, the category's cluster list holds only that one cluster id.
        Assert.Equal([77], (await ApiFactory.GetData(await client.GetAsync($"api/AutoparkCategory/ClustersById?categoryId={buses.Id}"))).EnumerateArray().Select(c => c.GetProperty("clusterId").GetInt32()));
    }
}
