/*
 * Integration tests for the SEO back office: semantic cores, pipeline statuses and SEO
 * subclusters, all reached through the HTTP API of the shared ApiFactory fixture. Test data is
 * saved directly with api.Save and read back through Filtered endpoints. Their bodies hold arrays
 * of filter ids and an optional request with sorts, each sort giving a member name and a
 * direction. List endpoints are checked by display names, some of them joined as "a | b". The
 * subcluster test also uses Planned to open an NHibernate session and look at the SeoPlanning rows
 * the API adds and removes.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using NHibernate.Linq;
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Tests;

/// <summary>Semantic cores, pipeline statuses and SEO subclusters.</summary>
[Collection("api")]
public class SeoTests(ApiFactory api)
{
    [Fact]
    public async Task SemanticCoresFilteredAndSorted()
    {
        var cluster = new BackSeoCluster { Name = ApiFactory.Unique("Кластер ") };
        var subCluster = new BackSeoSubCluster { Name = "Подкластер", SeoCluster = cluster };
        var otherSubCluster = new BackSeoSubCluster { Name = "Другой", SeoCluster = cluster };
        var wayType = new TransportWayType { Name = ApiFactory.Unique("Межгород "), OrderType = global::Common.Enums.OrderType.Passenger };
        var prefix = ApiFactory.Unique("аренда ");
        // Two cores go into subCluster and the yacht core into otherSubCluster, so a subcluster
        // filter returns two cores and a cluster filter returns three.
        api.Save(cluster, subCluster, otherSubCluster, wayType,
            new BackOfficeSemanticCore { Keywords = prefix + " автобуса", SeoSubCluster = subCluster, WayType = wayType, BaseFrequency = 10 },
            new BackOfficeSemanticCore { Keywords = prefix + " минивэна", SeoSubCluster = subCluster, FrequencyCategory = FrequencyCategory.LowFrequency },
            new BackOfficeSemanticCore { Keywords = prefix + " яхты", SeoSubCluster = otherSubCluster });
        var client = api.CreateClient("seo");

        // sortDirection 1 on Keywords is expected to give descending order: "… минивэна" before "…
        // автобуса", since м sorts after а.
        var response = await client.PostAsJsonAsync("api/SemanticCore/Filtered", new
        {
            seoSubClusters = new[] { subCluster.Id },
            request = new { sorts = new[] { new { member = "Keywords", sortDirection = 1 } } }
        });
        var cores = await ApiFactory.GetData(response);
        Assert.Equal([prefix + " минивэна", prefix + " автобуса"], cores.EnumerateArray().Select(c => c.GetProperty("keywords").GetString()));
        // cores[1] is the bus core, the only one saved with a way type, so it is the one that can
        // report wayTypeName.
        Assert.Equal((wayType.Name, "Подкластер"), (cores[1].GetProperty("wayTypeName").GetString(), cores[1].GetProperty("seoSubClusterName").GetString()));

        // by cluster, all three; the lists name the cores by their keywords
        Assert.Equal(3, (await ApiFactory.GetData(await client.PostAsJsonAsync("api/SemanticCore/Filtered", new { seoClusters = new[] { cluster.Id }, keywords = prefix }))).GetArrayLength());
        Assert.Contains(prefix + " яхты", ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/SemanticCore/ForList"))));
        // Way types are listed as "OrderType | name", here "Passenger | " followed by the way
        // type's name.
        Assert.Contains("Passenger | " + wayType.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/SemanticCore/WayTypeForList"))));
        // The clustersIds header limits the subcluster list to this cluster; the names read
        // "subcluster | cluster" and are sorted because the API's order is not checked.
        client.DefaultRequestHeaders.Add("clustersIds", cluster.Id.ToString());
        Assert.Equal(["Другой | " + cluster.Name, "Подкластер | " + cluster.Name],
            ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/SemanticCore/SeoSubClusterForList"))).Order());
    }

    [Fact]
    public async Task PipelineStatusesSavedWithTheirWeights()
    {
        var pipeline = new TaldarenPipeline { Name = ApiFactory.Unique("Воронка "), Type = EntityType.TaldarenSeoSubCluster };
        var color = new HtmlColor { Name = "Зелёный", ColorValue = "#00ff00" };
        api.Save(pipeline, color);
        var client = api.CreateClient("pipelines");

        // Two statuses are created through the API in the same pipeline and with the same colour,
        // differing in name and weight.
        foreach (var (name, weight) in new[] { ("Новый", 1), ("В работе", 5) })
            await ApiFactory.GetData(await client.PutAsJsonAsync("api/TaldarenPipelineStatus", new { name, weight, colorId = color.Id, pipeline = new { id = pipeline.Id } }));
        // A status sent without a pipeline is refused with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PutAsJsonAsync("api/TaldarenPipelineStatus", new { name = "Без воронки" })).StatusCode);

        var statuses = await ApiFactory.GetData(await client.PostAsJsonAsync("api/TaldarenPipelineStatus/Filtered", new
        {
            pipelines = new[] { pipeline.Id },
            request = new { sorts = new[] { new { member = "Weight", sortDirection = 1 } } }
        }));
        // sortDirection 1 on Weight puts 5 before 1, and colorValue is filled from the colour
        // saved under colorId.
        Assert.Equal([("В работе", 5, "#00ff00"), ("Новый", 1, "#00ff00")], statuses.EnumerateArray()
            .Select(s => (s.GetProperty("name").GetString(), s.GetProperty("weight").GetInt32(), s.GetProperty("colorValue").GetString())));
        // The ForList route takes the pipeline's EntityType by name, here TaldarenSeoSubCluster.
        Assert.Contains("В работе", ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/TaldarenPipelineStatus/ForList/TaldarenSeoSubCluster"))));
        Assert.Contains(pipeline.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/TaldarenPipelineStatus/ForType"))));
    }

    [Fact]
    public async Task SeoSubClustersSavedWithTheirWeightsAndPlannedForEverySite()
    {
        var post = new HoldingPost { Name = ApiFactory.Unique("Копирайтер ") };
        var light = new HoldingPostWeight { HoldingPost = post, Weight = 3 };
        // Two weights of the same post, so the subcluster below has two names that share a prefix
        // and differ only in the weight.
        var heavy = new HoldingPostWeight { HoldingPost = post, Weight = 7 };
        var cluster = new TaldarenSeoCluster { Name = ApiFactory.Unique("Seo ") };
        // The site is saved before the subcluster is created, which the planning check at the end
        // relies on.
        var site = new Site { Url = ApiFactory.Unique("seo-") + ".example" };
        api.Save(post, light, heavy, cluster, site);
        var client = api.CreateClient("seo-subclusters");

        // holdingPostWeights is sent as an array of weight ids; they are read back as names of the
        // form "post: weight".
        var saved = await ApiFactory.GetData(await client.PutAsJsonAsync("api/TaldarenSeoSubCluster", new
        {
            name = "Тексты услуг", seoClusterId = cluster.Id, weight = 10, time = 4, holdingPostWeights = new[] { light.Id, heavy.Id }
        }));
        var id = saved.GetProperty("id").GetInt32();

        var subClusters = await ApiFactory.GetData(await client.PostAsJsonAsync("api/TaldarenSeoSubCluster/Filtered", new { seoClusters = new[] { cluster.Id } }));
        var subCluster = subClusters.EnumerateArray().Single();
        Assert.Equal((10, 4), (subCluster.GetProperty("weight").GetInt32(), subCluster.GetProperty("time").GetInt32()));
        // Sorted before comparing, because the order of the weight names is not fixed by this
        // test.
        Assert.Equal([$"{post.Name}: 3", $"{post.Name}: 7"], subCluster.GetProperty("holdingPostWeightNames").EnumerateArray().Select(w => w.GetString()).Order());
        Assert.Equal(["Тексты услуг"], ApiFactory.Names(await ApiFactory.GetData(await client.PostAsJsonAsync("api/TaldarenSeoSubCluster/GetForListFiltererd", new { seoClusters = new[] { cluster.Id } }))));

        // a new subcluster is planned on every site; deleting it removes its planning
        Assert.True(await Planned(id, site.Id));
        // Deletion answers with a boolean, true here, and the planning row for the site must then
        // be gone.
        Assert.True((await ApiFactory.GetData(await client.DeleteAsync($"api/TaldarenSeoSubCluster/delete/{id}"))).GetBoolean());
        Assert.False(await Planned(id, site.Id));
    }

    /// <summary>
    /// Opens a new session on each call, so the check after the delete queries the database again
    /// instead of reusing what the first check loaded.
    /// </summary>
    private async Task<bool> Planned(int subClusterId, int siteId)
    {
        using var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession();
        return await session.Query<SeoPlanning>().AnyAsync(p => p.SeoSubClusterId == subClusterId && p.Site.Id == siteId);
    }
}
