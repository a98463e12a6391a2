/*
 * Base contract for attachments, each identified by an optional GUID.
 */
using System;

namespace TALDAREN.Model {

    #region Interface: IAttachment
    
    public interface IAttachment {
        Nullable<Guid> GUID {get;set;}
    }
    #endregion
}
