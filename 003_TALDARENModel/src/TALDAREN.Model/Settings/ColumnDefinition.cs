/*
 * Describes one column of a module's table layout, stored as XML.
 */
using System;
using System.Xml.Serialization;

namespace TALDAREN.Model
{
    [System.Diagnostics.DebuggerDisplay("ColumnDefinition {ColumnType} ({Order})")]
    public class ColumnDefinition : IEquatable<ColumnDefinition>, IColumn
    {
        public ColumnDefinition()
        {
            IsReadOnly = true;
            IsVisible = true;
        }

        public ColumnType ColumnType { get; set; }
        public ModuleType Module { get; set; }

        public int Order { get; set; }

        [XmlElement(ElementName = "Width", IsNullable = true)]
        public double? Width { get; set; }

        /// <summary>
        /// XmlSerializer finds this method by its name, so the Width element is written only when a
        /// width is set.
        /// </summary>
        public bool ShouldSerializeWidth() => Width.HasValue;

        public bool IsReadOnly { get; set; }
        public bool IsVisible { get; set; }

        /// <summary>
        /// Order, width and the flags are ignored, so two columns match whenever type and module
        /// agree.
        /// </summary>
        public bool Equals(ColumnDefinition other)
        {
            return other != null && this.ColumnType == other.ColumnType && this.Module == other.Module;
        }
    }
}
