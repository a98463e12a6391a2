/*
 * Audit fields that record who created and last changed an entity, and when.
 */
using System;

namespace TALDAREN.Model {
    #region Interface: IChangeLogger

    public interface IChangeLogger {        
        Nullable<DateTime> CreatedOn { get; set; }
        string CreatedBy { get; set; }
        Nullable<DateTime> ModifiedOn { get; set; }
        string ModifiedBy { get; set; }
    }
    #endregion
}
