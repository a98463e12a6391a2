/*
 * Wraps a single two-column table named ID, holding a string identifier and a byte-array
 * timestamp, in a serializable DataSet. The default constructor builds the schema, and the
 * serialization constructor lets the base class restore it.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

#endregion

namespace TALDAREN.Common.Data
{
    [Serializable]
    [DesignerCategory("Code")]
    public class IDData : DataSet
    {
        #region Member Constants

        // Constants
        public const string ID_TABLE = "ID";

        /// <summary>
        /// The table and this column share the name "ID". DataSet keeps table names and column
        /// names in separate collections, so the clash is allowed.
        /// </summary>
        public const string ID_FIELD = "ID";

        public const string TIMESTAMP_FIELD = "TimeStamp";

        #endregion

        #region Constructors

        public IDData()
        {
            BuildDataTables();
        }

        public IDData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(ID_TABLE);
            t.Columns.Add(ID_FIELD, typeof(string));
            t.Columns.Add(TIMESTAMP_FIELD, typeof(byte[]));
            Tables.Add(t);
        }

        #endregion
    }
}
