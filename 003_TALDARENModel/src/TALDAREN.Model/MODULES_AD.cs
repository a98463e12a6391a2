/*
 * Holds one module record as a mutable set of properties: position, menu and control ids,
 * parameters, status and ordering, audit strings, controller and action names, and styling such as
 * colours, six numbered titles and six title links. Properties with explicit backing fields are
 * reset by the constructor to "" or 0, while the auto-properties declared alongside them start as
 * null or 0. ToString yields a fixed name, and ToHDR copies the record field by field into a new
 * MODULESHDR.
 */
namespace TALDAREN.Model
{
    /// <summary>
    /// Class : TALDAREN.Model.MODULES_AD
    /// </summary>

    public class MODULES_AD
    {
        /// <summary>
        /// Variable: int ID
        /// </summary>
        private int m_nID;
        /// <summary>
        /// Each property in this first group wraps a private m_ field with a plain get and set;
        /// nothing is validated, so any value, including a negative ID, is stored as given, and the
        /// constructor's 0 or "" stays until a caller overwrites it.
        /// </summary>
        public int ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        /// <summary>
        /// Variable: string TITLE
        /// </summary>
        private string m_strTITLE;
        public string TITLE
        {
            get { return m_strTITLE; }
            set { m_strTITLE = value; }
        }

        /// <summary>
        /// Variable: int SHOW_TITLE
        /// </summary>
        private int m_nSHOW_TITLE;
        public int SHOW_TITLE
        {
            get { return m_nSHOW_TITLE; }
            set { m_nSHOW_TITLE = value; }
        }

        /// <summary>
        /// Variable: string POSITION
        /// </summary>
        private string m_strPOSITION;
        /// <summary>
        /// POSITION is a free string; nothing here checks it against a fixed set of values, and its
        /// default is "" rather than null.
        /// </summary>
        public string POSITION
        {
            get { return m_strPOSITION; }
            set { m_strPOSITION = value; }
        }

        /// <summary>
        /// Variable: int MENU_ID
        /// </summary>
        private int m_nMENU_ID;
        public int MENU_ID
        {
            get { return m_nMENU_ID; }
            set { m_nMENU_ID = value; }
        }

        /// <summary>
        /// Variable: int CONTROL_ID
        /// </summary>
        private int m_nCONTROL_ID;
        public int CONTROL_ID
        {
            get { return m_nCONTROL_ID; }
            set { m_nCONTROL_ID = value; }
        }

        /// <summary>
        /// Variable: string PARAMS
        /// </summary>
        private string m_strPARAMS;
        /// <summary>
        /// PARAMS and PARAMS_AD are opaque strings that this class neither parses nor joins; ToHDR
        /// passes both through unchanged.
        /// </summary>
        public string PARAMS
        {
            get { return m_strPARAMS; }
            set { m_strPARAMS = value; }
        }

        /// <summary>
        /// Variable: int PORTAL_ID
        /// </summary>
        private int m_nPORTAL_ID;
        public int PORTAL_ID
        {
            get { return m_nPORTAL_ID; }
            set { m_nPORTAL_ID = value; }
        }

        /// <summary>
        /// Variable: int STATUS
        /// </summary>
        private int m_nSTATUS;
        /// <summary>
        /// STATUS and PUBLISHED are separate ints with no rule here linking them; both start at 0
        /// and ToHDR copies both.
        /// </summary>
        public int STATUS
        {
            get { return m_nSTATUS; }
            set { m_nSTATUS = value; }
        }

        /// <summary>
        /// Variable: int PUBLISHED
        /// </summary>
        private int m_nPUBLISHED;
        public int PUBLISHED
        {
            get { return m_nPUBLISHED; }
            set { m_nPUBLISHED = value; }
        }

        /// <summary>
        /// Variable: int ORDERING
        /// </summary>
        private int m_nORDERING;
        /// <summary>
        /// ORDERING is stored as given; this class does no sorting and does not keep the value
        /// unique across records.
        /// </summary>
        public int ORDERING
        {
            get { return m_nORDERING; }
            set { m_nORDERING = value; }
        }

        /// <summary>
        /// Variable: string CONTENT
        /// </summary>
        private string m_strCONTENT;
        public string CONTENT
        {
            get { return m_strCONTENT; }
            set { m_strCONTENT = value; }
        }

        /// <summary>
        /// Variable: int CONTENT_ID
        /// </summary>
        private int m_nCONTENT_ID;
        public int CONTENT_ID
        {
            get { return m_nCONTENT_ID; }
            set { m_nCONTENT_ID = value; }
        }

        /// <summary>
        /// Variable: string START_DATE
        /// </summary>
        private string m_strSTART_DATE;
        /// <summary>
        /// Dates here are plain strings, so no format is enforced and an empty string is the
        /// default. ToHDR copies DATE_CREATE and LAST_UPDATED but not START_DATE or END_DATE, so a
        /// header built from this record does not receive those two values.
        /// </summary>
        public string START_DATE
        {
            get { return m_strSTART_DATE; }
            set { m_strSTART_DATE = value; }
        }

        /// <summary>
        /// Variable: string END_DATE
        /// </summary>
        private string m_strEND_DATE;
        public string END_DATE
        {
            get { return m_strEND_DATE; }
            set { m_strEND_DATE = value; }
        }

        /// <summary>
        /// Variable: string DATE_CREATE
        /// </summary>
        private string m_strDATE_CREATE;
        public string DATE_CREATE
        {
            get { return m_strDATE_CREATE; }
            set { m_strDATE_CREATE = value; }
        }

        /// <summary>
        /// Variable: string LAST_UPDATED
        /// </summary>
        private string m_strLAST_UPDATED;
        public string LAST_UPDATED
        {
            get { return m_strLAST_UPDATED; }
            set { m_strLAST_UPDATED = value; }
        }

        /// <summary>
        /// Variable: string CREATE_BY
        /// </summary>
        private string m_strCREATE_BY;
        public string CREATE_BY
        {
            get { return m_strCREATE_BY; }
            set { m_strCREATE_BY = value; }
        }

        /// <summary>
        /// Variable: string LAST_UPDATED_BY
        /// </summary>
        private string m_strLAST_UPDATED_BY;
        public string LAST_UPDATED_BY
        {
            get { return m_strLAST_UPDATED_BY; }
            set { m_strLAST_UPDATED_BY = value; }
        }

        /// <summary>
        /// Variable: string CONTROLLER_NAME
        /// </summary>
        private string m_strCONTROLLER_NAME;
        /// <summary>
        /// CONTROLLER_NAME and ACTION_NAME are held as text only; nothing in this class resolves or
        /// invokes them.
        /// </summary>
        public string CONTROLLER_NAME
        {
            get { return m_strCONTROLLER_NAME; }
            set { m_strCONTROLLER_NAME = value; }
        }

        /// <summary>
        /// Variable: string ACTION_NAME
        /// </summary>
        private string m_strACTION_NAME;
        public string ACTION_NAME
        {
            get { return m_strACTION_NAME; }
            set { m_strACTION_NAME = value; }
        }

        /// <summary>
        /// Variable: string TEMP_NAME
        /// </summary>
        private string m_strTEMP_NAME;
        public string TEMP_NAME
        {
            get { return m_strTEMP_NAME; }
            set { m_strTEMP_NAME = value; }
        }

        /// <summary>
        /// Variable: int MODULE_ID
        /// </summary>
        private int m_nMODULE_ID;
        public int MODULE_ID
        {
            get { return m_nMODULE_ID; }
            set { m_nMODULE_ID = value; }
        }

        /// <summary>
        /// Variable: string CONTROL_TYPE
        /// </summary>
        private string m_strCONTROL_TYPE;
        public string CONTROL_TYPE
        {
            get { return m_strCONTROL_TYPE; }
            set { m_strCONTROL_TYPE = value; }
        }

        /// <summary>
        /// Variable: string PARAMS_AD
        /// </summary>
        private string m_strPARAMS_AD;
        public string PARAMS_AD
        {
            get { return m_strPARAMS_AD; }
            set { m_strPARAMS_AD = value; }
        }

        /// <summary>
        /// Variable: string LANGUAGE
        /// </summary>
        private string m_strLANGUAGE;
        public string LANGUAGE
        {
            get { return m_strLANGUAGE; }
            set { m_strLANGUAGE = value; }
        }

        /// <summary>
        /// From here the properties are auto-implemented and not set by the constructor, so TITLE_1
        /// to TITLE_6 and TITLE_LINK_1 to TITLE_LINK_6 start as null, unlike the backed strings
        /// above that start as "". Code that concatenates or compares them has to allow for null.
        /// </summary>
        public string TITLE_1 { get; set; }

        public string TITLE_2 { get; set; }

        public string TITLE_3 { get; set; }

        public string TITLE_4 { get; set; }

        public string TITLE_5 { get; set; }

        public string TITLE_6 { get; set; }

        public string TITLE_LINK_1 { get; set; }

        public string TITLE_LINK_2 { get; set; }

        public string TITLE_LINK_3 { get; set; }

        public string TITLE_LINK_4 { get; set; }

        public string TITLE_LINK_5 { get; set; }

        public string TITLE_LINK_6 { get; set; }

        /// <summary>
        /// The colour, height, link and CSS values are strings with no parsing or unit handling;
        /// TITLE_HEIGHT in particular is text, not a number.
        /// </summary>
        public string BAR_COLOR { get; set; }

        public string TITLE_COLOR { get; set; }

        public string BACKGROUND_COLOR { get; set; }

        public string TITLE_HEIGHT { get; set; }

        public string TITLE_LINK { get; set; }

        public string CSS_NAME { get; set; }

        /// <summary>
        /// REQUIRED_LOGIN is an int rather than a bool and defaults to 0; any int, not only 0 and
        /// 1, can be stored.
        /// </summary>
        public int REQUIRED_LOGIN { get; set; }

        /// <summary>
        /// Presets only the fields that have explicit backing members, ints to 0 and strings to "",
        /// so those strings are not null on a new instance. Example: new MODULES_AD().TITLE is ""
        /// while new MODULES_AD().TITLE_1 is null.
        /// </summary>
        public MODULES_AD()
        {
            //Get/Set  fields table
            this.m_nID = 0;
            this.m_strTITLE = "";
            this.m_nSHOW_TITLE = 0;
            this.m_strPOSITION = "";
            this.m_nMENU_ID = 0;
            this.m_nCONTROL_ID = 0;
            this.m_strPARAMS = "";
            this.m_nPORTAL_ID = 0;
            this.m_nSTATUS = 0;
            this.m_nPUBLISHED = 0;
            this.m_nORDERING = 0;
            this.m_strCONTENT = "";
            this.m_nCONTENT_ID = 0;
            this.m_strSTART_DATE = "";
            this.m_strEND_DATE = "";
            this.m_strDATE_CREATE = "";
            this.m_strLAST_UPDATED = "";
            this.m_strCREATE_BY = "";
            this.m_strLAST_UPDATED_BY = "";
            this.m_strCONTROLLER_NAME = "";
            this.m_strACTION_NAME = "";
            this.m_strTEMP_NAME = "";
            this.m_nMODULE_ID = 0;
            this.m_strCONTROL_TYPE = "";
            this.m_strPARAMS_AD = "";
            this.m_strLANGUAGE = "";
        }

        /// <summary>
        /// These image and title-code properties, though declared after the constructor, are
        /// auto-implemented like TITLE_1 and start as null; COMMON_MOD starts at 0.
        /// </summary>
        public string IMAGE_ACTIVE_URL { get; set; }

        public string IMAGE_URL { get; set; }

        public string TITLE_CODE { get; set; }

        public int COMMON_MOD { get; set; }
        /// <summary>
        /// Method	: ToString
        /// Remarks	: the method which shows table's name allocated this class's field.
        /// </summary>
        public override string ToString()
        {
            // The same string is returned for every instance, whatever its ID, so ToString cannot
            // tell two records apart.
            return "MODULES_AD";
        }

        /// <summary>
        /// Builds a new MODULESHDR on each call and assigns values one property at a time, reading
        /// from this object without modifying it. Every property of this class except START_DATE
        /// and END_DATE is passed across.
        /// </summary>
        public MODULESHDR ToHDR()
        {
            MODULESHDR hdr = new MODULESHDR();
            hdr.ID = this.ID;
            hdr.TITLE = this.TITLE;
            hdr.SHOW_TITLE = this.SHOW_TITLE;
            hdr.POSITION = this.POSITION;
            hdr.MENU_ID = this.MENU_ID;
            hdr.CONTROL_ID = this.CONTROL_ID;
            hdr.PARAMS = this.PARAMS;
            hdr.PORTAL_ID = this.PORTAL_ID;
            hdr.STATUS = this.STATUS;
            hdr.PUBLISHED = this.PUBLISHED;
            hdr.ORDERING = this.ORDERING;
            hdr.CONTENT = this.CONTENT;
            hdr.CONTENT_ID = this.CONTENT_ID;
            hdr.DATE_CREATE = this.DATE_CREATE;
            hdr.LAST_UPDATED = this.LAST_UPDATED;
            hdr.CREATE_BY = this.CREATE_BY;
            hdr.LAST_UPDATED_BY = this.LAST_UPDATED_BY;
            hdr.CONTROLLER_NAME = this.CONTROLLER_NAME;
            hdr.ACTION_NAME = this.ACTION_NAME;
            hdr.TEMP_NAME = this.TEMP_NAME;
            hdr.MODULE_ID = this.MODULE_ID;
            hdr.CONTROL_TYPE = this.CONTROL_TYPE;
            hdr.PARAMS_AD = this.PARAMS_AD;
            hdr.LANGUAGE = this.LANGUAGE;
            // The styling fields are auto-properties, so for a record whose values were never set
            // they reach the header as null, while the backed fields above reach it as "" or 0.
            hdr.BAR_COLOR = this.BAR_COLOR;
            hdr.TITLE_COLOR = this.TITLE_COLOR;
            hdr.BACKGROUND_COLOR = this.BACKGROUND_COLOR;
            hdr.TITLE_HEIGHT = this.TITLE_HEIGHT;
            hdr.TITLE_LINK = this.TITLE_LINK;
            hdr.CSS_NAME = this.CSS_NAME;
            hdr.REQUIRED_LOGIN = this.REQUIRED_LOGIN;
            hdr.IMAGE_URL = this.IMAGE_URL;
            hdr.IMAGE_ACTIVE_URL = this.IMAGE_ACTIVE_URL;
            hdr.IMAGE_URL = this.IMAGE_URL;
            hdr.TITLE_CODE = this.TITLE_CODE;
            // TITLE_1 to TITLE_6 and TITLE_LINK_1 to TITLE_LINK_6 are copied slot for slot, so
            // slot n on the header holds slot n from this record.
            hdr.TITLE_1 = this.TITLE_1;
            hdr.TITLE_2 = this.TITLE_2;
            hdr.TITLE_3 = this.TITLE_3;
            hdr.TITLE_4 = this.TITLE_4;
            hdr.TITLE_5 = this.TITLE_5;
            hdr.TITLE_6 = this.TITLE_6;
            hdr.COMMON_MOD = this.COMMON_MOD;
            hdr.TITLE_LINK_1 = this.TITLE_LINK_1;
            hdr.TITLE_LINK_2 = this.TITLE_LINK_2;
            hdr.TITLE_LINK_3 = this.TITLE_LINK_3;
            hdr.TITLE_LINK_4 = this.TITLE_LINK_4;
            hdr.TITLE_LINK_5 = this.TITLE_LINK_5;
            hdr.TITLE_LINK_6 = this.TITLE_LINK_6;
            // The caller receives the new header; no reference to it is kept here, so each call
            // yields a separate object.
            return hdr;
        }
    }
}
