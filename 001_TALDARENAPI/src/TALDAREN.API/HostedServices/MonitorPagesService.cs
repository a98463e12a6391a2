/*
 * Every six hours, this background loop loads the pages of sites in a fixed set of site networks,
 * builds an https URL for each page and sends a GET request to each URL concurrently. The status
 * code of each response is saved as a MonitorPages record. One semaphore caps in-flight requests
 * at 100. A second semaphore lets only one save run at a time, because all tasks share one
 * session. When every task has finished, the session is committed once. Requests that throw are
 * written to the console and produce no record.
 */
using System.Net;
using TALDAREN.API.Core.DAL;
using TALDAREN.API.Core.Helpers.Interfaces;
using TALDAREN.API.Core.Models;
using TALDAREN.API.Core.Repository.Interfaces;
using NHibernate.Linq;

namespace TALDAREN.API.HostedServices;

public class MonitorPagesService : BackgroundService
{
    /// <summary>
    /// Network ids whose sites are monitored, matched against SiteNetwork.Id.
    /// </summary>
    private static readonly List<int> SiteNetworks = [1, 2, 3, 4, 5, 9, 10];
    /// <summary>
    /// Static, so the 100-request limit is shared by every instance of this service.
    /// </summary>
    private static readonly SemaphoreSlim Semaphore = new(100);
    // Сессия NHibernate одна на все задачи и не потокобезопасна: сохранения идут по очереди
    private static readonly SemaphoreSlim SessionSemaphore = new(1);
    private readonly HttpClient _httpClient;
    private readonly IRepository<Page> _pageRepository;
    private readonly IRepository<Site> _siteRepository;

    private readonly IRepository<MonitorPages> _monitorPagesRepository;
    
    private readonly IPageHelper _pageHelper;

    public MonitorPagesService(IServiceProvider serviceProvider, HttpClient httpClient)
    {
        // Services are resolved once from this scope, so every cycle and every task uses the same
        // repository instances and session.
        var scopeFactory = serviceProvider.CreateScope(); 
        _pageRepository = scopeFactory.ServiceProvider.GetRequiredService<IRepository<Page>>();
        _siteRepository = scopeFactory.ServiceProvider.GetRequiredService<IRepository<Site>>();
        _monitorPagesRepository = scopeFactory.ServiceProvider.GetRequiredService<IRepository<MonitorPages>>();
        _pageHelper = scopeFactory.ServiceProvider.GetRequiredService<IPageHelper>();
        _httpClient = httpClient;
    }
    
    
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (!stoppingToken.IsCancellationRequested)
        {
            // Projects only the Id and then flattens the result to a list of ints for the Contains
            // filter on pages.
            var sitesids = (await _siteRepository.Query()
                                .Where(e => SiteNetworks.Contains(e.SiteNetwork!.Id))
                                .Select(e =>new Site{Id = e.Id})
                                .ToListAsync(stoppingToken)).ConvertAll(e=>e.Id);
            
            var pages = await _pageRepository.Query()
                .Where(e => e.SiteId != null && sitesids.Contains(e.Site!.Id)).ToListAsync(stoppingToken);
            
            var deserializingLinks = pages
                .Select(page => new
                    { page, pageUrl = _pageHelper.GetPageUrl(page) }).Select(page =>
                    new { page, siteUrl = "https://" + page.page.Site?.Url + page.pageUrl })
                .Select(page => (page: page.page.page, url: page.siteUrl))
                .ToList();

            var tasks = new List<Task>();

            foreach (var link in deserializingLinks)
            {
                // Waiting here, before the task starts, blocks the loop while 100 requests are
                // running.
                await Semaphore.WaitAsync(stoppingToken); 

                tasks.Add(Task.Run(async () =>
                {
                    try
                    {
                        var response = await _httpClient.GetAsync(link.url, stoppingToken);
                        
                        // Acquired only after the response arrives, so HTTP calls still overlap
                        // and only the saves are serialized.
                        await SessionSemaphore.WaitAsync(stoppingToken);
                        try
                        {
                            await _monitorPagesRepository.SaveAsync(new MonitorPages()
                            {
                                Site = link.page.Site,
                                Page = link.page,
                                CreatedOn = DateTime.UtcNow,
                                HttpStatusCode = (int)response.StatusCode,
                            }, stoppingToken);
                        }
                        finally
                        {
                            SessionSemaphore.Release();
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine($"Ошибка при запросе к {link.url}: {ex.Message}");
                    }
                    finally
                    {
                        // Released in finally, so failed requests still free their slot.
                        Semaphore.Release();
                    }
                }, stoppingToken));
            }

            // Дожидаемся завершения всех запросов
            await Task.WhenAll(tasks);
            // Saved records are committed only after all of this cycle's tasks have finished.
            await _monitorPagesRepository.GetSession().Commit(stoppingToken);
            
            // A cancellation during the delay throws, which ends ExecuteAsync.
            await Task.Delay(TimeSpan.FromHours(6), stoppingToken);
        }
    }
}
