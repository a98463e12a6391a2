/*
 * Five serializable DataSet subclasses each describe a single-table record layout: one table named
 * File in which every column is typed string. Each parameterless constructor calls the class's
 * private BuildDataTables, which creates the table, adds the columns in a fixed order and then
 * attaches the table to Tables, so a new instance is empty but fully shaped. The serialization
 * constructor passes straight to the DataSet base and adds nothing, so the schema comes from the
 * serialized data. Public string constants give callers the table and column names to use when
 * adding rows or reading values. All five layouts end with the same nineteen company, branch,
 * operator and PrintDate columns, so one set of names fills that block in any of them.
 */
namespace TALDAREN.Common.Data {
    using System;
    using System.Data;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Record layout with 48 string columns: 29 specific to it, from AccountPayApplyID through
    /// AccountDesc, followed by the shared nineteen. Serializable lets the runtime formatter use
    /// the serialization constructor below, and DesignerCategory("Code") makes Visual Studio open
    /// the file as code instead of in a component designer.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class FilePayApplyData : DataSet {
        
        /// <summary>
        /// All five classes use the table name File, and they do not clash because each DataSet
        /// holds only its own single table; callers reach it as Tables[FILEPAYAPPLY_TABLE]. These
        /// are const, so their values are copied into calling assemblies at compile time, and
        /// changing a name here also requires rebuilding those callers.
        /// </summary>
        public const string FILEPAYAPPLY_TABLE = "File";
        
        /// <summary>
        /// Each *_FIELD value is the column name that BuildDataTables registers. Rows are indexed
        /// by the string value, not by the constant's identifier, so row[ACCOUNTPAYAPPLYID_FIELD]
        /// reads the column named AccountPayApplyID.
        /// </summary>
        public const string ACCOUNTPAYAPPLYID_FIELD = "AccountPayApplyID";

        public const string PAYAPPLYOP_FIELD = "PayApplyOp";

        public const string PAYAPPLYDATE_FIELD = "PayApplyDate";

        public const string REMARK_FIELD = "Remark";

        public const string COAGENT_FIELD = "Coagent";

        public const string JOBID_FIELD = "JobID";

        public const string REFERENCENO_FIELD = "ReferenceNo";

        public const string BALANCEDIRECTION_FIELD = "BalanceDirection";

        /// <summary>
        /// Amount is a string column like every other, so any number must be turned into text
        /// before it goes into a row, and the reader must parse it back; this class does no numeric
        /// checks.
        /// </summary>
        public const string AMOUNT_FIELD = "Amount";

        public const string MONEYTYPE_FIELD = "MoneyType";

        public const string CONTAINERVOLUME_FIELD = "ContainerVolume";

        public const string CONTAINERINFO_FIELD = "ContainerInfo";

        public const string INVOICENO_FIELD = "InvoiceNo";

        public const string HBNO_FIELD = "HBNo";

        public const string MBNO_FIELD = "MBNo";

        public const string SO_FIELD = "SO";

        public const string VESSELNAME_FIELD = "VesselName";

        public const string SHIPPINGLINE_FIELD = "ShippingLine";

        /// <summary>
        /// ETD, ETA, PayApplyDate and PrintDate are all string columns, so the table keeps whatever
        /// date text the caller supplies and does no date validation or ordering.
        /// </summary>
        public const string ETD_FIELD = "ETD";

        public const string ETA_FIELD = "ETA";

        public const string POL_FIELD = "POL";

        public const string POD_FIELD = "POD";

        public const string FINALDESTINATION_FIELD = "FinalDestination";

        public const string PRINCIPAL_FIELD = "Principal";

        public const string SALESID_FIELD = "SalesID";

        public const string BRANCH_FIELD = "Branch";

        public const string ACCOUNTBRANCHID_FIELD = "AccountBranchID";

        public const string BUSITYPEID_FIELD = "BusiTypeID";

        public const string ACCOUNTDESC_FIELD = "AccountDesc";

        /// <summary>
        /// From here down to PRINTDATE_FIELD, the nineteen constants match the trailing columns of
        /// the other four layouts in both name and value.
        /// </summary>
        public const string COMPANYNAME_FIELD = "CompanyName";

        public const string BRANCHSHORT_FIELD = "BranchShort";

        public const string BRANCHNAME_FIELD = "BranchName";

        public const string BRANCHNAMEEN_FIELD = "BranchNameEN";

        public const string BRANCHADDRESS_FIELD = "BranchAddress";

        public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";

        public const string BRANCHMANAGER_FIELD = "BranchManager";

        public const string BRANCHTEL_FIELD = "BranchTel";

        public const string BRANCHFAX_FIELD = "BranchFax";

        public const string BRANCHMOBILE_FIELD = "BranchMobile";

        public const string BRANCHEMAIL_FIELD = "BranchEmail";

        public const string OPERATORID_FIELD = "OperatorID";

        public const string OPERATORNAME_FIELD = "OperatorName";

        public const string OPERATORTEL_FIELD = "OperatorTel";

        public const string OPERATORFAX_FIELD = "OperatorFax";

        public const string OPERATORMOBILE_FIELD = "OperatorMobile";

        public const string OPERATOREMAIL_FIELD = "OperatorEmail";

        public const string OPERATORMSN_FIELD = "OperatorMsn";

        /// <summary>
        /// PrintDate is the last column added in every layout here; in this 48-column table its
        /// ordinal is 47, counting from 0.
        /// </summary>
        public const string PRINTDATE_FIELD = "PrintDate";

        /// <summary>
        /// Deserialization constructor: the DataSet base restores tables and rows from info, and
        /// BuildDataTables is not called. Calling it after the base has restored the File table
        /// would add a second table with the same name, and DataTableCollection rejects that with
        /// an exception.
        /// </summary>
        public FilePayApplyData(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Produces an empty but fully shaped instance: one File table with all 48 columns and no
        /// rows. Callers add rows through Tables[FILEPAYAPPLY_TABLE].NewRow(), and any column left
        /// unset holds DBNull.Value because no defaults are given.
        /// </summary>
        public FilePayApplyData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Creates the table, adds the columns in the order of the Add calls, and only then
        /// attaches the table to the DataSet. Each column's ordinal comes from the Add order, not
        /// from the order of the constants above, so code that reads by index depends on these
        /// lines. Adding the same name twice would throw DuplicateNameException.
        /// </summary>
        private void BuildDataTables() {
            // The table name comes from the constant, which is the name callers use to look the
            // table up again in Tables.
            DataTable table = new DataTable(FILEPAYAPPLY_TABLE);
            
            // columns is a reference to the table's own collection, so each Add below changes the
            // table directly.
            DataColumnCollection columns = table.Columns;

            // Every column is created with typeof(string) and default DataColumn settings, so each
            // one allows DBNull, is not unique and has no length limit.
            columns.Add(ACCOUNTPAYAPPLYID_FIELD, typeof(string));
            columns.Add(PAYAPPLYOP_FIELD, typeof(string));
            columns.Add(PAYAPPLYDATE_FIELD, typeof(string));
            columns.Add(REMARK_FIELD, typeof(string));
            columns.Add(COAGENT_FIELD, typeof(string));
            columns.Add(JOBID_FIELD, typeof(string));
            columns.Add(REFERENCENO_FIELD, typeof(string));
            columns.Add(BALANCEDIRECTION_FIELD, typeof(string));
            columns.Add(AMOUNT_FIELD, typeof(string));
            columns.Add(MONEYTYPE_FIELD, typeof(string));
            columns.Add(CONTAINERVOLUME_FIELD, typeof(string));
            columns.Add(CONTAINERINFO_FIELD, typeof(string));
            columns.Add(INVOICENO_FIELD, typeof(string));
            columns.Add(HBNO_FIELD, typeof(string));
            columns.Add(MBNO_FIELD, typeof(string));
            columns.Add(SO_FIELD, typeof(string));
            columns.Add(VESSELNAME_FIELD, typeof(string));
            columns.Add(SHIPPINGLINE_FIELD, typeof(string));
            columns.Add(ETD_FIELD, typeof(string));
            columns.Add(ETA_FIELD, typeof(string));
            columns.Add(POL_FIELD, typeof(string));
            columns.Add(POD_FIELD, typeof(string));
            columns.Add(FINALDESTINATION_FIELD, typeof(string));
            columns.Add(PRINCIPAL_FIELD, typeof(string));
            columns.Add(SALESID_FIELD, typeof(string));
            columns.Add(BRANCH_FIELD, typeof(string));
            columns.Add(ACCOUNTBRANCHID_FIELD, typeof(string));
            columns.Add(BUSITYPEID_FIELD, typeof(string));
            columns.Add(ACCOUNTDESC_FIELD, typeof(string));
            columns.Add(COMPANYNAME_FIELD, typeof(string));
            columns.Add(BRANCHSHORT_FIELD, typeof(string));
            columns.Add(BRANCHNAME_FIELD, typeof(string));
            columns.Add(BRANCHNAMEEN_FIELD, typeof(string));
            columns.Add(BRANCHADDRESS_FIELD, typeof(string));
            columns.Add(BRANCHADDRESSEN_FIELD, typeof(string));
            columns.Add(BRANCHMANAGER_FIELD, typeof(string));
            columns.Add(BRANCHTEL_FIELD, typeof(string));
            columns.Add(BRANCHFAX_FIELD, typeof(string));
            columns.Add(BRANCHMOBILE_FIELD, typeof(string));
            columns.Add(BRANCHEMAIL_FIELD, typeof(string));
            columns.Add(OPERATORID_FIELD, typeof(string));
            columns.Add(OPERATORNAME_FIELD, typeof(string));
            columns.Add(OPERATORTEL_FIELD, typeof(string));
            columns.Add(OPERATORFAX_FIELD, typeof(string));
            columns.Add(OPERATORMOBILE_FIELD, typeof(string));
            columns.Add(OPERATOREMAIL_FIELD, typeof(string));
            columns.Add(OPERATORMSN_FIELD, typeof(string));
            columns.Add(PRINTDATE_FIELD, typeof(string));

            // Because the table is attached only after all its columns exist, it is already
            // complete when it joins the DataSet. It then answers to both Tables[0] and
            // Tables[FILEPAYAPPLY_TABLE].
            this.Tables.Add(table);
        }
    }
    
    /// <summary>
    /// Record layout with 47 string columns: 28 specific to it, starting at JobID, followed by the
    /// shared nineteen. It has the same constructors, table name and build pattern as
    /// FilePayApplyData.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class FilePickBLData : DataSet {
        
        /// <summary>
        /// Same File name as the other layouts; the table is reached as Tables[FILEPICKBL_TABLE].
        /// </summary>
        public const string FILEPICKBL_TABLE = "File";
        
        public const string JOBID_FIELD = "JobID";

        public const string SHIPPER_FIELD = "Shipper";

        public const string CONSIGNEE_FIELD = "Consignee";

        public const string NOTIFYPARTY_FIELD = "NotifyParty";

        public const string PRECARRIAGEBY_FIELD = "PreCarriageBy";

        /// <summary>
        /// Three constants in this class have values that differ from their identifiers:
        /// PLACEOFRECEIPT_FIELD names ReceiptPlace, OCEANVESSEL_FIELD names Vessel and
        /// PLACEOFDELIVERY_FIELD names DeliveryPlace. Any binding that uses raw strings must use
        /// these values.
        /// </summary>
        public const string PLACEOFRECEIPT_FIELD = "ReceiptPlace";

        public const string OCEANVESSEL_FIELD = "Vessel";

        public const string VOYNO_FIELD = "VoyNo";

        public const string POL_FIELD = "POL";

        public const string POD_FIELD = "POD";

        public const string PLACEOFDELIVERY_FIELD = "DeliveryPlace";

        public const string FINALDESTINATION_FIELD = "FinalDestination";

        public const string CONTAINERNO_FIELD = "ContainerNo";

        public const string PIECES_FIELD = "Pieces";

        public const string GOODSDESC_FIELD = "GoodsDesc";

        public const string GROSSWEIGHT_FIELD = "GrossWeight";

        public const string MEASUREMENT_FIELD = "Measurement";

        public const string TOTAL_FIELD = "Total";

        public const string PREPAIDAT_FIELD = "PrepaidAt";

        public const string PAYABLEAT_FIELD = "PayableAt";

        public const string ISSUEPLACE_FIELD = "IssuePlace";

        public const string TOTALPREPAID_FIELD = "TotalPrepaid";

        public const string NOOFORINALBL_FIELD = "NoOfOrinalBL";

        public const string OWNEROFCONTAINER_FIELD = "OwnerOfContainer";

        /// <summary>
        /// FreightCharge is declared after OwnerOfContainer but added right after FinalDestination,
        /// so its ordinal is 12 (the 13th Add), not its declaration position.
        /// </summary>
        public const string FREIGHTCHARGE_FIELD = "FreightCharge";

        public const string ETD_FIELD = "ETD";

        public const string SO_FIELD = "SO";

        public const string CARGOCODE_FIELD = "CargoCode";

        public const string COMPANYNAME_FIELD = "CompanyName";

        public const string BRANCHSHORT_FIELD = "BranchShort";

        public const string BRANCHNAME_FIELD = "BranchName";

        public const string BRANCHNAMEEN_FIELD = "BranchNameEN";

        public const string BRANCHADDRESS_FIELD = "BranchAddress";

        public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";

        public const string BRANCHMANAGER_FIELD = "BranchManager";

        public const string BRANCHTEL_FIELD = "BranchTel";

        public const string BRANCHFAX_FIELD = "BranchFax";

        public const string BRANCHMOBILE_FIELD = "BranchMobile";

        public const string BRANCHEMAIL_FIELD = "BranchEmail";

        public const string OPERATORID_FIELD = "OperatorID";

        public const string OPERATORNAME_FIELD = "OperatorName";

        public const string OPERATORTEL_FIELD = "OperatorTel";

        public const string OPERATORFAX_FIELD = "OperatorFax";

        public const string OPERATORMOBILE_FIELD = "OperatorMobile";

        public const string OPERATOREMAIL_FIELD = "OperatorEmail";

        public const string OPERATORMSN_FIELD = "OperatorMsn";

        /// <summary>
        /// Last column added here as well, with ordinal 46 in this 47-column table.
        /// </summary>
        public const string PRINTDATE_FIELD = "PrintDate";

        /// <summary>
        /// As in FilePayApplyData, the base restores the serialized schema and rows, and no columns
        /// are added here.
        /// </summary>
        public FilePickBLData(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Yields one empty File table with the 47 columns that BuildDataTables adds.
        /// </summary>
        public FilePickBLData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Same build pattern as FilePayApplyData.BuildDataTables: the columns are added first and
        /// the table is attached last.
        /// </summary>
        private void BuildDataTables() {
            DataTable table = new DataTable(FILEPICKBL_TABLE);
            
            DataColumnCollection columns = table.Columns;

            // JobID is ordinal 0; the ordinals that follow match this Add order exactly.
            columns.Add(JOBID_FIELD, typeof(string));
            columns.Add(SHIPPER_FIELD, typeof(string));
            columns.Add(CONSIGNEE_FIELD, typeof(string));
            columns.Add(NOTIFYPARTY_FIELD, typeof(string));
            columns.Add(PRECARRIAGEBY_FIELD, typeof(string));
            columns.Add(PLACEOFRECEIPT_FIELD, typeof(string));
            columns.Add(OCEANVESSEL_FIELD, typeof(string));
            columns.Add(VOYNO_FIELD, typeof(string));
            columns.Add(POL_FIELD, typeof(string));
            columns.Add(POD_FIELD, typeof(string));
            columns.Add(PLACEOFDELIVERY_FIELD, typeof(string));
            columns.Add(FINALDESTINATION_FIELD, typeof(string));
            // FreightCharge sits between FinalDestination and ContainerNo. Moving this line shifts
            // the ordinal of every column after it; for example, ContainerNo would go from 13 to
            // 12.
            columns.Add(FREIGHTCHARGE_FIELD, typeof(string));
            columns.Add(CONTAINERNO_FIELD, typeof(string));
            columns.Add(PIECES_FIELD, typeof(string));
            columns.Add(GOODSDESC_FIELD, typeof(string));
            columns.Add(GROSSWEIGHT_FIELD, typeof(string));
            columns.Add(MEASUREMENT_FIELD, typeof(string));
            columns.Add(TOTAL_FIELD, typeof(string));
            columns.Add(PREPAIDAT_FIELD, typeof(string));
            columns.Add(PAYABLEAT_FIELD, typeof(string));
            columns.Add(ISSUEPLACE_FIELD, typeof(string));
            columns.Add(TOTALPREPAID_FIELD, typeof(string));
            columns.Add(NOOFORINALBL_FIELD, typeof(string));
            columns.Add(OWNEROFCONTAINER_FIELD, typeof(string));
            // ETD and SO appear in FilePayApplyData too, with identical values, but they take
            // different ordinals in each table, so only name-based access carries over between the
            // two.
            columns.Add(ETD_FIELD, typeof(string));
            columns.Add(SO_FIELD, typeof(string));
            columns.Add(CARGOCODE_FIELD, typeof(string));
            columns.Add(COMPANYNAME_FIELD, typeof(string));
            columns.Add(BRANCHSHORT_FIELD, typeof(string));
            columns.Add(BRANCHNAME_FIELD, typeof(string));
            columns.Add(BRANCHNAMEEN_FIELD, typeof(string));
            columns.Add(BRANCHADDRESS_FIELD, typeof(string));
            columns.Add(BRANCHADDRESSEN_FIELD, typeof(string));
            columns.Add(BRANCHMANAGER_FIELD, typeof(string));
            columns.Add(BRANCHTEL_FIELD, typeof(string));
            columns.Add(BRANCHFAX_FIELD, typeof(string));
            columns.Add(BRANCHMOBILE_FIELD, typeof(string));
            columns.Add(BRANCHEMAIL_FIELD, typeof(string));
            columns.Add(OPERATORID_FIELD, typeof(string));
            columns.Add(OPERATORNAME_FIELD, typeof(string));
            columns.Add(OPERATORTEL_FIELD, typeof(string));
            columns.Add(OPERATORFAX_FIELD, typeof(string));
            columns.Add(OPERATORMOBILE_FIELD, typeof(string));
            columns.Add(OPERATOREMAIL_FIELD, typeof(string));
            columns.Add(OPERATORMSN_FIELD, typeof(string));
            columns.Add(PRINTDATE_FIELD, typeof(string));

            // Attaching last means Tables holds exactly one table, named File.
            this.Tables.Add(table);
        }
    }
    
    /// <summary>
    /// Largest layout here, with 67 string columns: 48 specific ones from PreJobID through
    /// CustomItem5, followed by the shared nineteen.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class FilePreJobData : DataSet {
        
        /// <summary>
        /// Same File name; the table is reached as Tables[FILEPREJOB_TABLE].
        /// </summary>
        public const string FILEPREJOB_TABLE = "File";
        
        public const string PREJOBID_FIELD = "PreJobID";

        public const string PREJOBSOURCEID_FIELD = "PreJobSourceID";

        public const string CUSTOMERNAME_FIELD = "CustomerName";

        public const string CUSTOMERPIC_FIELD = "CustomerPIC";

        public const string CUSTOMERTEL_FIELD = "CustomerTel";

        public const string CUSTOMERFAX_FIELD = "CustomerFax";

        public const string CUSTOMERMOBILE_FIELD = "CustomerMobile";

        public const string CUSTOMEREMAIL_FIELD = "CustomerEmail";

        public const string CUSTOMERMSN_FIELD = "CustomerMsn";

        public const string SHIPPERINFO_FIELD = "ShipperInfo";

        public const string CONSIGNEEINFO_FIELD = "ConsigneeInfo";

        public const string NOTIFYPARTYINFO_FIELD = "NotifyPartyInfo";

        public const string PREJOBMODE_FIELD = "PreJobMode";

        public const string TRANSITTYPE_FIELD = "TransitType";

        /// <summary>
        /// The value is Paymode, with a lowercase m, and lookups by raw string should use that
        /// exact value.
        /// </summary>
        public const string PAYMODE_FIELD = "Paymode";

        public const string CUSTOMSMODE_FIELD = "CustomsMode";

        public const string TRUCKMODE_FIELD = "TruckMode";

        public const string TRANSITITEM_FIELD = "TransitItem";

        public const string SHIPPINGMARK_FIELD = "ShippingMark";

        public const string COMDESCRIBE_FIELD = "ComDescribe";

        public const string PIECES_FIELD = "Pieces";

        public const string GROSSWEIGHT_FIELD = "GrossWeight";

        public const string MEASUREMENT_FIELD = "Measurement";

        public const string PACKTYPEID_FIELD = "PackTypeID";

        public const string POL_FIELD = "POL";

        public const string POD_FIELD = "POD";

        public const string FINALDESTINATION_FIELD = "FinalDestination";

        /// <summary>
        /// The three volume columns are strings, so their values are kept as text; nothing here
        /// sums them or checks their range.
        /// </summary>
        public const string VOLUMN20_FIELD = "Volumn20";

        public const string VOLUMN40_FIELD = "Volumn40";

        public const string VOLUMN40HQ_FIELD = "Volumn40HQ";

        public const string NOTES_FIELD = "Notes";

        public const string PICKFACTORYNAME_FIELD = "PickFactoryName";

        public const string PICKUPADDRESS_FIELD = "PickupAddress";

        public const string PICKUPTIME_FIELD = "PickupTime";

        public const string PICKUPCONTACT_FIELD = "PickupContact";

        public const string PICKUPTEL_FIELD = "PickupTel";

        public const string PICKUPMOBILE_FIELD = "PickupMobile";

        public const string BRANCHID_FIELD = "BranchID";

        public const string PREJOBSTATUSID_FIELD = "PreJobStatusID";

        public const string PREJOBSTATUSTIME_FIELD = "PreJobStatusTime";

        public const string CREATOR_FIELD = "Creator";

        public const string CREATETIME_FIELD = "CreateTime";

        public const string MEMO_FIELD = "Memo";

        /// <summary>
        /// Five generic columns numbered 1 to 5. This class gives them no meaning beyond their
        /// names, and all of them are plain strings.
        /// </summary>
        public const string CUSTOMITEM1_FIELD = "CustomItem1";

        public const string CUSTOMITEM2_FIELD = "CustomItem2";

        public const string CUSTOMITEM3_FIELD = "CustomItem3";

        public const string CUSTOMITEM4_FIELD = "CustomItem4";

        public const string CUSTOMITEM5_FIELD = "CustomItem5";

        public const string COMPANYNAME_FIELD = "CompanyName";

        public const string BRANCHSHORT_FIELD = "BranchShort";

        public const string BRANCHNAME_FIELD = "BranchName";

        public const string BRANCHNAMEEN_FIELD = "BranchNameEN";

        public const string BRANCHADDRESS_FIELD = "BranchAddress";

        public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";

        public const string BRANCHMANAGER_FIELD = "BranchManager";

        public const string BRANCHTEL_FIELD = "BranchTel";

        public const string BRANCHFAX_FIELD = "BranchFax";

        public const string BRANCHMOBILE_FIELD = "BranchMobile";

        public const string BRANCHEMAIL_FIELD = "BranchEmail";

        public const string OPERATORID_FIELD = "OperatorID";

        public const string OPERATORNAME_FIELD = "OperatorName";

        public const string OPERATORTEL_FIELD = "OperatorTel";

        public const string OPERATORFAX_FIELD = "OperatorFax";

        public const string OPERATORMOBILE_FIELD = "OperatorMobile";

        public const string OPERATOREMAIL_FIELD = "OperatorEmail";

        public const string OPERATORMSN_FIELD = "OperatorMsn";

        /// <summary>
        /// Last column added, with ordinal 66 in this 67-column table.
        /// </summary>
        public const string PRINTDATE_FIELD = "PrintDate";

        /// <summary>
        /// The base restores schema and rows from the serialized data; BuildDataTables is not
        /// called, because it would add a duplicate File table.
        /// </summary>
        public FilePreJobData(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Yields one empty File table with all 67 columns.
        /// </summary>
        public FilePreJobData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Same build pattern as the other layouts; only the column list differs.
        /// </summary>
        private void BuildDataTables() {
            DataTable table = new DataTable(FILEPREJOB_TABLE);
            
            DataColumnCollection columns = table.Columns;

            // PreJobID is ordinal 0, and BranchID at ordinal 37 is separate from the shared branch
            // columns added after CustomItem5.
            columns.Add(PREJOBID_FIELD, typeof(string));
            columns.Add(PREJOBSOURCEID_FIELD, typeof(string));
            columns.Add(CUSTOMERNAME_FIELD, typeof(string));
            columns.Add(CUSTOMERPIC_FIELD, typeof(string));
            columns.Add(CUSTOMERTEL_FIELD, typeof(string));
            columns.Add(CUSTOMERFAX_FIELD, typeof(string));
            columns.Add(CUSTOMERMOBILE_FIELD, typeof(string));
            columns.Add(CUSTOMEREMAIL_FIELD, typeof(string));
            columns.Add(CUSTOMERMSN_FIELD, typeof(string));
            columns.Add(SHIPPERINFO_FIELD, typeof(string));
            columns.Add(CONSIGNEEINFO_FIELD, typeof(string));
            columns.Add(NOTIFYPARTYINFO_FIELD, typeof(string));
            columns.Add(PREJOBMODE_FIELD, typeof(string));
            columns.Add(TRANSITTYPE_FIELD, typeof(string));
            columns.Add(PAYMODE_FIELD, typeof(string));
            columns.Add(CUSTOMSMODE_FIELD, typeof(string));
            columns.Add(TRUCKMODE_FIELD, typeof(string));
            columns.Add(TRANSITITEM_FIELD, typeof(string));
            columns.Add(SHIPPINGMARK_FIELD, typeof(string));
            columns.Add(COMDESCRIBE_FIELD, typeof(string));
            columns.Add(PIECES_FIELD, typeof(string));
            columns.Add(GROSSWEIGHT_FIELD, typeof(string));
            columns.Add(MEASUREMENT_FIELD, typeof(string));
            columns.Add(PACKTYPEID_FIELD, typeof(string));
            columns.Add(POL_FIELD, typeof(string));
            columns.Add(POD_FIELD, typeof(string));
            columns.Add(FINALDESTINATION_FIELD, typeof(string));
            columns.Add(VOLUMN20_FIELD, typeof(string));
            columns.Add(VOLUMN40_FIELD, typeof(string));
            columns.Add(VOLUMN40HQ_FIELD, typeof(string));
            columns.Add(NOTES_FIELD, typeof(string));
            columns.Add(PICKFACTORYNAME_FIELD, typeof(string));
            columns.Add(PICKUPADDRESS_FIELD, typeof(string));
            columns.Add(PICKUPTIME_FIELD, typeof(string));
            columns.Add(PICKUPCONTACT_FIELD, typeof(string));
            columns.Add(PICKUPTEL_FIELD, typeof(string));
            columns.Add(PICKUPMOBILE_FIELD, typeof(string));
            columns.Add(BRANCHID_FIELD, typeof(string));
            columns.Add(PREJOBSTATUSID_FIELD, typeof(string));
            columns.Add(PREJOBSTATUSTIME_FIELD, typeof(string));
            columns.Add(CREATOR_FIELD, typeof(string));
            columns.Add(CREATETIME_FIELD, typeof(string));
            columns.Add(MEMO_FIELD, typeof(string));
            columns.Add(CUSTOMITEM1_FIELD, typeof(string));
            columns.Add(CUSTOMITEM2_FIELD, typeof(string));
            columns.Add(CUSTOMITEM3_FIELD, typeof(string));
            columns.Add(CUSTOMITEM4_FIELD, typeof(string));
            columns.Add(CUSTOMITEM5_FIELD, typeof(string));
            columns.Add(COMPANYNAME_FIELD, typeof(string));
            columns.Add(BRANCHSHORT_FIELD, typeof(string));
            columns.Add(BRANCHNAME_FIELD, typeof(string));
            columns.Add(BRANCHNAMEEN_FIELD, typeof(string));
            columns.Add(BRANCHADDRESS_FIELD, typeof(string));
            columns.Add(BRANCHADDRESSEN_FIELD, typeof(string));
            columns.Add(BRANCHMANAGER_FIELD, typeof(string));
            columns.Add(BRANCHTEL_FIELD, typeof(string));
            columns.Add(BRANCHFAX_FIELD, typeof(string));
            columns.Add(BRANCHMOBILE_FIELD, typeof(string));
            columns.Add(BRANCHEMAIL_FIELD, typeof(string));
            columns.Add(OPERATORID_FIELD, typeof(string));
            columns.Add(OPERATORNAME_FIELD, typeof(string));
            columns.Add(OPERATORTEL_FIELD, typeof(string));
            columns.Add(OPERATORFAX_FIELD, typeof(string));
            columns.Add(OPERATORMOBILE_FIELD, typeof(string));
            columns.Add(OPERATOREMAIL_FIELD, typeof(string));
            columns.Add(OPERATORMSN_FIELD, typeof(string));
            columns.Add(PRINTDATE_FIELD, typeof(string));

            // The table is attached only after all 67 columns exist.
            this.Tables.Add(table);
        }
    }
    
    /// <summary>
    /// Smallest layout, with 24 string columns: To, From, Subject, Date and QuoteInfo, followed by
    /// the shared nineteen.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class FileQuoteData : DataSet {
        
        /// <summary>
        /// Same File name; the table is reached as Tables[FILEQUOTE_TABLE].
        /// </summary>
        public const string FILEQUOTE_TABLE = "File";

        public const string TO_FIELD = "To";

        public const string FROM_FIELD = "From";

        public const string SUBJECT_FIELD = "Subject";

        /// <summary>
        /// Date is a column separate from PrintDate; both hold plain text, and this class fills
        /// neither.
        /// </summary>
        public const string DATE_FIELD = "Date";

        /// <summary>
        /// QuoteInfo is a single string column, so the quote details for a row are held as one text
        /// value.
        /// </summary>
        public const string QUOTEINFO_FIELD = "QuoteInfo";

        public const string COMPANYNAME_FIELD = "CompanyName";

        public const string BRANCHSHORT_FIELD = "BranchShort";

        public const string BRANCHNAME_FIELD = "BranchName";

        public const string BRANCHNAMEEN_FIELD = "BranchNameEN";

        public const string BRANCHADDRESS_FIELD = "BranchAddress";

        public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";

        public const string BRANCHMANAGER_FIELD = "BranchManager";

        public const string BRANCHTEL_FIELD = "BranchTel";

        public const string BRANCHFAX_FIELD = "BranchFax";

        public const string BRANCHMOBILE_FIELD = "BranchMobile";

        public const string BRANCHEMAIL_FIELD = "BranchEmail";

        public const string OPERATORID_FIELD = "OperatorID";

        public const string OPERATORNAME_FIELD = "OperatorName";

        public const string OPERATORTEL_FIELD = "OperatorTel";

        public const string OPERATORFAX_FIELD = "OperatorFax";

        public const string OPERATORMOBILE_FIELD = "OperatorMobile";

        public const string OPERATOREMAIL_FIELD = "OperatorEmail";

        public const string OPERATORMSN_FIELD = "OperatorMsn";

        /// <summary>
        /// Last column added, with ordinal 23 in this 24-column table.
        /// </summary>
        public const string PRINTDATE_FIELD = "PrintDate";

        /// <summary>
        /// The base restores schema and rows from the serialized data, and no columns are added
        /// here.
        /// </summary>
        public FileQuoteData(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Yields one empty File table with the 24 columns below.
        /// </summary>
        public FileQuoteData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Same build pattern: the columns are added first and the table is attached last.
        /// </summary>
        private void BuildDataTables() {
            DataTable table = new DataTable(FILEQUOTE_TABLE);
            
            DataColumnCollection columns = table.Columns;

            // The five quote-specific columns take ordinals 0 to 4, and the shared block starts at
            // CompanyName with ordinal 5.
            columns.Add(TO_FIELD, typeof(string));
            columns.Add(FROM_FIELD, typeof(string));
            columns.Add(SUBJECT_FIELD, typeof(string));
            columns.Add(DATE_FIELD, typeof(string));
            columns.Add(QUOTEINFO_FIELD, typeof(string));
            columns.Add(COMPANYNAME_FIELD, typeof(string));
            columns.Add(BRANCHSHORT_FIELD, typeof(string));
            columns.Add(BRANCHNAME_FIELD, typeof(string));
            columns.Add(BRANCHNAMEEN_FIELD, typeof(string));
            columns.Add(BRANCHADDRESS_FIELD, typeof(string));
            columns.Add(BRANCHADDRESSEN_FIELD, typeof(string));
            columns.Add(BRANCHMANAGER_FIELD, typeof(string));
            columns.Add(BRANCHTEL_FIELD, typeof(string));
            columns.Add(BRANCHFAX_FIELD, typeof(string));
            columns.Add(BRANCHMOBILE_FIELD, typeof(string));
            columns.Add(BRANCHEMAIL_FIELD, typeof(string));
            columns.Add(OPERATORID_FIELD, typeof(string));
            columns.Add(OPERATORNAME_FIELD, typeof(string));
            columns.Add(OPERATORTEL_FIELD, typeof(string));
            columns.Add(OPERATORFAX_FIELD, typeof(string));
            columns.Add(OPERATORMOBILE_FIELD, typeof(string));
            columns.Add(OPERATOREMAIL_FIELD, typeof(string));
            columns.Add(OPERATORMSN_FIELD, typeof(string));
            columns.Add(PRINTDATE_FIELD, typeof(string));

            // Attaching the table here makes it the only entry in Tables.
            this.Tables.Add(table);
        }
    }
    
    /// <summary>
    /// Layout with 24 string columns: PrintSN, TelSales, CustomerName, Principal and CustomerTel,
    /// followed by the shared nineteen. It has the same column count as FileQuoteData but different
    /// leading names.
    /// </summary>
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("Code")]
    public class FileSClueData : DataSet {
        
        /// <summary>
        /// Same File name; the table is reached as Tables[FILESCLUE_TABLE].
        /// </summary>
        public const string FILESCLUE_TABLE = "File";
        
        /// <summary>
        /// PrintSN is a string column, so any sequence value is stored as text and this class
        /// assigns none.
        /// </summary>
        public const string PRINTSN_FIELD = "PrintSN";

        public const string TELSALES_FIELD = "TelSales";

        public const string CUSTOMERNAME_FIELD = "CustomerName";

        /// <summary>
        /// Principal has the same value as FilePayApplyData.PRINCIPAL_FIELD, so both tables share
        /// that column name but at different ordinals.
        /// </summary>
        public const string PRINCIPAL_FIELD = "Principal";

        public const string CUSTOMERTEL_FIELD = "CustomerTel";

        public const string COMPANYNAME_FIELD = "CompanyName";

        public const string BRANCHSHORT_FIELD = "BranchShort";

        public const string BRANCHNAME_FIELD = "BranchName";

        public const string BRANCHNAMEEN_FIELD = "BranchNameEN";

        public const string BRANCHADDRESS_FIELD = "BranchAddress";

        public const string BRANCHADDRESSEN_FIELD = "BranchAddressEN";

        public const string BRANCHMANAGER_FIELD = "BranchManager";

        public const string BRANCHTEL_FIELD = "BranchTel";

        public const string BRANCHFAX_FIELD = "BranchFax";

        public const string BRANCHMOBILE_FIELD = "BranchMobile";

        public const string BRANCHEMAIL_FIELD = "BranchEmail";

        public const string OPERATORID_FIELD = "OperatorID";

        public const string OPERATORNAME_FIELD = "OperatorName";

        public const string OPERATORTEL_FIELD = "OperatorTel";

        public const string OPERATORFAX_FIELD = "OperatorFax";

        public const string OPERATORMOBILE_FIELD = "OperatorMobile";

        public const string OPERATOREMAIL_FIELD = "OperatorEmail";

        public const string OPERATORMSN_FIELD = "OperatorMsn";

        /// <summary>
        /// Last column added, with ordinal 23 in this table.
        /// </summary>
        public const string PRINTDATE_FIELD = "PrintDate";

        /// <summary>
        /// The base restores schema and rows from the serialized data; BuildDataTables is skipped
        /// to avoid a second File table.
        /// </summary>
        public FileSClueData(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Yields one empty File table with 24 columns and no rows.
        /// </summary>
        public FileSClueData() {
            this.BuildDataTables();
        }

        /// <summary>
        /// Same build pattern as the other four layouts.
        /// </summary>
        private void BuildDataTables() {
            DataTable table = new DataTable(FILESCLUE_TABLE);
            
            DataColumnCollection columns = table.Columns;

            // The five specific columns take ordinals 0 to 4, and the shared block begins at
            // ordinal 5.
            columns.Add(PRINTSN_FIELD, typeof(string));
            columns.Add(TELSALES_FIELD, typeof(string));
            columns.Add(CUSTOMERNAME_FIELD, typeof(string));
            columns.Add(PRINCIPAL_FIELD, typeof(string));
            columns.Add(CUSTOMERTEL_FIELD, typeof(string));
            columns.Add(COMPANYNAME_FIELD, typeof(string));
            columns.Add(BRANCHSHORT_FIELD, typeof(string));
            columns.Add(BRANCHNAME_FIELD, typeof(string));
            columns.Add(BRANCHNAMEEN_FIELD, typeof(string));
            columns.Add(BRANCHADDRESS_FIELD, typeof(string));
            columns.Add(BRANCHADDRESSEN_FIELD, typeof(string));
            columns.Add(BRANCHMANAGER_FIELD, typeof(string));
            columns.Add(BRANCHTEL_FIELD, typeof(string));
            columns.Add(BRANCHFAX_FIELD, typeof(string));
            columns.Add(BRANCHMOBILE_FIELD, typeof(string));
            columns.Add(BRANCHEMAIL_FIELD, typeof(string));
            columns.Add(OPERATORID_FIELD, typeof(string));
            columns.Add(OPERATORNAME_FIELD, typeof(string));
            columns.Add(OPERATORTEL_FIELD, typeof(string));
            columns.Add(OPERATORFAX_FIELD, typeof(string));
            columns.Add(OPERATORMOBILE_FIELD, typeof(string));
            columns.Add(OPERATOREMAIL_FIELD, typeof(string));
            columns.Add(OPERATORMSN_FIELD, typeof(string));
            columns.Add(PRINTDATE_FIELD, typeof(string));

            // The table is attached last, so the finished DataSet holds exactly this one table.
            this.Tables.Add(table);
        }
    }
}
