/*
 * Integration tests that drive the portfolio, portfolio type, portfolio video and client endpoints
 * over HTTP through the ApiFactory fixture of the "api" collection. Each test stores its starting
 * entities with api.Save, mostly on top of the network and two sites from SaveNetwork. It then
 * calls the endpoints with a client from api.CreateClient and unwraps each response into JSON with
 * GetData. Some tests open an NHibernate session from the fixture's services to check rows the API
 * wrote, such as site map nodes and a client's creator. The cache test depends on its step order.
 */
using System.Net;
using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;
using static TALDAREN.API.Tests.ApiFactory;

namespace TALDAREN.API.Tests;

/// <summary>Portfolio, portfolio types, videos and clients, each test on a site network of its own.</summary>
[Collection("api")]
public class PortfolioTests(ApiFactory api)
{
    /// <summary>
    /// Saves a network and two sites in one api.Save call; the second site lets tests check that
    /// data tied to a sibling site is left out of another site's results.
    /// </summary>
    private (SiteNetwork network, Site site, Site other) SaveNetwork()
    {
        var network = new SiteNetwork { Name = ApiFactory.Unique("Сеть ") };
        var site = new Site { Url = ApiFactory.Unique("site-") + ".example", SiteNetwork = network };
        var other = new Site { Url = ApiFactory.Unique("other-") + ".example", SiteNetwork = network };
        api.Save(network, site, other);
        return (network, site, other);
    }

    [Fact]
    public async Task PortfolioSavedUnderItsTypeIsReadBackMappedWithItsSiteMapNodes()
    {
        var (network, site, _) = SaveNetwork();
        var client = api.CreateClient(ApiFactory.Unique("editor-"));
        var typeUrl = ApiFactory.Unique("buses-");

        // The type is created through the API rather than api.Save, and the id it returns becomes
        // the portfolioType of the portfolio below.
        var type = await ApiFactory.GetData(await client.PutAsJsonAsync("api/PortfolioType",
            new { name = "Автобусы", url = typeUrl, siteId = site.Id, siteNetworkId = network.Id }));
        var typeId = type.GetProperty("id").GetInt32();
        // The same object is sent twice: first to create the portfolio, and again at the end,
        // still without an id, to check the duplicate-name refusal. aboutShort carries HTML
        // entities that are expected back as the characters « and ».
        var portfolio = new
        {
            name = ApiFactory.Unique("Кейс "), url = "wedding", siteId = site.Id, siteNetworkId = network.Id, portfolioType = typeId,
            isVisible = true, isUseInLinkFormationEnum = (int)YesNo.Yes, aboutShort = "&laquo;Свадьба&raquo;", statisticsBuses = 3
        };
        var saved = await ApiFactory.GetData(await client.PutAsJsonAsync("api/Portfolio", portfolio));
        var id = saved.GetProperty("id").GetInt32();

        var read = await ApiFactory.GetData(await client.GetAsync($"api/Portfolio/{id}"));
        // One tuple compares seven read-back values. isPreventNavigationToPageEnum was never sent
        // and must read as No, and parentSite.siteNetworkId ties the portfolio's site back to the
        // network.
        Assert.Equal((typeId, site.Id, (int)YesNo.Yes, (int)YesNo.No, "«Свадьба»", 3, network.Id),
            (read.GetProperty("portfolioType").GetInt32(), read.GetProperty("siteId").GetInt32(), read.GetProperty("isUseInLinkFormationEnum").GetInt32(),
                read.GetProperty("isPreventNavigationToPageEnum").GetInt32(), read.GetProperty("aboutShort").GetString(),
                read.GetProperty("statisticsBuses").GetInt32(), read.GetProperty("parentSite").GetProperty("siteNetworkId").GetInt32()));

        // the site map gets the type under the site and the portfolio under its type
        using (var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession())
        {
            var node = session.Query<SiteMapNode>().Single(n => n.Url == $"https://{site.Url}/{typeUrl}/wedding");
            Assert.Equal(($"https://{site.Url}/{typeUrl}", $"https://{site.Url}", true),
                (node.Parent.Url, node.Parent.Parent.Url, node.Parent.HasChildren));
        }

        // a second new portfolio of the same name in the site is refused
        var again = await client.PutAsJsonAsync("api/Portfolio", portfolio);
        // Only the name and site match the first save here, since no id is sent, and the API
        // answers 400.
        Assert.Equal(HttpStatusCode.BadRequest, again.StatusCode);
    }

    [Fact]
    public async Task PortfolioTypesBySiteAreTheSitesAndItsNetworks()
    {
        var (network, site, other) = SaveNetwork();
        // own belongs to the requested site, shared has no site but is in the network, and foreign
        // belongs to the sibling site; only the first two should come back.
        var own = new PortfolioType { Name = ApiFactory.Unique("А "), Url = "a", Site = site, SiteNetwork = network };
        var shared = new PortfolioType { Name = ApiFactory.Unique("Б "), Url = "b", SiteNetwork = network };
        var foreign = new PortfolioType { Name = ApiFactory.Unique("В "), Url = "c", Site = other, SiteNetwork = network };
        api.Save(own, shared, foreign);

        var types = await ApiFactory.GetData(await api.CreateClient("types").GetAsync($"api/PortfolioType/BySite/{site.Id}"));

        // Assert.Equal on sequences also checks order, so own must come before shared.
        Assert.Equal([own.Name, shared.Name], Names(types));
        // Even the network-wide type with no Site must report the requested site id.
        Assert.All(types.EnumerateArray(), t => Assert.Equal(site.Id, t.GetProperty("siteId").GetInt32()));
    }

    [Fact]
    public async Task PortfolioVideoIsAddedAndListedForItsPortfolio()
    {
        var (_, site, _) = SaveNetwork();
        var portfolio = new Portfolio { Name = ApiFactory.Unique("Кейс "), Url = "video", Site = site };
        var other = new Portfolio { Name = ApiFactory.Unique("Кейс "), Url = "other", Site = site };
        // The other portfolio already has a video, so the filtered list below must leave it out
        // and hold just the one added through the API.
        api.Save(portfolio, other, new PortfolioVideo { VideoName = "чужое", VideoLink = "https://video.example/0", Portfolio = other });
        var client = api.CreateClient("videos");

        var saved = await ApiFactory.GetData(await client.PutAsJsonAsync("api/PortfolioVideo",
            new { videoName = "Свадебный кортеж", videoLink = "https://video.example/1", portfolioId = portfolio.Id }));
        // The filter body names the portfolio by a field called id.
        var list = await ApiFactory.GetData(await client.PostAsJsonAsync("api/PortfolioVideo/Filtered", new { id = portfolio.Id }));

        var video = Assert.Single(list.EnumerateArray());
        Assert.Equal((saved.GetProperty("id").GetInt32(), "Свадебный кортеж", "https://video.example/1", portfolio.Id),
            (video.GetProperty("id").GetInt32(), video.GetProperty("videoName").GetString(), video.GetProperty("videoLink").GetString(),
                video.GetProperty("portfolioId").GetInt32()));
    }

    [Fact]
    public async Task ClientSavedByTheEmployeeIsListedBySiteWithItsPhotos()
    {
        var (network, site, _) = SaveNetwork();
        var employee = new Employee { Login = ApiFactory.Unique("manager-"), IsActive = true };
        // A client in the same network saved without ShowOnSite; Assert.Single below proves it is
        // not listed for the site.
        var hidden = new Client { Name = ApiFactory.Unique("Скрытый "), SiteNetwork = network };
        api.Save(employee, hidden);
        // The HTTP client is created with the employee's login, and the CreatedBy check below
        // expects the saved client to point to that employee.
        var client = api.CreateClient(employee.Login);

        var saved = await ApiFactory.GetData(await client.PutAsJsonAsync("api/Client",
            new { name = ApiFactory.Unique("Клиент "), description = "Перевозка сотрудников", showOnSite = true, siteNetworkId = network.Id }));
        var id = saved.GetProperty("id").GetInt32();
        // The photo links to the client only through EntityType and EntityId, so it can be saved
        // only after the API has returned the id.
        api.Save(new Photo { EntityType = EntityType.Client, EntityId = id, PhotoName = "logo.png" });

        using (var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession())
            Assert.Equal(employee.Id, session.Get<Client>(id).CreatedBy.Id);

        // The client was saved for the network only, yet it is listed by site id, and
        // currentSiteId echoes the site that was asked for.
        var listed = Assert.Single((await ApiFactory.GetData(await client.GetAsync($"api/Client/BySite/{site.Id}"))).EnumerateArray());
        Assert.Equal((id, site.Id, "logo.png"), (listed.GetProperty("id").GetInt32(), listed.GetProperty("currentSiteId").GetInt32(),
            Assert.Single(listed.GetProperty("photos").EnumerateArray()).GetProperty("photoName").GetString()));
    }

    [Fact]
    public async Task CachedPortfolioListChangesAfterInvalidateCache()
    {
        var (network, site, _) = SaveNetwork();
        var type = new PortfolioType { Name = "Свадьбы", Url = ApiFactory.Unique("weddings-"), SiteNetwork = network };
        var first = new Portfolio { Name = ApiFactory.Unique("Первый "), Url = "first", Site = site, SiteNetwork = network, Parent = type, IsVisible = true };
        api.Save(type, first);
        var client = api.CreateClient("cache");
        // Reads the names from the BySite route for this site and type URL, in the order the API
        // returns them.
        async Task<List<string>> List() => Names(await ApiFactory.GetData(await client.GetAsync($"api/Portfolio/BySite/{site.Id}/{type.Url}/0")));

        Assert.Equal([first.Name], await List());

        // written past the API: the cached list stays
        var second = new Portfolio { Name = ApiFactory.Unique("Второй "), Url = "second", Site = site, Parent = type, IsVisible = true };
        // Saved directly, past the API, so the next read still returns only the first portfolio.
        api.Save(second);
        Assert.Equal([first.Name], await List());

        // a save for the site clears the site's list
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/Portfolio", new
        {
            id = first.Id, name = first.Name, siteId = site.Id, siteNetworkId = network.Id, portfolioType = type.Id, isVisible = true
        }));
        Assert.Equal([second.Name, first.Name], await List());

        // a save for the network clears the lists of all its sites
        var shared = ApiFactory.Unique("Общий ");
        // No siteId is sent, so this portfolio belongs to the network alone, and it still heads
        // the site's list once that list is read again.
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/Portfolio", new
        {
            name = shared, url = "shared", siteNetworkId = network.Id, portfolioType = type.Id, isVisible = true
        }));
        Assert.Equal([shared, second.Name, first.Name], await List());
    }
}
