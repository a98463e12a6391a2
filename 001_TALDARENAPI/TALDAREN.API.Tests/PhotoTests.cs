/*
 * Covers photos stored as files under the configured FileStorage folders and as rows reached
 * through the photo, file and transport photo endpoints, plus the PictureService conversion. The
 * first test takes one site's photos through upload, save, listing, re-sorting, serving and
 * deletion, and reads the list back through Photos after each step. The second does the same for a
 * transport model, including a converted file in a subfolder. The third writes a source file and
 * two resolutions, then polls until the photo is marked converted.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using NHibernate;
using NHibernate.Linq;
using SkiaSharp;
using TALDAREN.API.Core.Models;
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Tests;

/// <summary>Photos of an entity in the file storage folder, the file controller and the picture conversion.</summary>
[Collection("api")]
public class PhotoTests(ApiFactory api)
{
    [Fact]
    public async Task PhotoUploadedListedResortedServedAndDeleted()
    {
        var employee = new Employee { Login = ApiFactory.Unique("photo-"), Client = new BackOfficeClient { Name = "Сидоров Иван" } };
        var site = new Site { Url = ApiFactory.Unique("photo-") + ".example" };
        api.Save(employee.Client, employee, site);
        var client = api.CreateClient(employee.Login);
        // An entity's files are kept under FileStorage:Mts, then the entity type name, then the
        // entity id; the test builds this path to check the files directly.
        var folder = Path.Combine(api.Services.GetRequiredService<IConfiguration>()["FileStorage:Mts"]!, nameof(EntityType.Site), site.Id.ToString());

        // two files uploaded and saved as photos of the site
        var names = new List<string>();
        // The sort value also sets the image width, 4 or 8 pixels, so the two uploads differ in
        // bytes.
        foreach (var (title, sort) in new[] { ("первое", 1), ("второе", 2) })
        {
            // UploadPhoto returns the stored file's name, and the EntityPhoto call that follows
            // records that name as a photo of the site.
            var name = (await ApiFactory.GetData(await client.PostAsJsonAsync("api/Photo/UploadPhoto",
                new { entityType = EntityType.Site, entityId = site.Id, extension = ".png", fileData = Png(4 * sort, 4) }))).GetString();
            await ApiFactory.GetData(await client.PostAsJsonAsync("api/Photo/EntityPhoto",
                new { entityType = EntityType.Site, entityId = site.Id, photoName = name, oldName = name, title, sort, photoType = PhotoTypes.Logo }));
            names.Add(name);
        }
        Assert.True(File.Exists(Path.Combine(folder, names[1])));
        Assert.Equal(["первое", "второе"], (await Photos(client, site.Id)).Select(p => p.GetProperty("title").GetString()));
        // The creator's two-part client name comes back as the surname plus a first initial.
        Assert.Equal("Сидоров И.", (await Photos(client, site.Id))[0].GetProperty("createdByInitials").GetString());

        // re-sorted: the first moves to the second place
        var first = (await Photos(client, site.Id))[0].GetProperty("id").GetInt32();
        // Moving the photo from sort 1 to sort 2 shifts the other photo from 2 to 1, so the titles
        // swap in the sorted list.
        Assert.Equal(HttpStatusCode.OK, (await client.PutAsJsonAsync("api/Photo/UpdateSort", new { photoId = first, oldSort = 1, newSort = 2 })).StatusCode);
        Assert.Equal(["второе", "первое"], (await Photos(client, site.Id)).Select(p => p.GetProperty("title").GetString()));

        // the file controller serves the stored image
        var image = await ApiFactory.GetData(await client.GetAsync($"api/File/GetImageByType?name={names[1]}&type={(int)EntityType.Site}&entityId={site.Id}"));
        // The file endpoint returns the image as base64 in data, and the decoded bytes must equal
        // the stored file.
        Assert.Equal(await File.ReadAllBytesAsync(Path.Combine(folder, names[1])), image.GetBytesFromBase64());

        // deleted: its file is gone and the photo behind it moves up
        var second = (await Photos(client, site.Id))[0].GetProperty("id").GetInt32();
        Assert.True((await ApiFactory.GetData(await client.DeleteAsync($"api/Photo/delete/{second}"))).GetBoolean());
        Assert.False(File.Exists(Path.Combine(folder, names[1])));
        Assert.Equal([("первое", 1)], (await Photos(client, site.Id)).Select(p => (p.GetProperty("title").GetString(), p.GetProperty("sort").GetInt32())));

        // an entity type that has no photos: answered with the request, nothing saved
        var echoed = await ApiFactory.GetData(await client.PostAsJsonAsync("api/Photo/EntityPhoto", new { entityType = EntityType.Town, entityId = site.Id, photoName = "x.png", oldName = "x.png" }));
        Assert.Equal("x.png", echoed.GetProperty("photoName").GetString());
        Assert.Empty(await Photos(client, site.Id, EntityType.Town));
    }

    [Fact]
    public async Task TransportModelPhotoUploadedDownloadedAndDeletedInOneFolder()
    {
        var employee = new Employee { Login = ApiFactory.Unique("transport-photo-") };
        var model = new TransportModel { Name = ApiFactory.Unique("Модель ") };
        api.Save(employee, model);
        var client = api.CreateClient(employee.Login);
        var folder = Path.Combine(api.Services.GetRequiredService<IConfiguration>()["FileStorage:Mts"]!, nameof(EntityType.Transport), model.Id.ToString());
        var data = Png(8, 4);

        // uploaded and saved as a photo of the model, then downloaded with the same bytes
        var name = (await ApiFactory.GetData(await client.PostAsJsonAsync("api/Photo/UploadPhoto",
            new { entityType = EntityType.Transport, entityId = model.Id, extension = ".png", fileData = data }))).GetString();
        await ApiFactory.GetData(await client.PostAsJsonAsync("api/Photo/EntityPhoto", new { entityType = EntityType.Transport, entityId = model.Id, photoName = name, oldName = name, sort = 1 }));
        var id = (await Photos(client, model.Id, EntityType.Transport)).Single().GetProperty("id").GetInt32();
        var download = await ApiFactory.GetData(await client.GetAsync($"api/Photo/FileDataForDownload?id={id}&isTransportModel=true"));
        Assert.Equal(data, download.GetProperty("fileData").GetBytesFromBase64());

        // deleted with its converted file
        api.Save(new TransportConvertedPhoto { Name = name + "_4x2.webp", Photo = new TransportModelPhoto { Id = id } });
        Directory.CreateDirectory(Path.Combine(folder, "converted"));
        await File.WriteAllBytesAsync(Path.Combine(folder, "converted", name + "_4x2.webp"), data);
        Assert.True((await ApiFactory.GetData(await client.DeleteAsync($"api/TransportModelPhoto/delete/{id}"))).GetBoolean());
        Assert.Equal([], Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories));
    }

    [Fact]
    public async Task PictureServiceConvertsAPngToWebpPerResolution()
    {
        var site = new Site { Url = ApiFactory.Unique("picture-") + ".example" };
        var photo = new Photo { EntityType = EntityType.Site, PhotoName = "picture.png", PhotoType = PhotoTypes.FavIcon };
        // One resolution gives only a width and the other only a height; from the 40 by 20 source
        // they come out as 20x10 and 10x5, keeping the 2:1 ratio.
        api.Save(site, new Resolution { Width = 20, PhotoType = PhotoTypes.FavIcon }, new Resolution { Height = 5, PhotoType = PhotoTypes.FavIcon });
        // The photo's entity id exists only after the site is saved, so the photo is saved in a
        // second call.
        photo.EntityId = site.Id;
        api.Save(photo);
        var folder = Path.Combine(api.Services.GetRequiredService<IConfiguration>()["FileStorage:Obmeno"]!, nameof(EntityType.Site), site.Id.ToString());
        Directory.CreateDirectory(folder);
        await File.WriteAllBytesAsync(Path.Combine(folder, photo.PhotoName), Png(40, 20));

        // the service runs once at the start of a host outside Development
        await using (var host = api.WithWebHostBuilder(builder => builder.UseEnvironment("Production").UseSetting("HostedServices:PictureService", "true")))
        {
            // Creating a client starts the host and the service; the using block disposes the host
            // before the results are read.
            host.CreateClient();
            // Up to 100 checks at 200 ms each, stopping once IsConverted is set on the photo row.
            for (var attempt = 0; attempt < 100 && !await Converted(photo.Id); attempt++)
                await Task.Delay(200);
        }

        using var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession();
        var resolutions = await session.Query<Resolution>().Where(r => r.PhotoType == PhotoTypes.FavIcon).ToListAsync();
        var converted = await session.Query<ConvertedPhoto>().Where(c => c.Photo.Id == photo.Id).ToListAsync();
        // Every FavIcon resolution in the database, including any left by earlier runs, must have
        // a converted row for this photo.
        Assert.Equal(resolutions.Select(r => r.Id).Order(), converted.Select(c => c.Resolution.Id).Order());
        using var webp = SKBitmap.Decode(Path.Combine(folder, "converted", "picture.png_20x10.webp"));
        Assert.Equal((20, 10), (webp.Width, webp.Height));
        Assert.True(File.Exists(Path.Combine(folder, "converted", "picture.png_10x5.webp")));
    }

    /// <summary>
    /// A new session for each check makes each poll read the flag from the database.
    /// </summary>
    private async Task<bool> Converted(int photoId)
    {
        using var session = api.Services.GetRequiredService<ISessionFactory>().OpenSession();
        return (await session.GetAsync<Photo>(photoId)).IsConverted;
    }

    /// <summary>
    /// Sorts by Sort ascending (sortDirection 0), which the title-order checks rely on.
    /// </summary>
    private static async Task<List<JsonElement>> Photos(HttpClient client, int entityId, EntityType entityType = EntityType.Site) =>
        (await ApiFactory.GetData(await client.PostAsJsonAsync("api/Photo/Filtered",
            new { entityType, entityId, request = new { sorts = new[] { new { member = "Sort", sortDirection = 0 } } } }))).EnumerateArray().ToList();

    private static byte[] Png(int width, int height)
    {
        using var bitmap = new SKBitmap(width, height);
        bitmap.Erase(SKColors.Teal);
        using var image = SKImage.FromBitmap(bitmap);
        return image.Encode(SKEncodedImageFormat.Png, 100).ToArray();
    }
}
