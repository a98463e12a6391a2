/*
 * Holds job balance lines in a DataSet with a single JobBalance table of 19 columns. They cover
 * job and sequence, direction, coagent, fee and money types, amounts, account and branch, audit
 * stamps, a byte-array timestamp and a status. Direct construction builds that schema, and
 * deserialization leaves it to the base class. JobBalanceInfoData repeats these 19 columns in the
 * same order and appends more, so positions 0 to 18 mean the same in both tables.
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
    public class JobBalanceData : DataSet
    {
        #region Member Constants

        public const string JOBBALANCE_TABLE = "JobBalance";

        public const string JOBBALANCEID_FIELD = "JobBalanceID";

        public const string JOBID_FIELD = "JobID";

        public const string SEQ_FIELD = "Seq";

        public const string BALANCEDIRECTIONID_FIELD = "BalanceDirectionID";

        public const string COAGENTID_FIELD = "CoagentID";

        public const string FEETYPEID_FIELD = "FeeTypeID";

        public const string MONEYTYPEID_FIELD = "MoneyTypeID";

        public const string AMOUNT_FIELD = "Amount";

        public const string UNITPRICE_FIELD = "UnitPrice";

        public const string UNITNUMBER_FIELD = "UnitNumber";

        public const string ACCOUNTID_FIELD = "AccountID";

        public const string BRANCHID_FIELD = "BranchID";

        public const string CREATEID_FIELD = "CreateID";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string UPDATEID_FIELD = "UpdateID";

        public const string UPDATETIME_FIELD = "UpdateTime";

        public const string TIMESTAMP_FIELD = "TimeStamp";

        public const string BALANCESTATUSID_FIELD = "BalanceStatusID";

        public const string MEMO_FIELD = "Memo";

        #endregion

        #region Constructors

        public JobBalanceData()
        {
            BuildDataTables();
        }

        public JobBalanceData(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(JOBBALANCE_TABLE);
            t.Columns.Add(JOBBALANCEID_FIELD, typeof(string));
            t.Columns.Add(JOBID_FIELD, typeof(string));
            // Seq is an int column that the table neither assigns nor checks, so gaps and repeats
            // within one JobID are stored as given.
            t.Columns.Add(SEQ_FIELD, typeof(int));
            t.Columns.Add(BALANCEDIRECTIONID_FIELD, typeof(string));
            t.Columns.Add(COAGENTID_FIELD, typeof(string));
            t.Columns.Add(FEETYPEID_FIELD, typeof(string));
            t.Columns.Add(MONEYTYPEID_FIELD, typeof(string));
            // Amount, UnitPrice and UnitNumber are separate decimal columns with no Expression, so
            // Amount is not computed from the other two. A row with price 2.50 and number 4 holds
            // whatever Amount was assigned, not 10.00.
            t.Columns.Add(AMOUNT_FIELD, typeof(decimal));
            t.Columns.Add(UNITPRICE_FIELD, typeof(decimal));
            t.Columns.Add(UNITNUMBER_FIELD, typeof(decimal));
            t.Columns.Add(ACCOUNTID_FIELD, typeof(string));
            t.Columns.Add(BRANCHID_FIELD, typeof(string));
            t.Columns.Add(CREATEID_FIELD, typeof(string));
            t.Columns.Add(CREATETIME_FIELD, typeof(DateTime));
            t.Columns.Add(UPDATEID_FIELD, typeof(string));
            t.Columns.Add(UPDATETIME_FIELD, typeof(DateTime));
            t.Columns.Add(TIMESTAMP_FIELD, typeof(byte[]));
            t.Columns.Add(BALANCESTATUSID_FIELD, typeof(string));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
