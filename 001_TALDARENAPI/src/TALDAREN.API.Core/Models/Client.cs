/*
 * Site-network client record with a description, a show-on-site flag, an optional network link and
 * its creator.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Клиент (контрагент) сети сайтов, показываемый на сайтах
/// </summary>
public class Client : BaseModel
{
    public virtual string Name { get; set; }
    public virtual string Description { get; set; }
    public virtual bool ShowOnSite { get; set; }
    public virtual SiteNetwork SiteNetwork { get; set; }
    public virtual int? SiteNetworkId { get; set; }
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    /// <summary>
    /// Left unset, CreatedOn holds DateTime.MinValue.
    /// </summary>
    public virtual DateTime CreatedOn { get; set; }
}
