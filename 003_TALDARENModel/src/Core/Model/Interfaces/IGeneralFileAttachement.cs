/*
 * File metadata on top of the inherited GUID: a CRC, the file size and the file date, each
 * optional.
 */
using System;

namespace TALDAREN.Model {

    #region Interface: IGeneralFileAttachment

    public interface IGeneralFileAttachment : IAttachment {
        Nullable<double> CRC { get; set; }
        Nullable<int> FileSize { get; set; }
        Nullable<DateTime> FileDate { get; set; }
    }
    #endregion
}
