/*
 * File attachment that adds a file name and description to general file metadata.
 */
namespace TALDAREN.Model {

    #region Interface: IFileAttachment

    public interface IFileAttachment : IGeneralFileAttachment {
        string FileName { get; set; }        
        string Description { get; set; }
    }

    #endregion
}
