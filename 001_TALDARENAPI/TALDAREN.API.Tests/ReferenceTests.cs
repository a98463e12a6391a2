/*
 * Saves a language, a colour and a priority that uses that colour directly, then checks that each
 * appears in its list endpoint.
 */
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Tests;

[Collection("api")]
public class ReferenceTests(ApiFactory api)
{
    [Fact]
    public async Task LanguagesColoursAndPriorities()
    {
        var language = new Language { Name = ApiFactory.Unique("Язык "), ISOCode = ApiFactory.Unique("i") };
        var color = new HtmlColor { Name = ApiFactory.Unique("Цвет "), ColorValue = "#ff0000" };
        var priority = new Priority { Name = ApiFactory.Unique("Приоритет "), Color = color };
        api.Save(language, color, priority);
        var client = api.CreateClient("reference");

        Assert.Contains(language.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/Language/ForList"))));
        var codes = await ApiFactory.GetData(await client.GetAsync("api/Language/GetLanguageCodes"));
        // The language codes come back as plain strings, not named items, so they are read with
        // GetString instead of ApiFactory.Names.
        Assert.Contains(language.ISOCode, codes.EnumerateArray().Select(e => e.GetString()));
        Assert.Contains(color.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/HtmlColor/ForList"))));
        Assert.Contains(priority.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/Priority/GetForList"))));
    }
}
