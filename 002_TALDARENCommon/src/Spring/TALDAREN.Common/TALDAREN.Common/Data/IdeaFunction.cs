/*
 * Holds rows that pair an IdeaSourceID with a FunctionPointID, as a DataSet with a single
 * IdeaFunction table of four string columns. Creating the set directly builds the empty schema,
 * and deserializing restores schema and rows through the base class.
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
    public class IdeaFunctionData : DataSet
    {
        #region Member Constants

        public const string IDEAFUNCTION_TABLE = "IdeaFunction";

        public const string IDEAFUNCTIONID_FIELD = "IdeaFunctionID";

        /// <summary>
        /// IdeaSourceID shares its name with the key column of IdeaSourceData, but no DataRelation
        /// is declared. Matching rows across the two sets is left to callers.
        /// </summary>
        public const string IDEASOURCEID_FIELD = "IdeaSourceID";

        public const string FUNCTIONPOINTID_FIELD = "FunctionPointID";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        public IdeaFunctionData()
        {
            BuildDataTables();
        }

        public IdeaFunctionData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(IDEAFUNCTION_TABLE);
            t.Columns.Add(IDEAFUNCTIONID_FIELD, typeof(string));
            t.Columns.Add(IDEASOURCEID_FIELD, typeof(string));
            t.Columns.Add(FUNCTIONPOINTID_FIELD, typeof(string));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
