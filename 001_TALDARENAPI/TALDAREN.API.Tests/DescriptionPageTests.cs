/*
 * Drives the description-page endpoints end to end against the shared ApiFactory host. Rows are
 * written straight through NHibernate, and then one client posts a menu node, links the resulting
 * row to a document and a priority, reads it back by page address, and lists documents of one
 * type. The steps must run in that order: the row's id comes from the first call, and the lookup
 * by address needs the link.
 */
using System.Net.Http.Json;
using TALDAREN.API.Core.Models;
using static TALDAREN.API.Tests.ApiFactory;

namespace TALDAREN.API.Tests;

/// <summary>Descriptions of the portal's pages linked to knowledge base documents.</summary>
[Collection("api")]
public class DescriptionPageTests(ApiFactory api)
{
    [Fact]
    public async Task DescriptionPagesFilteredIntoTheKnowledgeBaseTree()
    {
        // Names made unique per run let the Single and Contains checks ignore rows that earlier
        // runs left in the shared database.
        var status = new BackPipelineStatus { Name = ApiFactory.Unique("Актуален ") };
        var type = new KnowledgeBaseDocumentType { Name = "Регламент" };
        var otherType = new KnowledgeBaseDocumentType { Name = "Инструкция" };
        var responsible = new Employee { Login = ApiFactory.Unique("kb-"), Client = new BackOfficeClient { Name = "Петров Пётр Иванович" } };
        var section = new KnowledgeBaseDocuments { Name = ApiFactory.Unique("Раздел "), TypeDocument = type };
        var document = new KnowledgeBaseDocuments
        {
            Name = ApiFactory.Unique("Документ "), EntityUrl = "/kb/1", Parent = section, TypeDocument = type, PipelineStatus = status, Responsible = responsible
        };
        var instruction = new KnowledgeBaseDocuments { Name = ApiFactory.Unique("Инструкция "), TypeDocument = otherType };
        var priority = new Priority { Name = "Срочно", Color = new HtmlColor { ColorValue = "#ff0000" } };
        // Each referenced object is listed before the object that points to it (client before
        // employee, color before priority, section before document), so its row is saved first in
        // the one transaction.
        api.Save(status, type, otherType, responsible.Client, responsible, section, document, instruction, priority.Color, priority);
        var client = api.CreateClient("kb");
        // A fresh page link makes the first grid call create exactly one new description, which is
        // why the result is read with Single.
        var link = "/" + ApiFactory.Unique("page");
        var info = new
        {
            siteMapNodes = new[] { new { title = "Заявки", parentTitle = "Продажи", parentParentTitle = "-", pageLink = link } },
            filter = new { request = new { } }
        };

        // the first look at a page of the menu creates its description
        var row = (await ApiFactory.GetData(await client.PostAsJsonAsync("api/DescriptionPage/GetForGridWithInfo", info))).EnumerateArray().Single();
        Assert.Equal(("Заявки", "Продажи", "", "http://portal.example" + link, "Робот"),
            (Text(row, "name"), Text(row, "section"), Text(row, "subsection"), Text(row, "pageLink"), Text(row, "createdByClientName")));

        // linked to the document, with a priority
        await ApiFactory.GetData(await client.PutAsJsonAsync("api/DescriptionPage", new { id = row.GetProperty("id").GetInt32(), documentId = document.Id, priorityId = priority.Id }));
        row = (await ApiFactory.GetData(await client.PostAsJsonAsync("api/DescriptionPage/GetForGridWithInfo", info))).EnumerateArray().Single();
        Assert.Equal((document.Name, status.Name, "Петров П. И.", "Срочно", "#ff0000"), (Text(row, "documentName"), Text(row, "documentPipelineStatusName"),
            Text(row, "documentResponsibleInitials"), Text(row, "priorityName"), Text(row, "priorityColor")));
        // DescriptionByPage takes the page address from this request header, not the query string,
        // and answers with the linked document's EntityUrl.
        client.DefaultRequestHeaders.Add("pageAdress", link);
        Assert.Equal("/kb/1", (await ApiFactory.GetData(await client.GetAsync("api/DescriptionPage/DescriptionByPage"))).GetString());

        // the documents of one type: the tree keeps the section above the document
        var documents = (await ApiFactory.GetData(await client.GetAsync($"api/DescriptionPage/GetKnowledgeBaseDocuments?typeDocument={type.Id}"))).EnumerateArray().Select(d => Text(d, "name")).ToList();
        Assert.Contains(section.Name, documents);
        Assert.Contains(document.Name, documents);
        Assert.DoesNotContain(instruction.Name, documents);
    }
}
