/*
 * Tests the back office menu tree through the SiteMapNode endpoints. A root, a section and a leaf
 * are saved directly; the API then adds a node, hides the section, reorders the tree and deletes.
 * Root fetches the whole tree from All and picks out this test's root by id, while Children and
 * Title read childNodes and title from a JSON node. Each step reads the tree again, so its
 * assertions see what the previous POST stored.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Tests;

/// <summary>The back office menu: nodes saved, ordered and read back with their visibility.</summary>
[Collection("api")]
public class SiteMapNodeTests(ApiFactory api)
{
    [Fact]
    public async Task NodesSavedOrderedAndReadBackWithTheirVisibility()
    {
        var root = new SiteMapNode { Title = ApiFactory.Unique("Меню "), Visible = true };
        var section = new SiteMapNode { Title = "Раздел", Parent = root, Visible = true, Index = 0 };
        var leaf = new SiteMapNode { Title = "Страница", Parent = section, Visible = true, Url = "/page" };
        api.Save(root, section, leaf);
        var client = api.CreateClient("menu");

        // a node without a parent is refused; a new node under the root
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsJsonAsync("api/SiteMapNode", new { title = "Без родителя" })).StatusCode);
        await ApiFactory.GetData(await client.PostAsJsonAsync("api/SiteMapNode", new { title = "Новый", visible = true, url = "/new", parent = new { id = root.Id } }));
        // Sorted before comparing, since sibling order is checked only after SaveOrder.
        Assert.Equal(["Новый", "Раздел"], Children(await Root(client, root.Id)).Select(Title).Order());

        // hiding a node hides its descendants
        await ApiFactory.GetData(await client.PostAsJsonAsync("api/SiteMapNode", new { id = section.Id, title = "Раздел", visible = false, parent = new { id = root.Id } }));
        var hidden = Children(await Root(client, root.Id)).Single(n => Title(n) == "Раздел");
        Assert.False(hidden.GetProperty("visible").GetBoolean());
        // The leaf was saved with Visible true, yet it reads back as hidden once its parent
        // section is hidden.
        Assert.False(Children(hidden)[0].GetProperty("visible").GetBoolean());

        // a new order: the new node first, the leaf moved under it
        var newId = Children(await Root(client, root.Id)).Single(n => Title(n) == "Новый").GetProperty("id").GetInt32();
        // SaveOrder receives the root's children in their new order, each with its own childNodes.
        // Listing the leaf under the new node moves it there, and the empty array leaves the
        // section with no children.
        await ApiFactory.GetData(await client.PostAsJsonAsync("api/SiteMapNode/SaveOrder", new[]
        {
            new { id = newId, title = "Новый", parent = new { id = root.Id }, childNodes = new object[] { new { id = leaf.Id, title = "Страница" } } },
            new { id = section.Id, title = "Раздел", parent = new { id = root.Id }, childNodes = new object[0] }
        }));
        var tree = Children(await Root(client, root.Id));
        // Compared without sorting, so the order sent to SaveOrder must hold.
        Assert.Equal(["Новый", "Раздел"], tree.Select(Title));
        Assert.Equal(["Страница"], Children(tree[0]).Select(Title));
        Assert.Contains("Страница", ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/SiteMapNode/ForList"))));

        // a node with children is kept, a leaf is deleted
        Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync($"api/SiteMapNode/delete/{newId}")).StatusCode);
        Assert.True((await ApiFactory.GetData(await client.GetAsync($"api/SiteMapNode/delete/{leaf.Id}"))).GetBoolean());
        // The first child of the root is the new node, which is left with no children once the
        // leaf is deleted.
        Assert.Empty(Children(Children(await Root(client, root.Id))[0]));
    }

    /// <summary>
    /// Single throws if this root is missing from the tree or appears more than once.
    /// </summary>
    private static async Task<JsonElement> Root(HttpClient client, int id) =>
        (await ApiFactory.GetData(await client.GetAsync("api/SiteMapNode/All"))).EnumerateArray().Single(n => n.GetProperty("id").GetInt32() == id);

    private static List<JsonElement> Children(JsonElement node) => node.GetProperty("childNodes").EnumerateArray().ToList();

    private static string Title(JsonElement node) => node.GetProperty("title").GetString();
}
