/*
 * Site network settings: name, sort order, legal and licence texts, ages, WorkTimeDisp, sitemap
 * rules, robots text and a canonical-link flag.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Сеть сайтов
/// </summary>
public class SiteNetwork : BaseModel
{
    public virtual string Name { get; set; }
    /// <summary>
    /// Sort and UseCanonical read 0 and false when never set.
    /// </summary>
    public virtual int Sort { get; set; }
    public virtual string ProjectNameLegal { get; set; }
    public virtual string Ages { get; set; }
    public virtual string WorkTimeDisp { get; set; }
    public virtual string LicenceName { get; set; }
    public virtual string SitemapExpressions { get; set; }
    public virtual string SitemapExclusion { get; set; }
    public virtual bool UseCanonical { get; set; }
    public virtual string Robots { get; set; }
}
