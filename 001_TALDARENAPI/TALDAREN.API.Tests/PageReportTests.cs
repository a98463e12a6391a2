/*
 * Checks the page report endpoints for one site with two pages: a service page with a heading and
 * text, and a plain page with neither. Rows with fixed ids for the pipeline and its status are
 * ensured first. Reports are then read through the Filtered endpoint before any report is saved,
 * after one is saved for the service page, and after two mass edits. Each read is narrowed to the
 * site id, so only these two pages come back.
 */
using System.Net.Http.Json;
using System.Text.Json;
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Tests;

/// <summary>Page reports generated from the pages of a site, with the text quality pipeline's statuses.</summary>
[Collection("api")]
public class PageReportTests(ApiFactory api)
{
    /// <summary>
    /// The pipeline and status ids the reports use directly; Ensure writes them if they are absent.
    /// </summary>
    private const int TextQualityPipelineId = 98;
    private const int UnknownStatusId = 643;

    [Fact]
    public async Task ReportsGeneratedForPagesWithPipelineStatuses()
    {
        api.Ensure("backpipeline", TextQualityPipelineId, ", name", ", 'Качество текста'");
        // The status row refers to its pipeline row, so the pipeline is ensured first.
        api.Ensure("backpipelinestatus", UnknownStatusId, ", name, pipelineid", $", 'Неизвестно', {TextQualityPipelineId}");
        // The pipeline is given by id only, through an object that is not saved itself.
        var good = new BackPipelineStatus { Name = ApiFactory.Unique("Хороший "), Pipeline = new BackPipeline { Id = TextQualityPipelineId } };
        var core = new BackOfficeSemanticCore { Keywords = ApiFactory.Unique("ключ ") };
        var priority = new Priority { Name = "Высокий" };
        var responsible = new Employee { Login = ApiFactory.Unique("report-"), Client = new BackOfficeClient { Name = "Сидоров Сидор" } };
        var site = new Site { Url = ApiFactory.Unique("report-") + ".example" };
        var hOne = ApiFactory.Unique("Заголовок ");
        // Only the service page has PageType.Service, an H1 and content, so it is the one expected
        // to show EntityType.Service, a unique H1 and text; the about page is the one without an
        // H1.
        var service = new Page { Url = "services/bus", PageType = PageType.Service, Site = site, HOne = hOne, PageContent = "Текст" };
        var page = new Page { Url = "about", Site = site, PageTitle = "О нас" };
        api.Save(good, core, priority, responsible.Client, responsible, site, service, page);
        var client = api.CreateClient("reports");

        // no saved report: the page gets the unknown status, its entity type from the page type, uniqueness from all pages
        var reports = await Reports(client, new { siteIds = new[] { site.Id } });
        // Order makes the check independent of the endpoint's row order, relying on the service
        // page getting the lower id because it is saved first.
        Assert.Equal([service.Id, page.Id], reports.Select(r => r.GetProperty("entityId").GetInt32()).Order());
        var serviceReport = reports.Single(r => r.GetProperty("entityId").GetInt32() == service.Id);
        Assert.Equal((UnknownStatusId, (int)EntityType.Service, true, true),
            (serviceReport.GetProperty("textQualityPipelineStatusId").GetInt32(), serviceReport.GetProperty("entityType").GetInt32(),
                serviceReport.GetProperty("isHOneUnique").GetBoolean(), serviceReport.GetProperty("haveText").GetBoolean()));
        Assert.StartsWith(site.Url + "/", serviceReport.GetProperty("pageUrlText").GetString());
        // a grid filter "contains" on the entity type compares its text
        Assert.Equal([service.Id], (await Reports(client, new { siteIds = new[] { site.Id }, request = new { filters = new[] { new { member = "EntityType", @operator = "contains", value = "Serv" } } } }))
            .Select(r => r.GetProperty("entityId").GetInt32()));

        // a report saved for the service page, then found by its status and its semantic core
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/PageReport", new
        {
            id = service.Id, textQualityPipelineStatusId = good.Id, uniqueText = true, semanticCores = new[] { new { id = core.Id, name = core.Keywords } }, responsibleId = responsible.Id
        }));
        // Filtering by the new status leaves only the service page, now showing the saved status,
        // uniqueText and the responsible employee's client name.
        reports = await Reports(client, new { siteIds = new[] { site.Id }, textQualityPipelineStatusIds = new[] { good.Id } });
        Assert.Equal([(service.Id, good.Name, true, responsible.Client.Name)], reports.Select(r =>
            (r.GetProperty("entityId").GetInt32(), r.GetProperty("textQualityPipelineStatusName").GetString(), r.GetProperty("uniqueText").GetBoolean(),
                r.GetProperty("responsibleName").GetString())));
        Assert.Equal([service.Id], (await Reports(client, new { siteIds = new[] { site.Id }, semanticCoreIds = new[] { core.Id } })).Select(r => r.GetProperty("entityId").GetInt32()));
        Assert.Equal([page.Id], (await Reports(client, new { siteIds = new[] { site.Id }, hasHOne = false })).Select(r => r.GetProperty("entityId").GetInt32()));

        // a mass operation without a priority leaves the pages without one
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/PageReport/EditMassOperation", new { listPageReports = new[] { service.Id, page.Id }, uniqueText = true }));
        // A mass edit that carries only uniqueText must not assign a priority, so the priority
        // filter finds nothing.
        Assert.Empty(await Reports(client, new { siteIds = new[] { site.Id }, priorityIds = new[] { priority.Id } }));

        // a mass operation gives both pages a priority; the status list is the pipeline's
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/PageReport/EditMassOperation", new { listPageReports = new[] { service.Id, page.Id }, priorityId = priority.Id }));
        reports = await Reports(client, new { siteIds = new[] { site.Id }, priorityIds = new[] { priority.Id } });
        // Ordering on the boolean puts the service page (false) before the plain page (true). The
        // plain page has no saved report, so it keeps the unknown status while the service page
        // keeps the saved one.
        Assert.Equal([("Высокий", good.Id), ("Высокий", UnknownStatusId)], reports.OrderBy(r => r.GetProperty("entityId").GetInt32() == page.Id)
            .Select(r => (r.GetProperty("priorityName").GetString(), r.GetProperty("textQualityPipelineStatusId").GetInt32())));
        // The pipeline's status list has to include the status this test created under it.
        Assert.Contains(good.Name, ApiFactory.Names(await ApiFactory.GetData(await client.GetAsync("api/PageReport/GetTextQualityPipelineStatus"))));
    }

    private static async Task<List<JsonElement>> Reports(HttpClient client, object filter) =>
        (await ApiFactory.GetData(await client.PostAsJsonAsync("api/PageReport/Filtered", filter))).EnumerateArray().ToList();
}
