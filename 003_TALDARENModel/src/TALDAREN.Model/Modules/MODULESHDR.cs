/*
 * Holds a module header row and turns it into a MODULES object through ToDetails. Half of its 52
 * properties sit over private backing fields that the constructor sets to 0 or an empty string.
 * The other half are auto-properties, among them the TITLE_n and TITLE_LINK_n series, colours and
 * image URLs, which start at null or 0. None of the getters or setters adds logic, so a value read
 * back is exactly the one stored, null included.
 */
using SYS.Model.Parameter;
using System;

namespace TALDAREN.Model
{
    public class MODULESHDR
    {
        /// <summary>
        /// Backing fields for the first 26 properties; the constructor gives each a starting value,
        /// 0 for ints and an empty string for strings, so a fresh instance returns "" rather than
        /// null for these.
        /// </summary>
        private int m_nID;
        private String m_strTITLE;
        private int m_nSHOW_TITLE;
        private String m_strPOSITION;
        private int m_nMENU_ID;
        private int m_nCONTROL_ID;
        private String m_strPARAMS;
        private int m_nPORTAL_ID;
        private int m_nSTATUS;
        private int m_nPUBLISHED;
        private int m_nORDERING;
        private String m_strCONTENT;
        private int m_nCONTENT_ID;
        private String m_strSTART_DATE;
        private String m_strEND_DATE;
        private String m_strDATE_CREATE;
        private String m_strLAST_UPDATED;
        private String m_strCREATE_BY;
        private String m_strLAST_UPDATED_BY;
        private String m_strCONTROLLER_NAME;
        private String m_strACTION_NAME;
        private String m_strTEMP_NAME;
        private int m_nMODULE_ID;
        private String m_strCONTROL_TYPE;
        private String m_strPARAMS_AD;

        /// <summary>
        /// The TITLE_n and TITLE_LINK_n series are auto-properties that the constructor never
        /// touches, so on a new instance they are null, unlike TITLE, which starts as an empty
        /// string.
        /// </summary>
        public String TITLE_1 { get; set; }
        public String TITLE_2 { get; set; }
        public String TITLE_3 { get; set; }
        public String TITLE_4 { get; set; }
        public String TITLE_5 { get; set; }
        public String TITLE_6 { get; set; }
        public String TITLE_LINK_1 { get; set; }
        public String TITLE_LINK_2 { get; set; }
        public String TITLE_LINK_3 { get; set; }
        public String TITLE_LINK_4 { get; set; }
        public String TITLE_LINK_5 { get; set; }
        public String TITLE_LINK_6 { get; set; }
        /// <summary>
        /// Declared after the auto-properties, yet still set to an empty string in the constructor,
        /// so LANGUAGE starts non-null like the other backed strings.
        /// </summary>
        private String m_strLANGUAGE;
        /// <summary>
        /// Each backed property below only stores and returns its field; no trimming, range check
        /// or change tracking happens, so null, negative or out-of-range values pass straight
        /// through.
        /// </summary>
        public int ID
        {
            set { m_nID = value; }
            get { return m_nID; }
        }
        public String TITLE
        {
            set { m_strTITLE = value; }
            get { return m_strTITLE; }
        }
        public int SHOW_TITLE
        {
            set { m_nSHOW_TITLE = value; }
            get { return m_nSHOW_TITLE; }
        }
        public String POSITION
        {
            set { m_strPOSITION = value; }
            get { return m_strPOSITION; }
        }
        public int MENU_ID
        {
            set { m_nMENU_ID = value; }
            get { return m_nMENU_ID; }
        }
        public int CONTROL_ID
        {
            set { m_nCONTROL_ID = value; }
            get { return m_nCONTROL_ID; }
        }
        public String PARAMS
        {
            set { m_strPARAMS = value; }
            get { return m_strPARAMS; }
        }
        public int PORTAL_ID
        {
            set { m_nPORTAL_ID = value; }
            get { return m_nPORTAL_ID; }
        }
        public int STATUS
        {
            set { m_nSTATUS = value; }
            get { return m_nSTATUS; }
        }
        public int PUBLISHED
        {
            set { m_nPUBLISHED = value; }
            get { return m_nPUBLISHED; }
        }
        public int ORDERING
        {
            set { m_nORDERING = value; }
            get { return m_nORDERING; }
        }
        public String CONTENT
        {
            set { m_strCONTENT = value; }
            get { return m_strCONTENT; }
        }
        public int CONTENT_ID
        {
            set { m_nCONTENT_ID = value; }
            get { return m_nCONTENT_ID; }
        }
        /// <summary>
        /// START_DATE and END_DATE are plain strings that start as "", so this class enforces no
        /// format and no order between them.
        /// </summary>
        public String START_DATE
        {
            set { m_strSTART_DATE = value; }
            get { return m_strSTART_DATE; }
        }
        public String END_DATE
        {
            set { m_strEND_DATE = value; }
            get { return m_strEND_DATE; }
        }
        public String DATE_CREATE
        {
            set { m_strDATE_CREATE = value; }
            get { return m_strDATE_CREATE; }
        }
        public String LAST_UPDATED
        {
            set { m_strLAST_UPDATED = value; }
            get { return m_strLAST_UPDATED; }
        }
        public String CREATE_BY
        {
            set { m_strCREATE_BY = value; }
            get { return m_strCREATE_BY; }
        }
        public String LAST_UPDATED_BY
        {
            set { m_strLAST_UPDATED_BY = value; }
            get { return m_strLAST_UPDATED_BY; }
        }
        public String CONTROLLER_NAME
        {
            set { m_strCONTROLLER_NAME = value; }
            get { return m_strCONTROLLER_NAME; }
        }
        public String ACTION_NAME
        {
            set { m_strACTION_NAME = value; }
            get { return m_strACTION_NAME; }
        }
        public String TEMP_NAME
        {
            set { m_strTEMP_NAME = value; }
            get { return m_strTEMP_NAME; }
        }
        public int MODULE_ID
        {
            set { m_nMODULE_ID = value; }
            get { return m_nMODULE_ID; }
        }
        public String CONTROL_TYPE
        {
            set { m_strCONTROL_TYPE = value; }
            get { return m_strCONTROL_TYPE; }
        }
        /// <summary>
        /// CONTROL_NAME sits among the backed properties but is an auto-property, so it starts null
        /// while its neighbours CONTROL_TYPE and PARAMS_AD start as empty strings.
        /// </summary>
        public String CONTROL_NAME { get; set; }
        public String PARAMS_AD
        {
            set { m_strPARAMS_AD = value; }
            get { return m_strPARAMS_AD; }
        }
        public String LANGUAGE
        {
            set { m_strLANGUAGE = value; }
            get { return m_strLANGUAGE; }
        }
        /// <summary>
        /// From here on every property is auto-implemented: the strings start null and the ints
        /// REQUIRED_LOGIN, COMMON_MOD and DISPLAY_ENVIRONMENT start at 0.
        /// </summary>
        public String BAR_COLOR { get; set; }
        public String TITLE_COLOR { get; set; }
        public String BACKGROUND_COLOR { get; set; }
        public String TITLE_HEIGHT { get; set; }
        public String TITLE_LINK { get; set; }
        public String CSS_NAME { get; set; }
        public int REQUIRED_LOGIN { get; set; }
        public String IMAGE_ACTIVE_URL { get; set; }
        public String IMAGE_URL { get; set; }
        public String TITLE_CODE { get; set; }
        public int COMMON_MOD { get; set; }
        public int DISPLAY_ENVIRONMENT { get; set; }
        public String DESCRIPTION { get; set; }
        /// <summary>
        /// For the ints this assigns the value they would already have by default; for the backed
        /// strings it replaces the null default with an empty string. The auto-properties are left
        /// as they are.
        /// </summary>
        public MODULESHDR()
        {
            m_nID = 0;
            m_strTITLE = "";
            m_nSHOW_TITLE = 0;
            m_strPOSITION = "";
            m_nMENU_ID = 0;
            m_nCONTROL_ID = 0;
            m_strPARAMS = "";
            m_nPORTAL_ID = 0;
            m_nSTATUS = 0;
            m_nPUBLISHED = 0;
            m_nORDERING = 0;
            m_strCONTENT = "";
            m_nCONTENT_ID = 0;
            m_strSTART_DATE = "";
            m_strEND_DATE = "";
            m_strDATE_CREATE = "";
            m_strLAST_UPDATED = "";
            m_strCREATE_BY = "";
            m_strLAST_UPDATED_BY = "";
            m_strCONTROLLER_NAME = "";
            m_strACTION_NAME = "";
            m_strTEMP_NAME = "";
            m_nMODULE_ID = 0;
            m_strCONTROL_TYPE = "";
            m_strPARAMS_AD = "";
            m_strLANGUAGE = "";
        }
        /// <summary>
        /// Returns the fixed type name rather than any field value.
        /// </summary>
        public override string ToString()
        {
            return "MODULESHDR";
        }
        /// <summary>
        /// Builds and returns a new MODULES from this header without changing this object. It
        /// passes on 50 of the 52 properties; START_DATE and END_DATE are the two it does not
        /// assign, so the result holds whatever MODULES gives them itself.
        /// </summary>
        public MODULES ToDetails()
        {
            // The object initializer sets 41 properties before the finished object is assigned to
            // md; if any MODULES setter throws, md is never assigned and the exception leaves
            // ToDetails.
            MODULES md = new MODULES
            {
                ID = this.ID,
                TITLE = this.TITLE,
                SHOW_TITLE = this.SHOW_TITLE,
                POSITION = this.POSITION,
                MENU_ID = this.MENU_ID,
                CONTROL_ID = this.CONTROL_ID,
                PARAMS = this.PARAMS,
                PORTAL_ID = this.PORTAL_ID,
                STATUS = this.STATUS,
                PUBLISHED = this.PUBLISHED,
                ORDERING = this.ORDERING,
                CONTENT = this.CONTENT,
                CONTENT_ID = this.CONTENT_ID,
                DATE_CREATE = this.DATE_CREATE,
                LAST_UPDATED = this.LAST_UPDATED,
                CREATE_BY = this.CREATE_BY,
                LAST_UPDATED_BY = this.LAST_UPDATED_BY,
                CONTROLLER_NAME = this.CONTROLLER_NAME,
                ACTION_NAME = this.ACTION_NAME,
                TEMP_NAME = this.TEMP_NAME,
                MODULE_ID = this.MODULE_ID,
                CONTROL_TYPE = this.CONTROL_TYPE,
                CONTROL_NAME = this.CONTROL_NAME,
                PARAMS_AD = this.PARAMS_AD,
                LANGUAGE = this.LANGUAGE,
                BAR_COLOR = this.BAR_COLOR,
                TITLE_COLOR = this.TITLE_COLOR,
                BACKGROUND_COLOR = this.BACKGROUND_COLOR,
                TITLE_HEIGHT = this.TITLE_HEIGHT,
                TITLE_LINK = this.TITLE_LINK,
                CSS_NAME = this.CSS_NAME,
                REQUIRED_LOGIN = this.REQUIRED_LOGIN,
                IMAGE_ACTIVE_URL = this.IMAGE_ACTIVE_URL,
                TITLE_CODE = this.TITLE_CODE,
                IMAGE_URL = this.IMAGE_URL,
                TITLE_1 = this.TITLE_1,
                TITLE_2 = this.TITLE_2,
                TITLE_3 = this.TITLE_3,
                TITLE_4 = this.TITLE_4,
                TITLE_5 = this.TITLE_5,
                TITLE_6 = this.TITLE_6,
            };
            // The remaining nine values are assigned after construction, with the same result as
            // setting them in the initializer. A property added to both classes is only carried
            // over if it gets a line in one of the two places.
            md.COMMON_MOD = this.COMMON_MOD;
            md.TITLE_LINK_1 = this.TITLE_LINK_1;
            md.TITLE_LINK_2 = this.TITLE_LINK_2;
            md.TITLE_LINK_3 = this.TITLE_LINK_3;
            md.TITLE_LINK_4 = this.TITLE_LINK_4;
            md.TITLE_LINK_5 = this.TITLE_LINK_5;
            md.TITLE_LINK_6 = this.TITLE_LINK_6;
            md.DISPLAY_ENVIRONMENT = this.DISPLAY_ENVIRONMENT;
            md.DESCRIPTION = this.DESCRIPTION;
            // Wherever this header's auto-properties were never set, md receives null strings,
            // since nothing here replaces null with an empty string.
            return md;
        }
    }
}
