/*
 * SEO-quality report for one page of any entity type: copied page texts, has-text and uniqueness
 * flags, priority, text-quality status, responsible employee, linked keyword phrases and creator.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Отчёт по странице (SEO-качество текста)
/// </summary>
public class PageReport : BaseModel
{
    public virtual EntityType EntityType { get; set; }
    /// <summary>
    /// EntityType together with EntityId identify the reported entity; EntityId may be null.
    /// </summary>
    public virtual int? EntityId { get; set; }
    public virtual Site Site { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual string PageName { get; set; }
    public virtual string PageUrl { get; set; }
    public virtual string PageUrlText { get; set; }
    public virtual string ReferencedEntityUrl { get; set; }
    public virtual string HOne { get; set; }
    public virtual string PageTitle { get; set; }
    public virtual string PageDescription { get; set; }
    /// <summary>
    /// HaveText and the four uniqueness flags are plain bools that default to false.
    /// </summary>
    public virtual bool HaveText { get; set; }
    public virtual bool IsHOneUnique { get; set; }
    public virtual bool IsTitleUnique { get; set; }
    public virtual bool IsDecriptionUnique { get; set; }
    public virtual bool UniqueText { get; set; }
    public virtual Priority Priority { get; set; }
    public virtual int? PriorityId { get; set; }
    public virtual BackPipelineStatus PipelineStatus { get; set; }
    /// <summary>
    /// The Id paired with PipelineStatus is named TextQualityPipelineStatusId, and the two are
    /// independent auto-properties.
    /// </summary>
    public virtual int? TextQualityPipelineStatusId { get; set; }
    public virtual Employee Responsible { get; set; }
    public virtual int? ResponsibleId { get; set; }
    /// <summary>
    /// Starts as an empty list, so callers can add phrases without a null check.
    /// </summary>
    public virtual IList<BackOfficeSemanticCore> SemanticCores { get; set; } = new List<BackOfficeSemanticCore>();
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
