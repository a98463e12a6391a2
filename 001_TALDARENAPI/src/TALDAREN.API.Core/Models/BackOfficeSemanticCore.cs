/*
 * Back-office keyword phrase with its search frequencies, optional links to an SEO subcluster,
 * pipeline status and way type, money limits stored per way type, and its creator.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Семантическое ядро (ключевые фразы) бэк-офиса
/// </summary>
public class BackOfficeSemanticCore : BaseModel
{
    public virtual string Keywords { get; set; }
    public virtual FrequencyCategory? FrequencyCategory { get; set; }
    public virtual string GeoDependency { get; set; }
    public virtual int BaseFrequency { get; set; }
    public virtual int AccurateFrequency { get; set; }
    public virtual BackSeoSubCluster SeoSubCluster { get; set; }
    public virtual int? SeoSubClusterId { get; set; }
    public virtual BackPipelineStatus PipelineStatus { get; set; }
    public virtual int? PipelineStatusId { get; set; }
    /// <summary>
    /// Each navigation property and its ...Id property are separate auto-properties, so setting one
    /// does not change the other.
    /// </summary>
    public virtual TransportWayType WayType { get; set; }
    public virtual int? WayTypeId { get; set; }
    /// <summary>
    /// These four way-type figures are kept on the row itself as ints and read 0 when never set.
    /// </summary>
    public virtual int WayTypeAverageProfitPerOrder { get; set; }
    public virtual int WayTypeMaxMarketingBudget { get; set; }
    public virtual int WayTypeMaxLeadPrice { get; set; }
    public virtual int WayTypeMaxVisitorPrice { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
