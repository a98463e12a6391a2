/*
 * Back-office SEO subcluster, named and optionally attached to a parent cluster by object or by
 * SeoClusterId.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Seo подкластер бэк-офиса
/// </summary>
public class BackSeoSubCluster : BaseModel
{
    public virtual string Name { get; set; }
    public virtual BackSeoCluster SeoCluster { get; set; }
    public virtual int? SeoClusterId { get; set; }
}
