namespace TALDAREN.API.Core.Models;

/// <summary>
///     Кластер (ссылка на кластер транспорта бэк-офиса)
/// </summary>
public class Cluster : BaseModel
{
    public virtual int? ClusterId { get; set; }
}
