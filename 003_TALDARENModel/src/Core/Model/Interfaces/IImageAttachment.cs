/*
 * Image attachment that extends file attachments with an optional width and height and an optional
 * horizontal and vertical resolution.
 */
using System;

namespace TALDAREN.Model {

    #region Interface: IImageAttachment

    public interface IImageAttachment : IFileAttachment {
        Nullable<Int32> Width { get; set; }
        Nullable<Int32> Height { get; set; }
        Nullable<Int32> HorizontalResolution { get; set; }
        Nullable<Int32> VerticalResolution { get; set; }
    }

    #endregion
}
