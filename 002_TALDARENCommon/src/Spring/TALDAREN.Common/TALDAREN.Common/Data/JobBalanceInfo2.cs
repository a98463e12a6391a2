/*
 * Holds another variant of the job balance row in a DataSet with one JobBalanceInfo2 table of 26
 * columns. It keeps JobBalanceData's first eight columns and replaces UnitPrice and UnitNumber
 * with nine shipment text columns, SO through Destination. It then ends with the same account,
 * branch, audit, timestamp, status and memo columns. Direct construction builds the schema, and
 * deserialization leaves the table to the base class.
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
    public class JobBalanceInfo2Data : DataSet
    {
        #region Member Constants

        public const string JOBBALANCEINFO2_TABLE = "JobBalanceInfo2";

        public const string JOBBALANCEID_FIELD = "JobBalanceID";

        public const string JOBID_FIELD = "JobID";

        public const string SEQ_FIELD = "Seq";

        public const string BALANCEDIRECTIONID_FIELD = "BalanceDirectionID";

        public const string COAGENTID_FIELD = "CoagentID";

        public const string FEETYPEID_FIELD = "FeeTypeID";

        public const string MONEYTYPEID_FIELD = "MoneyTypeID";

        public const string AMOUNT_FIELD = "Amount";

        public const string SO_FIELD = "SO";

        public const string BOLNO_FIELD = "BOLNo";

        public const string VOLUME_FIELD = "Volume";

        public const string CONTAINERINFO_FIELD = "ContainerInfo";

        public const string ETD_FIELD = "ETD";

        public const string VESSEL_FIELD = "Vessel";

        public const string POL_FIELD = "POL";

        public const string POD_FIELD = "POD";

        public const string DESTINATION_FIELD = "Destination";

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

        public JobBalanceInfo2Data()
        {
            BuildDataTables();
        }

        public JobBalanceInfo2Data(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion

        #region Private Methods

        private void BuildDataTables()
        {
            DataTable t;
            t = new DataTable(JOBBALANCEINFO2_TABLE);
            t.Columns.Add(JOBBALANCEID_FIELD, typeof(string));
            t.Columns.Add(JOBID_FIELD, typeof(string));
            t.Columns.Add(SEQ_FIELD, typeof(int));
            t.Columns.Add(BALANCEDIRECTIONID_FIELD, typeof(string));
            t.Columns.Add(COAGENTID_FIELD, typeof(string));
            t.Columns.Add(FEETYPEID_FIELD, typeof(string));
            t.Columns.Add(MONEYTYPEID_FIELD, typeof(string));
            t.Columns.Add(AMOUNT_FIELD, typeof(decimal));
            // Every shipment column from SO to Destination is a string, including Volume and ETD.
            // Nothing checks that they hold numbers or dates, and any text is accepted.
            t.Columns.Add(SO_FIELD, typeof(string));
            t.Columns.Add(BOLNO_FIELD, typeof(string));
            // Because Volume is text, DataTable.Compute rejects Sum over it as an invalid
            // aggregate for a string column. Values must be parsed to numbers before totalling.
            t.Columns.Add(VOLUME_FIELD, typeof(string));
            t.Columns.Add(CONTAINERINFO_FIELD, typeof(string));
            // ETD sorts as text, so "10/02" comes before "9/30" in a DataView sort. Date order
            // requires parsing the values first.
            t.Columns.Add(ETD_FIELD, typeof(string));
            t.Columns.Add(VESSEL_FIELD, typeof(string));
            t.Columns.Add(POL_FIELD, typeof(string));
            t.Columns.Add(POD_FIELD, typeof(string));
            t.Columns.Add(DESTINATION_FIELD, typeof(string));
            t.Columns.Add(ACCOUNTID_FIELD, typeof(string));
            t.Columns.Add(BRANCHID_FIELD, typeof(string));
            t.Columns.Add(CREATEID_FIELD, typeof(string));
            t.Columns.Add(CREATETIME_FIELD, typeof(DateTime));
            t.Columns.Add(UPDATEID_FIELD, typeof(string));
            t.Columns.Add(UPDATETIME_FIELD, typeof(DateTime));
            // TimeStamp follows UpdateTime as in JobBalanceData, so the columns from AccountID to
            // Memo keep the same relative order as in the other balance sets.
            t.Columns.Add(TIMESTAMP_FIELD, typeof(byte[]));
            t.Columns.Add(BALANCESTATUSID_FIELD, typeof(string));
            t.Columns.Add(MEMO_FIELD, typeof(string));
            Tables.Add(t);
        }

        #endregion
    }
}
