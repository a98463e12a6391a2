/*
 * Persisted photo of a transport model. It links to the model by TransportModelId, and to a site
 * or a site network by their ids. It keeps the file and icon links, alt text, title and comment, a
 * main-photo flag and ordering values, and records who created it and when.
 */
using TALDAREN.Common.Enums;

namespace TALDAREN.API.Core.Models;

/// <summary>
///     Фото модели транспорта
/// </summary>
public class TransportModelPhoto : BasePhoto
{
    /// <summary>Тип сущности папки фото: фото модели транспорта лежат в папке модели (см. FolderFileStorageService); не хранится</summary>
    public virtual EntityType EntityType => EntityType.Transport;
    public virtual int? TransportModelId { get; set; }
    public virtual TransportModel TransportModel { get; set; }
    public virtual int Type { get; set; }
    public virtual string Alt { get; set; }
    public virtual string Title { get; set; }
    public virtual string Comment { get; set; }
    public virtual string PhotoLink { get; set; }
    public virtual string IconLink { get; set; }
    public virtual bool IsMainPhoto { get; set; }
    /// <summary>
    /// Sort, the nullable SortId and OrderIndex are three separate ordering values, and this class
    /// does not say which one orders the photos.
    /// </summary>
    public virtual int Sort { get; set; }
    public virtual int? SortId { get; set; }
    public virtual int OrderIndex { get; set; }
    public virtual Site Site { get; set; }
    public virtual int? SiteId { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    /// <summary>
    /// The initials are kept as text next to CreatedBy, so they can be read without loading the
    /// Employee.
    /// </summary>
    public virtual string CreatedByInitials { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
