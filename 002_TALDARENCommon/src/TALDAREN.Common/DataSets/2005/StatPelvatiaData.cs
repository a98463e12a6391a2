/*
 * Builds an untyped DataSet holding one table of shipment job statistics, with each column's name
 * published as a public constant so other code can read and write rows by name instead of by
 * literal. The parameterless constructor calls BuildDataTables, which creates the table, adds its
 * 53 columns in a fixed order and only then attaches it to the DataSet's Tables collection. The
 * serialization constructor skips that step and relies on the DataSet base to restore the tables
 * carried in the stream.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace TALDAREN.Common.Data
{
	/// <summary>
	///		表示数据库表结构信息
	/// </summary>
	[Serializable]
	[DesignerCategory("Code")]
	public class StatJobData: DataSet
	{
        /// <summary>
        /// Table name given to the DataTable constructor, so callers can fetch the table with
        /// Tables[STATJOB_TABLE]. Being const, its value is compiled into every assembly that uses
        /// it, so changing it means rebuilding those assemblies too.
        /// </summary>
        public const string STATJOB_TABLE = "StatJob";

        /// <summary>
        /// Each column-name constant is used once in BuildDataTables; if two ever held the same
        /// name, DataColumnCollection.Add would throw DuplicateNameException, and by default that
        /// check ignores case.
        /// </summary>
        public const string JOBID_FIELD = "JobID";
        public const string REFERENCENO_FIELD = "ReferenceNo";
        public const string JOBMODEID_FIELD = "JobModeID";
        public const string TRANSITTYPEID_FIELD = "TransitTypeID";
        public const string TRANSITITEMID_FIELD = "TransitItemID";
        public const string HOUSEPAYMODEID_FIELD = "HousePayModeID";
        public const string MASTERPAYMODEID_FIELD = "MasterPayModeID";

        public const string CUSTOMMODEID_FIELD = "CustomModeID";
        public const string TRUCKMODEID_FIELD = "TruckModeID";
        public const string TRANSITMODEID_FIELD = "TransitModeID";
        public const string JOBBLTYPEID_FIELD = "JobBLTypeID";

        public const string CUSTOMERID_FIELD = "CustomerID";
        public const string SHIPPERID_FIELD = "ShipperID";
        public const string CONSIGNEEID_FIELD = "ConsigneeID";

        public const string SO_FIELD = "SO";
        public const string CLOSINGDATE_FIELD = "ClosingDate";
        public const string ETD_FIELD = "ETD";
        public const string ETA_FIELD = "ETA";
        public const string CARRIERID_FIELD = "CarrierID";

        public const string VESSELNAME_FIELD = "VesselName";
        public const string SHIPPINGLINE_FIELD = "ShippingLine";
        public const string POL_FIELD = "POL";
        public const string POD_FIELD = "POD";

        public const string HOUSEBLNO_FIELD = "HouseBLNo";
        public const string MASTERBLNO_FIELD = "MasterBLNo";

        public const string FINALDESTINATION_FIELD = "FinalDestination";

        public const string CONTAINERVOLUME_FIELD = "ContainerVolume";
        public const string CONTAINERSUMT_FIELD = "ContainerSumT";
        public const string CONTAINERINFO_FIELD = "ContainerInfo";
        public const string GROSSPROFIT_FIELD = "GrossProfit";
        public const string GROSSWEIGHT_FIELD = "GrossWeight";
        public const string MEASUREMENT_FIELD = "Measurement";
        public const string CUSTOMSCOMPANY_FIELD = "CustomsCompany";
        public const string CLEARANCEDATE_FIELD = "ClearanceDate";

        public const string CAVNUMBER_FIELD = "CavNumber";
        public const string RETURNDATE_FIELD = "ReturnDate";

        public const string EXPRESSID_FIELD = "ExpressID";
        public const string POSTDATE_FIELD = "PostDate";
        public const string EXPRESSNO_FIELD = "ExpressNo";
        public const string SETTLEFLAGDATE_FIELD = "SettleFlagDate";

        public const string JOBSOURCEID_FIELD = "JobSourceID";
        public const string AGENTID_FIELD = "AgentID";
        public const string CARGOID_FIELD = "CargoID";
        public const string CUSTOMSBROKERID_FIELD = "CustomsBrokerID";

        public const string BRANCHID_FIELD = "BranchID";
        public const string SALESID_FIELD = "SalesID";
        public const string PRINCIPAL_FIELD = "Principal";

        public const string JOBSTATUSID_FIELD = "JobStatusID";

        public const string MEMO_FIELD = "Memo";

        public const string CAVHANDLER_FIELD = "CavHandler";
        public const string CAVRECVDATE_FIELD = "CavRecvDate";
        public const string CAVAGENTRETDATE_FIELD = "CavAgentRetDate";
        public const string CAVSIGNFOR_FIELD = "CavSignFor";

        /// <summary>
        /// Used when the DataSet is deserialized through ISerializable; it does not call
        /// BuildDataTables, so the table and its columns come only from the serialized data.
        /// </summary>
        public StatJobData(SerializationInfo info, StreamingContext context) : 
                    base(info, context)
        {
        }

        /// <summary>
        /// Yields a DataSet whose single table is empty but already has every column, ready to take
        /// rows.
        /// </summary>
        public StatJobData()
		{
            BuildDataTables();
		}

        /// <summary>
        /// Called once per instance from the parameterless constructor; a second call would throw
        /// DuplicateNameException because a table of the same name would already be in Tables.
        /// </summary>
        private void BuildDataTables()
        {
            DataTable tbl = new DataTable(STATJOB_TABLE);
            // Columns get their ordinals in the order they are added: JobID is row[0], ReferenceNo
            // row[1] and the last, CavSignFor, row[52]. Inserting a column in the middle shifts
            // every later index.
            DataColumnCollection cols = tbl.Columns;

            cols.Add(JOBID_FIELD, typeof(string));
            cols.Add(REFERENCENO_FIELD, typeof(string));
            cols.Add(JOBMODEID_FIELD, typeof(string));
            cols.Add(TRANSITTYPEID_FIELD, typeof(string));
            cols.Add(TRANSITITEMID_FIELD, typeof(string));
            cols.Add(HOUSEPAYMODEID_FIELD, typeof(string));
            cols.Add(MASTERPAYMODEID_FIELD, typeof(string));

            cols.Add(CUSTOMMODEID_FIELD, typeof(string));
            cols.Add(TRUCKMODEID_FIELD, typeof(string));
            cols.Add(TRANSITMODEID_FIELD, typeof(string));
            cols.Add(JOBBLTYPEID_FIELD, typeof(string));
            
            cols.Add(CUSTOMERID_FIELD, typeof(string));
            cols.Add(SHIPPERID_FIELD, typeof(string));
            cols.Add(CONSIGNEEID_FIELD, typeof(string));

            cols.Add(SO_FIELD, typeof(string));
            // ClosingDate, ETD and ETA are DateTime columns, so assigning a value that cannot
            // convert to DateTime throws ArgumentException; cells never set hold DBNull.
            cols.Add(CLOSINGDATE_FIELD, typeof(DateTime));
            cols.Add(ETD_FIELD, typeof(DateTime));
            cols.Add(ETA_FIELD, typeof(DateTime));
            cols.Add(CARRIERID_FIELD, typeof(string));

            cols.Add(VESSELNAME_FIELD, typeof(string));
            cols.Add(SHIPPINGLINE_FIELD, typeof(string));
            cols.Add(POL_FIELD, typeof(string));
            cols.Add(POD_FIELD, typeof(string));

            cols.Add(HOUSEBLNO_FIELD, typeof(string));
            cols.Add(MASTERBLNO_FIELD, typeof(string));

            cols.Add(FINALDESTINATION_FIELD, typeof(string));

            cols.Add(CONTAINERVOLUME_FIELD, typeof(string));
            // Numeric amounts use decimal, while ContainerVolume just above is a string and needs
            // parsing before any arithmetic.
            cols.Add(CONTAINERSUMT_FIELD, typeof(decimal));
            cols.Add(CONTAINERINFO_FIELD, typeof(string));
            cols.Add(GROSSPROFIT_FIELD, typeof(decimal));
            cols.Add(GROSSWEIGHT_FIELD, typeof(decimal));
            cols.Add(MEASUREMENT_FIELD, typeof(decimal));
            cols.Add(CUSTOMSCOMPANY_FIELD, typeof(string));
            // ClearanceDate, ReturnDate, PostDate and SettleFlagDate are string columns, unlike
            // ClosingDate, so DataView sorting and filtering on them compares text: "2/10" sorts
            // before "2/9".
            cols.Add(CLEARANCEDATE_FIELD, typeof(string));

            cols.Add(CAVNUMBER_FIELD, typeof(string));
            cols.Add(RETURNDATE_FIELD, typeof(string));

            cols.Add(EXPRESSID_FIELD, typeof(string));
            cols.Add(POSTDATE_FIELD, typeof(string));
            cols.Add(EXPRESSNO_FIELD, typeof(string));
            cols.Add(SETTLEFLAGDATE_FIELD, typeof(string));

            cols.Add(JOBSOURCEID_FIELD, typeof(string));
            cols.Add(AGENTID_FIELD, typeof(string));
            cols.Add(CARGOID_FIELD, typeof(string));
            cols.Add(CUSTOMSBROKERID_FIELD, typeof(string));

            cols.Add(BRANCHID_FIELD, typeof(string));
            cols.Add(SALESID_FIELD, typeof(string));
            cols.Add(PRINCIPAL_FIELD, typeof(string));

            cols.Add(JOBSTATUSID_FIELD, typeof(string));

            cols.Add(MEMO_FIELD, typeof(string));

            cols.Add(CAVHANDLER_FIELD, typeof(string));
            cols.Add(CAVRECVDATE_FIELD, typeof(DateTime));
            cols.Add(CAVAGENTRETDATE_FIELD, typeof(DateTime));
            cols.Add(CAVSIGNFOR_FIELD, typeof(string));

            // Attached only after every column exists, so the DataSet never exposes a partly built
            // table.
            Tables.Add(tbl);
        }
    }
}
