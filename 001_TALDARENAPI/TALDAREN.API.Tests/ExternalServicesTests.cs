/*
 * Tests endpoints that call outside services, with those services replaced by local servers.
 * StandIns starts a back-office server and a chat-completion server on loopback ports chosen by
 * the operating system. It then derives one API host from the shared ApiFactory with their URLs
 * and key set. That host is built on first use and reused by every test in the class. Tests that
 * need no outside service use the shared factory directly. Results are checked in the responses
 * and in rows read back through NHibernate.
 */
extern alias backoffice;
extern alias chat;

using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using TALDAREN.API.Core.Models;

namespace TALDAREN.API.Tests;

/// <summary>
///     The back-office and chat-completion stand-ins on free ports of 127.0.0.1, and the API pointed at them
///     (built from the collection's ApiFactory, so that the schema is updated by one host at a time).
/// </summary>
public sealed class StandIns : IAsyncDisposable
{
    /// <summary>
    /// Passed to the chat server at start and to the API as ChatGpt:Key, so both sides hold the
    /// same key.
    /// </summary>
    public const string ChatKey = "test-chat-key";
    /// <summary>
    /// Port 0 lets the operating system pick a free port; the real address is read from Urls once
    /// the server has started.
    /// </summary>
    private readonly WebApplication _backOffice = backoffice::BackOfficeServer.Create(["--urls", "http://127.0.0.1:0"]);
    private readonly WebApplication _chat = chat::ChatCompletionServer.Create(["--urls", "http://127.0.0.1:0", "--ApiKey", ChatKey]);
    private WebApplicationFactory<Program> _api;

    public StandIns()
    {
        // Both servers must be listening before Api reads their Urls, so the constructor blocks
        // until they have started.
        _backOffice.StartAsync().GetAwaiter().GetResult();
        _chat.StartAsync().GetAwaiter().GetResult();
    }

    public string BackOfficeUrl => _backOffice.Urls.First();

    /// <summary>
    /// Built on first use and cached in _api, so every test in the class talks to one host; the
    /// chat URL gets "/v1" added to the server's root address.
    /// </summary>
    public WebApplicationFactory<Program> Api(ApiFactory api) => _api ??= api.WithWebHostBuilder(b => b
        .UseSetting("BackOffice:Url", BackOfficeUrl)
        .UseSetting("ChatGpt:Url", _chat.Urls.First() + "/v1")
        .UseSetting("ChatGpt:Key", ChatKey));

    public HttpClient CreateClient(ApiFactory api, string login = null)
    {
        var client = Api(api).CreateClient();
        // Only the Authorization header is taken from a client of the shared factory, because that
        // is where the token for the login is made.
        if (login != null)
            client.DefaultRequestHeaders.Authorization = api.CreateClient(login).DefaultRequestHeaders.Authorization;
        return client;
    }

    /// <summary>
    /// The derived API host is disposed before the servers it points at; _api is still null if no
    /// test asked for it.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        if (_api != null)
            await _api.DisposeAsync();
        await _backOffice.DisposeAsync();
        await _chat.DisposeAsync();
    }
}

[Collection("api")]
public class ExternalServicesTests(ApiFactory api, StandIns standIns) : IClassFixture<StandIns>
{
    [Fact]
    public async Task LoginChecksThePasswordHashAndAuditsEveryTry()
    {
        var employee = new Employee { Login = ApiFactory.Unique("login-"), IsActive = true };
        // The hash comes from the ASP.NET Core PasswordHasher. The inactive employee shares it, so
        // the only difference between the two is IsActive.
        employee.PasswordHash = new PasswordHasher<Employee>().HashPassword(employee, "right password");
        var inactive = new Employee { Login = ApiFactory.Unique("gone-"), IsActive = false, PasswordHash = employee.PasswordHash };
        api.Save(employee, inactive);
        var client = api.CreateClient(employee.Login);

        async Task<bool> Login(string login, string password)
        {
            using var request = new HttpRequestMessage(HttpMethod.Post, "api/Authentication/Login");
            request.Headers.Add("u-login", login);
            request.Headers.Add("u-password", password);
            request.Headers.Add("User-Agent", "tests/1.0");
            return (await ApiFactory.GetData(await client.SendAsync(request))).GetBoolean();
        }

        Assert.True(await Login(employee.Login, "right password"));
        Assert.False(await Login(employee.Login, "wrong password"));
        Assert.False(await Login(inactive.Login, "right password"));
        // An unknown login must also give a 200 with false, since GetData fails on any other
        // status.
        Assert.False(await Login(ApiFactory.Unique("nobody-"), "right password"));

        using var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession();
        // Filtered to the two saved logins, in insert order: the active employee's right and wrong
        // tries, then the inactive employee's try. The unknown login's try is left out by the
        // filter.
        var audit = session.Query<AuditAuth>().Where(a => a.Login == employee.Login || a.Login == inactive.Login).OrderBy(a => a.Id).ToList();
        Assert.Equal([true, false, false], audit.Select(a => a.Success));
        // Each audit row keeps the request's User-Agent and an empty Password, so the typed
        // password is not stored.
        Assert.All(audit, a => Assert.Equal(("tests/1.0", ""), (a.UserAgent, a.Password)));
    }

    [Fact]
    public async Task TildaEventsReachTheBackOfficeOrGiveBadRequest()
    {
        var client = standIns.CreateClient(api);
        // A random seven-digit tail makes this run's phone, which is used below to pick its events
        // out of everything the back-office server has received.
        var phone = "+7 900 " + Random.Shared.Next(1000000, 9999999);
        var delivery = new HttpRequestMessage(HttpMethod.Post, "api/ExternalEvent/TildaEvent")
        {
            Content = new FormUrlEncodedContent(new Dictionary<string, string> { ["phone"] = phone, ["utm_source"] = "yandex" })
        };
        delivery.Headers.Add("Referer", "https://bus.example/order");
        Assert.Equal(HttpStatusCode.OK, (await client.SendAsync(delivery)).StatusCode);

        var common = await client.PostAsync("api/ExternalEvent/CommonTildaEvent", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["name"] = "Иван", ["phone"] = phone, ["tranid"] = "1", ["comment"] = "Нужен автобус на 40 мест"
        }));
        Assert.Equal(HttpStatusCode.OK, common.StatusCode);

        using var backOffice = new HttpClient();
        // The back-office server lists the events it received; this run's events are matched by
        // phone and expected in the order they were sent.
        var received = JsonDocument.Parse(await backOffice.GetStringAsync(standIns.BackOfficeUrl + "/api/TildaEvent")).RootElement
            .EnumerateArray().Where(e => e.GetProperty("event").GetProperty("phone").GetString() == phone).ToList();
        Assert.Equal(["Delivery", "Common"], received.Select(e => e.GetProperty("kind").GetString()));
        Assert.Equal(("yandex", "https://bus.example/order"), (received[0].GetProperty("event").GetProperty("utmSource").GetString(),
            received[0].GetProperty("event").GetProperty("referer").GetString()));
        var additional = received[1].GetProperty("event").GetProperty("additionalData").GetString();
        Assert.Contains("comment: Нужен автобус на 40 мест", additional);
        // The comment field is folded into additionalData as "key: value", while tranid is left
        // out.
        Assert.DoesNotContain("tranid", additional);

        // the back office refuses a phone it can't call back; Tilda's own test call is answered without it
        var refused = await client.PostAsync("api/ExternalEvent/TildaEvent", new FormUrlEncodedContent(new Dictionary<string, string> { ["phone"] = "123" }));
        Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
        Assert.Contains("123", await refused.Content.ReadAsStringAsync());
        var test = await client.PostAsync("api/ExternalEvent/CommonTildaEvent", new FormUrlEncodedContent(new Dictionary<string, string> { ["test"] = "test" }));
        Assert.Equal(HttpStatusCode.OK, test.StatusCode);
    }

    [Fact]
    public async Task ChatGptMessageIsAnsweredAndSavedToTheHistory()
    {
        var employee = new Employee { Login = ApiFactory.Unique("chat-"), IsActive = true };
        api.Save(employee);
        var question = ApiFactory.Unique("Сколько мест в автобусе ");

        var answer = await ApiFactory.GetData(await standIns.CreateClient(api, employee.Login).PostAsJsonAsync("api/ChatGpt/message/content", new { name = question }));

        Assert.Equal(question, answer.GetString());
        using var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession();
        var history = session.Query<ChatGptHistory>().Single(h => h.Request == question);
        Assert.Equal((question, employee.Id), (history.Result, history.CreatedBy.Id));
    }

    [Fact]
    public async Task CallTrackingIsRefusedInDevelopmentAndMappedOtherwise()
    {
        // The shared factory runs as Development by default, so the same call is sent twice: once
        // there, expecting 400, and once from a host switched to Production.
        var call = new { phoneNumber = "+79001234567", visit = "12345" };
        var client = api.CreateClient(ApiFactory.Unique("calls-"));

        Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsJsonAsync("api/CallTracking", call)).StatusCode);

        using var production = api.WithWebHostBuilder(b => b.UseEnvironment("Production"));
        var productionClient = production.CreateClient();
        // The Production host has its own test server and client, so the token is copied from the
        // other client's header.
        productionClient.DefaultRequestHeaders.Authorization = client.DefaultRequestHeaders.Authorization;
        var data = await ApiFactory.GetData(await productionClient.PostAsJsonAsync("api/CallTracking", call));
        Assert.Equal(("+79001234567", "12345"), (data.GetProperty("phoneNumber").GetString(), data.GetProperty("visit").GetString()));
    }

    [Fact]
    public async Task AcquiringAnswersWithTheOrderGuid()
    {
        var client = api.CreateClient(ApiFactory.Unique("pay-"));
        var guid = Guid.NewGuid().ToString();

        Assert.Equal(guid, (await ApiFactory.GetData(await client.GetAsync($"api/Acquiring/GetPaymentUrl/{guid}"))).GetString());
        Assert.Equal(guid, (await ApiFactory.GetData(await client.GetAsync($"api/Acquiring/GetOrderNumber/{guid}"))).GetString());
    }
}
