/*
 * Supplies the array of types that define the database.
 */
using System;

namespace TALDAREN.Model {

    #region Interface: IDBResolver
    
    public interface IDBResolver {        
        Type[] GetDatabaseDefinitions();
    }
    #endregion
}
