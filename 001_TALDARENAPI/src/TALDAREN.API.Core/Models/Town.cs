/*
 * Town with a country, macroregion, microregion and settlement type; only Country and Microregion
 * also have Id properties.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Город
/// </summary>
public class Town : BaseModel
{
    public virtual string Name { get; set; }
    public virtual Country Country { get; set; }
    public virtual int? CountryId { get; set; }
    public virtual Macroregion Macroregion { get; set; }
    public virtual Microregion Microregion { get; set; }
    public virtual int? MicroregionId { get; set; }
    public virtual CityType Type { get; set; }
}
