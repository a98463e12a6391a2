/*
 * Runs MonitorPagesService in a host derived from the shared factory and checks the HTTP status it
 * records for each page of one site. A self-signed HTTPS server on loopback plays every site. The
 * service's HTTP client is rewired so that each connection reaches that server's port, whatever
 * host name it asks for, and the certificate check is skipped. The test then polls the database
 * until every page has a MonitorPages row.
 */
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using NHibernate.Linq;
using TALDAREN.API.Core.Models;
using TALDAREN.API.HostedServices;

namespace TALDAREN.API.Tests;

/// <summary>MonitorPagesService, started as Program.cs starts it, against a small HTTPS page server on 127.0.0.1.</summary>
[Collection("api")]
public class MonitorPagesTests(ApiFactory api)
{
    /// <summary>
    /// Id of the site network row that Ensure writes; the test site refers to it by id only.
    /// </summary>
    private const int MonitoredSiteNetworkId = 1;

    [Fact]
    public async Task StatusesOfThePublicPagesAreRecorded()
    {
        // the page server: /ok/… answers 200, everything else 404
        await using var pageServer = StartPageServer();
        await pageServer.StartAsync();
        var port = new Uri(pageServer.Urls.First()).Port;

        api.Ensure("sitenetwork", MonitoredSiteNetworkId, ", name", ", 'Сеть 1'");
        var site = new Site { Url = ApiFactory.Unique("monitor-") + ".example", SiteNetwork = new SiteNetwork { Id = MonitoredSiteNetworkId } };
        // Even numbers get ok/ paths and odd numbers get missing/, so 10 of the 20 pages expect
        // 200 and 10 expect 404.
        var pages = Enumerable.Range(0, 20).Select(i => new Page { Site = site, Url = (i % 2 == 0 ? "ok/" : "missing/") + i }).ToList();
        api.Save([site, .. pages]);

        // every site name is sent to the page server: nothing leaves the machine
        await using var monitored = api.WithWebHostBuilder(builder =>
        {
            builder.UseSetting("HostedServices:MonitorPagesService", "true");
            // ConnectCallback ignores the requested endpoint and always dials loopback on the page
            // server's port. TLS still runs over that socket, so certificate validation is turned
            // off to accept the self-signed certificate.
            builder.ConfigureTestServices(services => services.AddHttpClient<MonitorPagesService>().ConfigurePrimaryHttpMessageHandler(() => new SocketsHttpHandler
            {
                ConnectCallback = async (_, cancellationToken) =>
                {
                    var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                    await socket.ConnectAsync(IPAddress.Loopback, port, cancellationToken);
                    return new NetworkStream(socket, ownsSocket: true);
                },
                SslOptions = new SslClientAuthenticationOptions { RemoteCertificateValidationCallback = (_, _, _, _) => true }
            }));
        });
        // Creating a client builds and starts the derived host, and with it the hosted service.
        monitored.CreateClient();

        var statuses = new Dictionary<int, int>();
        // Up to 100 polls at 200 ms each, about 20 seconds in all, stopping once every page has a
        // status.
        for (var attempt = 0; attempt < 100 && statuses.Count < pages.Count; attempt++)
        {
            await Task.Delay(200);
            using var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession();
            statuses = (await session.Query<MonitorPages>().Where(m => m.Site.Id == site.Id).Select(m => new { PageId = m.Page.Id, m.HttpStatusCode }).ToListAsync())
                .ToDictionary(m => m.PageId, m => m.HttpStatusCode);
        }

        // A page with no recorded row reads as 0 through GetValueOrDefault, so a timeout shows up
        // as a mismatch for that page.
        Assert.Equal(pages.Select(p => (p.Id, p.Url.StartsWith("ok/") ? 200 : 404)), pages.Select(p => (p.Id, statuses.GetValueOrDefault(p.Id))));
    }

    private static WebApplication StartPageServer()
    {
        using var key = RSA.Create(2048);
        var request = new CertificateRequest("CN=127.0.0.1", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var certificate = X509CertificateLoader.LoadPkcs12(
            request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1)).Export(X509ContentType.Pfx), null);

        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 0, listen => listen.UseHttps(certificate)));
        var app = builder.Build();
        app.MapGet("/ok/{number}", () => "ok");
        return app;
    }
}
