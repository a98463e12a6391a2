/*
 * Checks the geography lookups against one newly saved chain of country, macroregion, microregion,
 * city type and town. Each lookup is narrowed by ids from that chain, so the single-name checks
 * hold despite other rows. The town search is tried with the name typed in both keyboard layouts,
 * with another country id and with empty text.
 */
using System.Net.Http.Json;
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Tests;

[Collection("api")]
public class GeographyTests(ApiFactory api)
{
    [Fact]
    public async Task LookupsAnswerFromTheDatabase()
    {
        // A Russian town name and the same keys typed in the Latin layout
        var keys = Guid.NewGuid().ToString("N")[..8].Select(c => "0123456789abcdef".IndexOf(c)).ToList();
        var russian = string.Concat(keys.Select(i => "йцукенгшщзфывапр"[i]));
        var latin = string.Concat(keys.Select(i => "qwertyuiopasdfgh"[i]));

        var country = new Country { Name = ApiFactory.Unique("Страна ") };
        var macroregion = new Macroregion { NameRus = ApiFactory.Unique("Макрорегион "), Country = country };
        var microregion = new Microregion { Name = ApiFactory.Unique("Микрорегион "), Country = country, Macroregion = macroregion };
        var cityType = new CityType { Name = ApiFactory.Unique("Тип ") };
        var town = new Town { Name = "Город " + russian, Country = country, Macroregion = macroregion, Microregion = microregion, Type = cityType };
        // Parents come first, so each child row refers to a parent that is already written.
        api.Save(country, macroregion, microregion, cityType, town);
        var client = api.CreateClient("geography");

        Assert.Contains(country.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/Countries/ForList"))));
        Assert.Contains(cityType.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/CityType/ForList"))));

        var macroregions = await ApiFactory.GetData(await client.PostAsJsonAsync("api/Macroregion/GetMacroregionByCountryIds", new[] { country.Id }));
        Assert.Equal([macroregion.NameRus], ApiFactory.Names(macroregions));

        var microregions = await ApiFactory.GetData(await client.PostAsJsonAsync("api/Microregion/GetMicroregionsForComboBox",
            new { country = country.Id, macroregions = new[] { macroregion.Id } }));
        Assert.Equal([microregion.Name], ApiFactory.Names(microregions));

        var townsForComboBox = await ApiFactory.GetData(await client.PostAsJsonAsync("api/Town/TownsForComboBox",
            new { countryId = country.Id, microregions = new[] { microregion.Id } }));
        Assert.Equal([town.Name], ApiFactory.Names(townsForComboBox));

        // by text in either layout, within the country
        Assert.Equal([town.Name], ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync($"api/Town/TownsByCountries?text={russian}&country={country.Id}"))));
        Assert.Equal([town.Name], ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync($"api/Town/TownsByCountries?text={latin}&country={country.Id}"))));
        // Adding 100000 to the id moves the search to another country id, and the expected answer
        // is an empty array, not an error.
        Assert.Empty((await ApiFactory.GetData(await client.GetAsync($"api/Town/TownsByCountries?text={latin}&country={country.Id + 100000}"))).EnumerateArray().ToList());
        // Empty search text gives no towns at all, not every town of the country.
        Assert.Empty((await ApiFactory.GetData(await client.GetAsync($"api/Town/TownsByCountries?text=&country={country.Id}"))).EnumerateArray().ToList());
    }
}
