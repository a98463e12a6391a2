/*
 * SEO subcluster under a cluster, with a priority, an assigned employee, weight, time and budget
 * figures, holding-post weights and a creator.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Seo подкластер
/// </summary>
public class TaldarenSeoSubCluster : BaseModel
{
    public virtual string Name { get; set; }
    public virtual TaldarenSeoCluster SeoCluster { get; set; }
    public virtual int? SeoClusterId { get; set; }
    public virtual Priority Priority { get; set; }
    public virtual int? PriorityId { get; set; }
    public virtual Employee Employee { get; set; }
    public virtual int? EmployeeId { get; set; }
    /// <summary>
    /// Weight, Time and Budget are plain ints that read 0 when unset.
    /// </summary>
    public virtual int Weight { get; set; }
    public virtual int Time { get; set; }
    public virtual int Budget { get; set; }
    /// <summary>
    /// Starts as an empty list, so weights can be added without a null check.
    /// </summary>
    public virtual IList<HoldingPostWeight> HoldingPostWeights { get; set; } = new List<HoldingPostWeight>();
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
