/*
 * Named SEO cluster with the employee who created it and when.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Seo кластер
/// </summary>
public class TaldarenSeoCluster : BaseModel
{
    public virtual string Name { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
