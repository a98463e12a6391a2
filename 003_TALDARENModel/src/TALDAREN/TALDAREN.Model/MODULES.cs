using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// The MODULES is a class to get information of the table MODULES
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class MODULES{
        #region get - set
        /// <summary>
        /// Title of module
        /// </summary>
        public string TITLE_1 { get; set; }
        /// <summary>
        /// Title of module
        /// </summary>
        public string TITLE_2 { get; set; }
        /// <summary>
        /// Title of module
        /// </summary>
        public string TITLE_3 { get; set; }
        /// <summary>
        /// Title of module
        /// </summary>
        public string TITLE_4 { get; set; }
        /// <summary>
        /// Title of module
        /// </summary>
        public string TITLE_5 { get; set; }
        /// <summary>
        /// Title of module
        /// </summary>
        public string TITLE_6 { get; set; }

        /// <summary>
        /// Title link of module
        /// </summary>
        public string TITLE_LINK_1 { get; set; }
        /// <summary>
        /// Title link of module
        /// </summary>
        public string TITLE_LINK_2 { get; set; }
        /// <summary>
        /// Title link of module
        /// </summary>
        public string TITLE_LINK_3 { get; set; }
        /// <summary>
        /// Title link of module
        /// </summary>
        public string TITLE_LINK_4 { get; set; }
        /// <summary>
        /// Title link of module
        /// </summary>
        public string TITLE_LINK_5 { get; set; }
        /// <summary>
        /// Title link of module
        /// </summary>
        public string TITLE_LINK_6 { get; set; }
        /// <summary>
        /// Get private value
        /// </summary>
        public int ID
        {
            // The pass-through properties do no checks, so assigning null replaces the "" default
            // with null.
            get { return m_nID; }
            set { m_nID = value; }
        }
        /// <summary>
        /// Fields with initializers start at 0 or "". The auto-properties start at 0 or null:
        /// TITLE_1 to TITLE_6, TITLE_LINK_1 to TITLE_LINK_6, CONTROL_NAME, and those from BAR_COLOR
        /// on. A new MODULES therefore has TITLE == "" but CONTROL_NAME == null, and code reading
        /// both kinds must allow for each.
        /// </summary>
        private int m_nID = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string TITLE
        {
            get { return m_strTITLE; }
            set { m_strTITLE = value; }
        }
        /// <summary>
        /// Field initializers run before any constructor body, including that of
        /// MODULESSEARCHCONDITION. That constructor then overwrites several of these values with
        /// -1.
        /// </summary>
        private string m_strTITLE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public int SHOW_TITLE
        {
            get { return m_nSHOW_TITLE; }
            set { m_nSHOW_TITLE = value; }
        }
        private int m_nSHOW_TITLE = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string POSITION
        {
            get { return m_strPOSITION; }
            set { m_strPOSITION = value; }
        }
        private string m_strPOSITION = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public int MENU_ID
        {
            get { return m_nMENU_ID; }
            set { m_nMENU_ID = value; }
        }
        private int m_nMENU_ID = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public int CONTROL_ID
        {
            get { return m_nCONTROL_ID; }
            set { m_nCONTROL_ID = value; }
        }
        private int m_nCONTROL_ID = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string PARAMS
        {
            get { return m_strPARAMS; }
            set { m_strPARAMS = value; }
        }
        private string m_strPARAMS = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public int PORTAL_ID
        {
            get { return m_nPORTAL_ID; }
            set { m_nPORTAL_ID = value; }
        }
        private int m_nPORTAL_ID = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public int STATUS
        {
            get { return m_nSTATUS; }
            set { m_nSTATUS = value; }
        }
        private int m_nSTATUS = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public int PUBLISHED
        {
            get { return m_nPUBLISHED; }
            set { m_nPUBLISHED = value; }
        }
        private int m_nPUBLISHED = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public int ORDERING
        {
            get { return m_nORDERING; }
            set { m_nORDERING = value; }
        }
        private int m_nORDERING = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string CONTENT
        {
            get { return m_strCONTENT; }
            set { m_strCONTENT = value; }
        }
        private string m_strCONTENT = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public int CONTENT_ID
        {
            get { return m_nCONTENT_ID; }
            set { m_nCONTENT_ID = value; }
        }
        private int m_nCONTENT_ID = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string START_DATE
        {
            // START_DATE and END_DATE are text, not DateTime, as are DATE_CREATE and LAST_UPDATED.
            // Their format is whatever the writer supplied, and nothing here parses or compares
            // them.
            get { return m_strSTART_DATE; }
            set { m_strSTART_DATE = value; }
        }
        private string m_strSTART_DATE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string END_DATE
        {
            get { return m_strEND_DATE; }
            set { m_strEND_DATE = value; }
        }
        private string m_strEND_DATE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string DATE_CREATE
        {
            get { return m_strDATE_CREATE; }
            set { m_strDATE_CREATE = value; }
        }
        private string m_strDATE_CREATE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string LAST_UPDATED
        {
            get { return m_strLAST_UPDATED; }
            set { m_strLAST_UPDATED = value; }
        }
        private string m_strLAST_UPDATED = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string CREATE_BY
        {
            get { return m_strCREATE_BY; }
            set { m_strCREATE_BY = value; }
        }
        private string m_strCREATE_BY = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string LAST_UPDATED_BY
        {
            get { return m_strLAST_UPDATED_BY; }
            set { m_strLAST_UPDATED_BY = value; }
        }
        private string m_strLAST_UPDATED_BY = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string CONTROLLER_NAME
        {
            get { return m_strCONTROLLER_NAME; }
            set { m_strCONTROLLER_NAME = value; }
        }
        private string m_strCONTROLLER_NAME = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string ACTION_NAME
        {
            get { return m_strACTION_NAME; }
            set { m_strACTION_NAME = value; }
        }
        private string m_strACTION_NAME = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string TEMP_NAME
        {
            get { return m_strTEMP_NAME; }
            set { m_strTEMP_NAME = value; }
        }
        private string m_strTEMP_NAME = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public int MODULE_ID
        {
            get { return m_nMODULE_ID; }
            set { m_nMODULE_ID = value; }
        }
        private int m_nMODULE_ID = 0;
        /// <summary>
        /// Get private value
        /// </summary>
        public string CONTROL_TYPE
        {
            get { return m_strCONTROL_TYPE; }
            set { m_strCONTROL_TYPE = value; }
        }
        /// <summary>
        /// CONTROL_NAME is an auto-property, so unlike CONTROL_TYPE above it starts null, not "".
        /// </summary>
        private string m_strCONTROL_TYPE = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string CONTROL_NAME { get; set; }
        /// <summary>
        /// Get private value
        /// </summary>
        public string PARAMS_AD
        {
            get { return m_strPARAMS_AD; }
            set { m_strPARAMS_AD = value; }
        }
        private string m_strPARAMS_AD = "";
        /// <summary>
        /// Get private value
        /// </summary>
        public string LANGUAGE
        {
            get { return m_strLANGUAGE; }
            set { m_strLANGUAGE = value; }
        }
        private string m_strLANGUAGE = "";
     
        /// <summary>
        /// Mau thanh titel
        /// </summary>
        public string BAR_COLOR { get; set; }
        /// <summary>
        /// Màu chữ
        /// </summary>       
        public string TITLE_COLOR { get; set; }

        /// <summary>
        /// Màu nền
        /// </summary>
        public string BACKGROUND_COLOR { get; set; }
        /// <summary>
        /// Height của thanh title
        /// </summary>
        public string TITLE_HEIGHT { get; set; }

        /// <summary>
        /// Link của thanh title
        /// </summary>
        public string TITLE_LINK { get; set; }

        /// <summary>
        /// Tên css template file
        /// </summary>
        public string CSS_NAME { get; set; }
        /// <summary>
        /// Module có cần can dang nhap khong?Modules required login
        /// </summary>
        public int REQUIRED_LOGIN { get; set; }
        /// <summary>
        /// Tên hình ảnh khi active module
        /// </summary>
        public string IMAGE_ACTIVE_URL { get; set; }
        /// <summary>
        /// Tên hình ảnh nếu có hỗ trợ hiển thị hình ảnh cho module
        /// </summary>
        public string IMAGE_URL { get; set; }
        /// <summary>
        /// Ma tieu de
        /// </summary>
        public string TITLE_CODE { get; set; }
        /// <summary>
        /// Su dung chung hay su dung rieng
        /// </summary>
        public int COMMON_MOD { get; set; }
        /// <summary>
        /// Hien thi tren tren front-end, backend hay ca 2
        /// </summary>
        public int DISPLAY_ENVIRONMENT { get; set; }
        /// <summary>
        /// Mo ta
        /// </summary>
        public string DESCRIPTION { get; set; }
        #endregion
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename MODULES.</returns>
        public override string ToString()
        {
            return "MODULES";
        }

        /// <summary>
        /// Builds a new MODULESHDR by copying the properties one at a time, with no reflection. A
        /// property added to MODULES reaches the result only if a line for it is added here. This
        /// object is left unchanged.
        /// </summary>
        public MODULESHDR ToHDR()
        {
            // Each call returns a fresh object, so assigning to it never writes back to this
            // MODULES. String values are shared references, and since .NET strings are immutable,
            // reassigning one side never changes the other.
            MODULESHDR model = new MODULESHDR();
            // Called on a MODULESSEARCHCONDITION, this copies the -1 values set by its constructor
            // as they are.
            model.ID = this.ID;
            model.TITLE = this.TITLE;
            model.SHOW_TITLE = this.SHOW_TITLE;
            model.POSITION = this.POSITION;
            model.MENU_ID = this.MENU_ID;
            model.CONTROL_ID = this.CONTROL_ID;
            model.PARAMS = this.PARAMS;
            model.PORTAL_ID = this.PORTAL_ID;
            model.STATUS = this.STATUS;
            model.PUBLISHED = this.PUBLISHED;
            model.ORDERING = this.ORDERING;
            model.CONTENT = this.CONTENT;
            model.CONTENT_ID = this.CONTENT_ID;
            model.DATE_CREATE = this.DATE_CREATE;
            model.LAST_UPDATED = this.LAST_UPDATED;
            model.CREATE_BY = this.CREATE_BY;
            model.LAST_UPDATED_BY = this.LAST_UPDATED_BY;
            model.CONTROLLER_NAME = this.CONTROLLER_NAME;
            model.ACTION_NAME = this.ACTION_NAME;
            model.TEMP_NAME = this.TEMP_NAME;
            model.MODULE_ID = this.MODULE_ID;
            model.CONTROL_TYPE = this.CONTROL_TYPE;
            model.CONTROL_NAME = this.CONTROL_NAME;
            model.PARAMS_AD = this.PARAMS_AD;
            model.LANGUAGE = this.LANGUAGE;
            model.BAR_COLOR = this.BAR_COLOR;
            model.TITLE_COLOR = this.TITLE_COLOR;
            model.BACKGROUND_COLOR = this.BACKGROUND_COLOR;
            model.TITLE_HEIGHT = this.TITLE_HEIGHT;
            model.TITLE_LINK = this.TITLE_LINK;
            model.CSS_NAME = this.CSS_NAME;
            model.REQUIRED_LOGIN = this.REQUIRED_LOGIN;
            model.IMAGE_URL = this.IMAGE_URL;
            model.IMAGE_ACTIVE_URL = this.IMAGE_ACTIVE_URL;
            model.IMAGE_URL = this.IMAGE_URL;
            model.TITLE_CODE = this.TITLE_CODE;
            model.TITLE_1 = this.TITLE_1;
            model.TITLE_2 = this.TITLE_2;
            model.TITLE_3 = this.TITLE_3;
            model.TITLE_4 = this.TITLE_4;
            model.TITLE_5 = this.TITLE_5;
            model.TITLE_6 = this.TITLE_6;
            model.COMMON_MOD = this.COMMON_MOD;
            model.TITLE_LINK_1 = this.TITLE_LINK_1;
            model.TITLE_LINK_2 = this.TITLE_LINK_2;
            model.TITLE_LINK_3 = this.TITLE_LINK_3;
            model.TITLE_LINK_4 = this.TITLE_LINK_4;
            model.TITLE_LINK_5 = this.TITLE_LINK_5;
            model.TITLE_LINK_6 = this.TITLE_LINK_6;
            model.DISPLAY_ENVIRONMENT = this.DISPLAY_ENVIRONMENT;
            model.DESCRIPTION = this.DESCRIPTION;
            return model;
        }
    }
}
