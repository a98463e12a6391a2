/*
 * Back-office transport cluster: name, string sequence number, optional type and comfort-class
 * links, and a seat range.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Кластер транспорта бэк-офиса
/// </summary>
public class BackClusterTransportVehicle : BaseModel
{
    public virtual string Name { get; set; }
    public virtual string SequenceNumber { get; set; }
    public virtual int? VehicleTypeId { get; set; }
    public virtual BackTransportType VehicleType { get; set; }
    public virtual BackTransportComfortClass ComfortClass { get; set; }
    public virtual int? ComfortClassId { get; set; }
    /// <summary>
    /// Both seat bounds are plain ints that read 0 when never set.
    /// </summary>
    public virtual int NumPlacesMin { get; set; }
    public virtual int NumPlacesMax { get; set; }
}
