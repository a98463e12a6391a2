/*
 * Defines a DataSet with one job-history table of 29 columns, keyed by JobID. It carries mode and
 * type IDs, customer, shipper and consignee IDs, carrier and vessel columns, ClosingDate, ETD and
 * ETA dates, ports, volume, container text and gross profit. Unlike the other CRM DataSets it has
 * no CRMID column, so nothing in this schema ties a job row to a CRM record. BuildDataTables,
 * called only by the parameterless constructor, adds the columns in an order that differs from the
 * order of the constants above it.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;

    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class CRMJobHisData : DataSet {

        public const string CRMJOBHIS_TABLE = "CRMJobHis";

        /// <summary>
        /// The declaration order of these constants does not set column positions; only the Add
        /// calls in BuildDataTables do.
        /// </summary>
        public const string JOBID_FIELD = "JobID";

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

        public const string CARRIERID_FIELD = "CarrierID";

        public const string VESSELNAME_FIELD = "VesselName";

        public const string SHIPPINGLINE_FIELD = "ShippingLine";

        public const string SO_FIELD = "SO";

        public const string CLOSINGDATE_FIELD = "ClosingDate";

        public const string ETD_FIELD = "ETD";

        public const string ETA_FIELD = "ETA";

        public const string POL_FIELD = "POL";

        public const string POD_FIELD = "POD";

        public const string MASTERBLNO_FIELD = "MasterBLNo";

        public const string FINALDESTINATION_FIELD = "FinalDestination";

        /// <summary>
        /// Volume is declared as a string column, not a number, so numeric totals over it need a
        /// parse step. GrossProfit is the only decimal column.
        /// </summary>
        public const string VOLUME_FIELD = "Volume";

        public const string CONTAINERINFO_FIELD = "ContainerInfo";

        public const string GROSSPROFIT_FIELD = "GrossProfit";

        public const string PRINCIPAL_FIELD = "Principal";

        public const string MEMO_FIELD = "Memo";


        /// <summary>
        /// Deserialization constructor: the base class restores schema and rows, and
        /// BuildDataTables is not called, so the table is not added twice.
        /// </summary>
        public CRMJobHisData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
        }

        public CRMJobHisData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Ordinals follow the Add calls. SO is added right after ConsigneeID (ordinal 13) and
        /// CarrierID after ETA (ordinal 17), even though CARRIERID_FIELD is declared before
        /// SO_FIELD. Code reading by index must use these positions; for example, ordinal 26 is
        /// GrossProfit and 28 is Memo.
        /// </summary>
        private void BuildDataTables() {
            DataTable tableCRMJobHis = new DataTable(CRMJobHisData.CRMJOBHIS_TABLE);
            DataColumnCollection columnCRMJobHis = tableCRMJobHis.Columns;
            columnCRMJobHis.Add(CRMJobHisData.JOBID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.JOBMODEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.TRANSITTYPEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.TRANSITITEMID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.HOUSEPAYMODEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.MASTERPAYMODEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.CUSTOMMODEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.TRUCKMODEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.TRANSITMODEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.JOBBLTYPEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.CUSTOMERID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.SHIPPERID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.CONSIGNEEID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.SO_FIELD, typeof(string));
            // ClosingDate, ETD and ETA are the only DateTime columns, and their unset cells read
            // as DBNull.Value.
            columnCRMJobHis.Add(CRMJobHisData.CLOSINGDATE_FIELD, typeof(System.DateTime));
            columnCRMJobHis.Add(CRMJobHisData.ETD_FIELD, typeof(System.DateTime));
            columnCRMJobHis.Add(CRMJobHisData.ETA_FIELD, typeof(System.DateTime));
            columnCRMJobHis.Add(CRMJobHisData.CARRIERID_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.VESSELNAME_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.SHIPPINGLINE_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.POL_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.POD_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.MASTERBLNO_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.FINALDESTINATION_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.VOLUME_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.CONTAINERINFO_FIELD, typeof(string));
            // The column converts any value stored in GrossProfit to decimal, and a value that
            // cannot be converted makes the assignment throw.
            columnCRMJobHis.Add(CRMJobHisData.GROSSPROFIT_FIELD, typeof(decimal));
            columnCRMJobHis.Add(CRMJobHisData.PRINCIPAL_FIELD, typeof(string));
            columnCRMJobHis.Add(CRMJobHisData.MEMO_FIELD, typeof(string));
            this.Tables.Add(tableCRMJobHis);
        }
    }
}
