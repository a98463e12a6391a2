/*
 * Converted variant of a Photo at a given Resolution, with its creation time; PhotoId and Name
 * come from BaseConvertedPhoto.
 */
namespace TALDAREN.API.Core.Models;

/// <summary>
///     Конвертированное фото
/// </summary>
public class ConvertedPhoto : BaseConvertedPhoto
{
    public virtual Photo Photo { get; set; }
    public virtual Resolution Resolution { get; set; }
    public virtual DateTime CreatedOn { get; set; }
    public virtual int? ResolutionId { get; set; }
}
