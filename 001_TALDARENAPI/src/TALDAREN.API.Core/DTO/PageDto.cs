/*
 * A site page with its name, URL, H1, title, description and the content shown above and below.
 */
namespace TALDAREN.DTO;

/// <summary>
///     Страница сайта
/// </summary>
public class PageDto : BaseDto
{
    public string Name { get; set; }

    public string Url { get; set; }

    public string HOne { get; set; }

    public string PageTitle { get; set; }

    public string PageDescription { get; set; }

    public string PageContent { get; set; }

    public string PageContentBottom { get; set; }
}
