namespace TALDAREN.API.Core.Models;

/// <summary>
///     Модель транспорта
/// </summary>
public class TransportModel : BaseModel
{
    public virtual string Name { get; set; }
    public virtual string NameInBack { get; set; }
    public virtual string Url { get; set; }
    public virtual string Country { get; set; }
    public virtual string ClusterTransportName { get; set; }
    public virtual int? NumPlaces { get; set; }
    public virtual int? ClassId { get; set; }
    public virtual bool IsShowNumPlaces { get; set; }

    /// <summary>Модель есть в бэк-офисе (больше 0); ставит синхронизация с бэк-офисом</summary>
    public virtual int IsBackExist { get; set; }

    /// <summary>Видна на сайте, для которого выбрана (заполняют выборки)</summary>
    public virtual bool IsVisibleInSite { get; set; }

    /// <summary>Временно недоступна на сайте, для которого выбрана (заполняют выборки)</summary>
    public virtual bool IsTempUnableInSite { get; set; }

    public virtual BackTransportModel BackTransportModel { get; set; }
    public virtual int? BackTransportModelId { get; set; }
    public virtual TransportType TransportType { get; set; }
    public virtual int? TransportTypeId { get; set; }
    public virtual IList<TransportModelSiteData> CurrentSitesData { get; set; } = new List<TransportModelSiteData>();
    public virtual IList<Service> Services { get; set; } = new List<Service>();
    public virtual IList<Photo> Photos { get; set; } = new List<Photo>();
    public virtual Employee CreatedBy { get; set; }
    public virtual int? CreatedById { get; set; }
    public virtual DateTime CreatedOn { get; set; }
}
