/*
 * Holds fund records in a DataSet with a single table named Fund, and exposes the table and column
 * names as public string constants so callers can read and write cells by name instead of literal
 * strings. The parameterless constructor builds the empty schema through BuildDataTables. The
 * serialization constructor leaves the schema to the base DataSet, which restores tables and rows
 * from the serialized payload. No key, constraint or relation is declared, so every column accepts
 * DBNull and duplicate rows are stored.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;

#endregion

namespace TALDAREN.Common.Data
{
    /// <summary>
    /// Serializable, together with the SerializationInfo constructor, lets the set travel by binary
    /// serialization. DesignerCategory("Code") makes Visual Studio open the class as code rather
    /// than in a component designer.
    /// </summary>
    [Serializable]
    [DesignerCategory("Code")]
    public class FundData : DataSet
    {
        #region Member Constants

        /// <summary>
        /// These values are const, so they are compiled into every calling assembly. If one is
        /// changed, callers must be rebuilt, or their lookups will name a column that no longer
        /// exists.
        /// </summary>
        public const string FUND_TABLE = "Fund";

        public const string FUNDID_FIELD = "FundID";

        public const string COAGENTID_FIELD = "CoagentID";

        public const string BALANCEDIRECTIONID_FIELD = "BalanceDirectionID";

        public const string FUNDDATE_FIELD = "FundDate";

        public const string BRANCHBANKID_FIELD = "BranchBankID";

        public const string FUNDMONEYTYPEID_FIELD = "FundMoneyTypeID";

        public const string FUNDAMOUNT_FIELD = "FundAmount";

        public const string FACTAMOUNT_FIELD = "FactAmount";

        public const string BANKCOMMISION_FIELD = "BankCommision";

        public const string PREPAYAMOUNT_FIELD = "PrePayAmount";

        public const string EXPORTID_FIELD = "ExportID";

        public const string ISEXPORT_FIELD = "IsExport";

        public const string FUNDTYPEID_FIELD = "FundTypeID";

        public const string CHECKNO_FIELD = "CheckNo";

        public const string CREATEID_FIELD = "CreateID";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string BRANCHID_FIELD = "BranchID";

        public const string ACCOUNTBRANCHID_FIELD = "AccountBranchID";

        public const string FUNDSTATUSID_FIELD = "FundStatusID";

        public const string TIMESTAMP_FIELD = "TimeStamp";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        public FundData()
        {
            BuildDataTables();
        }

        /// <summary>
        /// This constructor does not call BuildDataTables. The base constructor already restores
        /// the Fund table, and adding a second table with that name would raise a
        /// DuplicateNameException.
        /// </summary>
        public FundData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(FUND_TABLE);
            t.Columns.Add(FUNDID_FIELD, typeof(string));
            t.Columns.Add(COAGENTID_FIELD, typeof(string));
            t.Columns.Add(BALANCEDIRECTIONID_FIELD, typeof(string));
            t.Columns.Add(FUNDDATE_FIELD, typeof(DateTime));
            t.Columns.Add(BRANCHBANKID_FIELD, typeof(string));
            t.Columns.Add(FUNDMONEYTYPEID_FIELD, typeof(string));
            // The four money columns are decimal, so sums stay exact in base ten: 0.1 plus 0.2 is
            // stored as 0.3, not a nearby binary fraction as with double.
            t.Columns.Add(FUNDAMOUNT_FIELD, typeof(decimal));
            t.Columns.Add(FACTAMOUNT_FIELD, typeof(decimal));
            t.Columns.Add(BANKCOMMISION_FIELD, typeof(decimal));
            t.Columns.Add(PREPAYAMOUNT_FIELD, typeof(decimal));
            t.Columns.Add(EXPORTID_FIELD, typeof(string));
            t.Columns.Add(ISEXPORT_FIELD, typeof(bool));
            t.Columns.Add(FUNDTYPEID_FIELD, typeof(string));
            t.Columns.Add(CHECKNO_FIELD, typeof(string));
            t.Columns.Add(CREATEID_FIELD, typeof(string));
            t.Columns.Add(CREATETIME_FIELD, typeof(DateTime));
            t.Columns.Add(BRANCHID_FIELD, typeof(string));
            t.Columns.Add(ACCOUNTBRANCHID_FIELD, typeof(string));
            t.Columns.Add(FUNDSTATUSID_FIELD, typeof(string));
            t.Columns.Add(TIMESTAMP_FIELD, typeof(byte[]));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
