/*
 * Converted variant of a TransportModelPhoto at a given Resolution, with its creation time; Name
 * and PhotoId come from BaseConvertedPhoto.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Конвертированное фото модели транспорта
/// </summary>
public class TransportConvertedPhoto : BaseConvertedPhoto
{
    public virtual TransportModelPhoto Photo { get; set; }
    public virtual Resolution Resolution { get; set; }
    public virtual DateTime CreatedOn { get; set; }
    public virtual int? ResolutionId { get; set; }
}
