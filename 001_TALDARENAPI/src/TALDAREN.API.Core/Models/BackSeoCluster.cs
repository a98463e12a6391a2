namespace TALDAREN.API.Core.Models;

/// <summary>
///     Seo кластер бэк-офиса
/// </summary>
public class BackSeoCluster : BaseModel
{
    public virtual string Name { get; set; }
}
