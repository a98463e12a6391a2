/*
 * SEO planning entry tying a subcluster and cluster to a site and network, with optional town,
 * microregion and priority Ids, a status, an assigned employee and a creator.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Seo планирование подкластера по сайту
/// </summary>
public class SeoPlanning : BaseModel
{
    public virtual TaldarenSeoSubCluster SeoSubCluster { get; set; }
    public virtual int? SeoSubClusterId { get; set; }
    public virtual TaldarenSeoCluster SeoCluster { get; set; }
    public virtual Site Site { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    /// <summary>
    /// TownId, MicroregionId and PriorityId are bare Ids with no matching object property in this
    /// class.
    /// </summary>
    public virtual int? TownId { get; set; }
    public virtual int? MicroregionId { get; set; }
    public virtual int? PriorityId { get; set; }
    public virtual TaldarenPipelineStatus PipelineStatus { get; set; }
    public virtual Employee Employee { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
