/*
 * Provides a DataSet with one IDConfig table of four string columns. BuildDataTables creates the
 * table on direct construction, and the base DataSet restores it on deserialization.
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
    public class IDConfigData : DataSet
    {
        #region Member Constants

        public const string IDCONFIG_TABLE = "IDConfig";

        public const string IDCONFIGID_FIELD = "IDConfigID";

        public const string IDNAME_FIELD = "IDName";

        public const string CONFIGCONTENT_FIELD = "ConfigContent";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        public IDConfigData()
        {
            BuildDataTables();
        }

        public IDConfigData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// No primary key or unique constraint is set, so two rows with the same IDConfigID are
        /// both accepted.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(IDCONFIG_TABLE);
            t.Columns.Add(IDCONFIGID_FIELD, typeof(string));
            t.Columns.Add(IDNAME_FIELD, typeof(string));
            // ConfigContent is plain text. Any structure inside it is interpreted by the code that
            // reads it, not by this set.
            t.Columns.Add(CONFIGCONTENT_FIELD, typeof(string));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
