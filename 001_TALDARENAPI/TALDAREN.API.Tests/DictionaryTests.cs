/*
 * Exercises the generic dictionary CRUD through one concrete controller, using one employee's
 * token so that saves can be traced back to that employee. The three records share a unique
 * prefix, so listed and filtered results can be checked exactly despite other rows. The ids
 * collected from the saves drive the later get, rename and delete steps.
 */
using System.Net;
using System.Net.Http.Json;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Tests;

/// <summary>The CRUD of BaseDictionaryController, through TaldarenSeoClusterController.</summary>
[Collection("api")]
public class DictionaryTests(ApiFactory api)
{
    [Fact]
    public async Task SaveGetListFilterAndDelete()
    {
        var employee = new Employee { Login = ApiFactory.Unique("seo-"), IsActive = true };
        api.Save(employee);
        var client = api.CreateClient(employee.Login);
        var prefix = ApiFactory.Unique("Кластер ");

        // save: a new record gets its author from the token
        var ids = new List<int>();
        // Saved out of alphabetical order so the descending sort has to reorder them: ids[0] is "
        // b", ids[1] is " a" and ids[2] is " c".
        foreach (var name in new[] { prefix + " b", prefix + " a", prefix + " c" })
        {
            var saved = await ApiFactory.GetData(await client.PutAsJsonAsync("api/TaldarenSeoCluster", new { name }));
            ids.Add(saved.GetProperty("id").GetInt32());
        }
        // The author is not in the response, so it is read back through a separate NHibernate
        // session.
        using (var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession())
        {
            Assert.Equal(employee.Id, session.Get<TaldarenSeoCluster>(ids[0]).CreatedBy.Id);
        }

        // get by id, and an id of 0 is refused
        Assert.Equal(prefix + " b", (await ApiFactory.GetData(await client.GetAsync($"api/TaldarenSeoCluster/{ids[0]}"))).GetProperty("name").GetString());
        Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync("api/TaldarenSeoCluster/0")).StatusCode);

        // ForList is cached and a save clears it
        Assert.Contains(prefix + " c", ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/TaldarenSeoCluster/ForList"))));
        // Renames ids[2] from " c" to " d"; if ForList were still served from its cache, the next
        // list would show the old name.
        await client.PutAsJsonAsync("api/TaldarenSeoCluster", new { id = ids[2], name = prefix + " d" });
        var list = ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/TaldarenSeoCluster/ForList")));
        Assert.Contains(prefix + " d", list);
        Assert.DoesNotContain(prefix + " c", list);

        // Filtered: filter, sort by name descending, second page of two
        var response = await client.PostAsJsonAsync("api/TaldarenSeoCluster/Filtered", new
        {
            request = new
            {
                page = 2,
                pageSize = 2,
                sorts = new[] { new { member = "Name", sortDirection = 1 } },
                filters = new[] { new { member = "Name", @operator = "startswith", value = prefix } }
            }
        });
        // Sorted descending by name, the three records are " d", " b", " a", so page 2 of size 2
        // holds only " a", while dataCount still counts all three matches.
        var page = await ApiFactory.GetData(response);
        Assert.Equal([prefix + " a"], ApiFactory.Names(page));
        Assert.Contains("\"dataCount\":3", await response.Content.ReadAsStringAsync());

        // delete; a second delete of the same id is refused
        Assert.True((await ApiFactory.GetData(await client.DeleteAsync($"api/TaldarenSeoCluster/delete/{ids[1]}"))).GetBoolean());
        Assert.Equal(HttpStatusCode.NoContent, (await client.GetAsync($"api/TaldarenSeoCluster/{ids[1]}")).StatusCode);
        Assert.Equal(HttpStatusCode.BadRequest, (await client.DeleteAsync($"api/TaldarenSeoCluster/delete/{ids[1]}")).StatusCode);
    }
}
