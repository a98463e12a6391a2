/*
 * Defines a DataSet with one statistics table holding, per CoagentID, twenty-five decimal sum
 * columns named FT0001SUM through FT0025SUM. The parameterless constructor builds the 26 columns
 * in BuildDataTables, and the serialization constructor restores them from the stream. The table
 * itself computes nothing: the sum columns are plain storage with no Expression, so their values
 * must be filled in by whoever loads the DataSet.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CStatCoagentData : DataSet {

        public const string CSTATCOAGENT_TABLE = "CStatCoagent";

        /// <summary>
        /// CoagentID is the only string column and the only one without a number. Nothing makes it
        /// unique, so two rows for the same CoagentID can coexist.
        /// </summary>
        public const string COAGENTID_FIELD = "CoagentID";

        /// <summary>
        /// Each sum constant's name and value follow one pattern: FT, then a four-digit zero-padded
        /// number, then SUM, so the 25th is FT0025SUM. Adding a 26th means adding a new constant
        /// and a matching Add call in BuildDataTables.
        /// </summary>
        public const string FT0001SUM_FIELD = "FT0001SUM";

        public const string FT0002SUM_FIELD = "FT0002SUM";

        public const string FT0003SUM_FIELD = "FT0003SUM";

        public const string FT0004SUM_FIELD = "FT0004SUM";

        public const string FT0005SUM_FIELD = "FT0005SUM";

        public const string FT0006SUM_FIELD = "FT0006SUM";

        public const string FT0007SUM_FIELD = "FT0007SUM";

        public const string FT0008SUM_FIELD = "FT0008SUM";

        public const string FT0009SUM_FIELD = "FT0009SUM";

        public const string FT0010SUM_FIELD = "FT0010SUM";

        public const string FT0011SUM_FIELD = "FT0011SUM";

        public const string FT0012SUM_FIELD = "FT0012SUM";

        public const string FT0013SUM_FIELD = "FT0013SUM";

        public const string FT0014SUM_FIELD = "FT0014SUM";

        public const string FT0015SUM_FIELD = "FT0015SUM";

        public const string FT0016SUM_FIELD = "FT0016SUM";

        public const string FT0017SUM_FIELD = "FT0017SUM";

        public const string FT0018SUM_FIELD = "FT0018SUM";

        public const string FT0019SUM_FIELD = "FT0019SUM";

        public const string FT0020SUM_FIELD = "FT0020SUM";

        public const string FT0021SUM_FIELD = "FT0021SUM";

        public const string FT0022SUM_FIELD = "FT0022SUM";

        public const string FT0023SUM_FIELD = "FT0023SUM";

        public const string FT0024SUM_FIELD = "FT0024SUM";

        public const string FT0025SUM_FIELD = "FT0025SUM";

        /// <summary>
        /// Deserialization constructor: the base class restores the table, and calling
        /// BuildDataTables here as well would add a duplicate table and throw.
        /// </summary>
        public CStatCoagentData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CStatCoagentData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Column ordinals follow the Add order: CoagentID is 0 and FT000nSUM lands at ordinal n,
        /// so FT0010SUM is at 10 and FT0025SUM at 25.
        /// </summary>
        private void BuildDataTables() {
            DataTable tableCStatCoagent = new DataTable(CStatCoagentData.CSTATCOAGENT_TABLE);
            DataColumnCollection columnCStatCoagent = tableCStatCoagent.Columns;
            columnCStatCoagent.Add(CStatCoagentData.COAGENTID_FIELD, typeof(string));
            // Every sum column is decimal with no DefaultValue, so an unfilled cell is
            // DBNull.Value rather than 0, and casting it directly to decimal throws an
            // InvalidCastException. DataTable.Compute with SUM skips such null cells.
            columnCStatCoagent.Add(CStatCoagentData.FT0001SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0002SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0003SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0004SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0005SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0006SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0007SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0008SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0009SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0010SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0011SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0012SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0013SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0014SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0015SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0016SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0017SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0018SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0019SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0020SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0021SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0022SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0023SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0024SUM_FIELD, typeof(decimal));
            columnCStatCoagent.Add(CStatCoagentData.FT0025SUM_FIELD, typeof(decimal));
            this.Tables.Add(tableCStatCoagent);
        }
    }
}
