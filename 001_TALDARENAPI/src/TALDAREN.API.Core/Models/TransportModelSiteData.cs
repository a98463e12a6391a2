/*
 * Per-site settings of a transport model: the model's link to a site or a site network, its
 * visibility, temporary-unavailability and homepage-vehicles flags, and the employee who created
 * it.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Данные модели транспорта на сайте
/// </summary>
public class TransportModelSiteData : BaseModel
{
    public virtual Site Site { get; set; }
    public virtual int? SiteId { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual TransportModel TransportModel { get; set; }
    public virtual int? TransportModelId { get; set; }
    public virtual bool IsVisible { get; set; }
    public virtual bool IsTempUnable { get; set; }
    public virtual bool ShowVehiclesOnHomepage { get; set; }
    public virtual Employee CreatedBy { get; set; }
}
