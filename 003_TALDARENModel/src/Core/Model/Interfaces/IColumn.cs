/*
 * Settings for one module column: its type, position, visibility, read-only flag and optional
 * width.
 */
using System;

namespace TALDAREN.Model {

    #region IColumn

    public interface IColumn {
        ColumnType ColumnType { get; set; }
        ModuleType Module { get; set; }
        int Order { get; set; }        
        bool IsReadOnly { get; set; }
        bool IsVisible { get; set; }
        Nullable<double> Width { get; set; }
    }
    #endregion
}
