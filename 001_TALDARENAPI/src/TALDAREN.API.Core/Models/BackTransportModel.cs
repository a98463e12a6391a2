/*
 * Back-office transport model: name, optional seat count, and optional links to type, manufacturer
 * and transport cluster.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Модель транспорта бэк-офиса
/// </summary>
public class BackTransportModel : BaseModel
{
    public virtual string Name { get; set; }
    public virtual int? NumPlaces { get; set; }
    public virtual BackTransportType TransportType { get; set; }
    public virtual int? TransportTypeId { get; set; }
    public virtual BackTransportManufacturer TransportManufacturer { get; set; }
    public virtual int? TransportManufacturerId { get; set; }
    /// <summary>
    /// ClusterTransport and ClusterTransportId are independent auto-properties, so neither updates
    /// the other.
    /// </summary>
    public virtual BackClusterTransportVehicle ClusterTransport { get; set; }
    public virtual int? ClusterTransportId { get; set; }
}
