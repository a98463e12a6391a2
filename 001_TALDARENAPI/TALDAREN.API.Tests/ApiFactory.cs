extern alias signin;

using System.Net.Http.Headers;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;

namespace TALDAREN.API.Tests;

/// <summary>
/// One ApiFactory is shared by every class in the "api" collection, and xUnit runs a collection's
/// classes one at a time, so only one host touches the database at once.
/// </summary>
[CollectionDefinition("api")]
public class ApiCollection : ICollectionFixture<ApiFactory>;

/// <summary>The API as Program.cs joins it, with the hosted services off; data goes to the database of the connection string setting.</summary>
public class ApiFactory : WebApplicationFactory<Program>
{
    protected override void ConfigureWebHost(Microsoft.AspNetCore.Hosting.IWebHostBuilder builder)
    {
        // Both services are switched back on only in the derived hosts of MonitorPagesTests and
        // PhotoTests.
        builder.UseSetting("HostedServices:PictureService", "false");
        builder.UseSetting("HostedServices:MonitorPagesService", "false");
    }

    /// <summary>A client with a token of the sign-in stand-in for <paramref name="login" />.</summary>
    public HttpClient CreateClient(string login)
    {
        var client = CreateClient();
        // The token lasts ten minutes, which is longer than any single test.
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", signin::TokenIssuer.CreateToken(login, TimeSpan.FromMinutes(10)));
        return client;
    }

    /// <summary>Writes test data through the application's own NHibernate mapping.</summary>
    public void Save(params object[] entities)
    {
        using var session = Services.GetRequiredService<ISessionFactory>().OpenSession();
        using var transaction = session.BeginTransaction();
        foreach (var entity in entities)
            session.Save(entity);
        transaction.Commit();
    }

    /// <summary>A name no earlier run has written.</summary>
    public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N")[..10];

    /// <summary>The "data" of a TaldarenApiResponse.</summary>
    public static async Task<JsonElement> GetData(HttpResponseMessage response)
    {
        var body = await response.Content.ReadAsStringAsync();
        // The body becomes the failure message, so a refused call shows the server's own reason.
        Assert.True(response.StatusCode == System.Net.HttpStatusCode.OK, body);
        var json = JsonDocument.Parse(body).RootElement;
        return json.GetProperty("data");
    }

    public static List<string> Names(JsonElement data) =>
        data.EnumerateArray().Select(e => e.GetProperty("name").GetString()).ToList();

    public static string Text(JsonElement element, string name) => element.GetProperty(name).GetString();
}
