/*
 * Holds the header view of one content record: ids, title, alias, intro text, status, dates,
 * authorship, ordering, category, publishing and rating values. The older properties wrap private
 * fields that the constructor sets to 0 or "". The later auto-properties get no such default,
 * except FULLTEXT_NOSIGN, so they start as null or 0. CONTENT.ToContentHdr fills most of these
 * values from a CONTENT object, and ToString returns only the type name.
 */
using System;

namespace TALDAREN.Model
{
    [Serializable()]
    public class CONTENTHDR
    {
        private decimal m_nID;
        private decimal m_nCONTENT_ID;
        private string m_strTITLE;
        private string m_strALIAS;
        private string m_strINTROTEXT;
        private int m_nSTATUS;
        /// <summary>
        /// m_nCAT_ID holds a string. Unlike every other private field, the constructor leaves it
        /// null, so CAT_ID reads null until it is set.
        /// </summary>
        private string m_nCAT_ID;
        private string m_strDATE_CREATED;
        private string m_strDATE_UPDATED;
        private string m_strCREATED_BY;
        private string m_strUPDATED_BY;
        private int m_nPUBLISH;
        private string m_strVERSION;
        private int m_nACCESS;
        private int m_nHITS;
        private string m_strLANGUAGE;
        private int m_nPORTAL_ID;
        /// <summary>
        /// ORDERING and CONTENT_TYPE_ID have no counterpart in CONTENT, so a header built by
        /// ToContentHdr keeps 0 for both.
        /// </summary>
        private int m_nORDERING;
        private int m_nCONTENT_TYPE_ID;
        private string m_strIMAGE_NAME;
        private string m_strCAT_ALIAS;
        private string m_strAUTHOR;
        private string m_strDATE_PUBLISH;
        private string m_strCOMMENT_APPROVE;
        private string m_strTITLE_NOSIGN;

        /// <summary>
        /// Starting the strings at "" lets readers use these fields without a null check. That
        /// holds only until a setter or an object initializer stores null into them, which
        /// ToContentHdr does whenever the source CONTENT value is null.
        /// </summary>
        public CONTENTHDR()
        {
            m_nID = 0;
            m_nCONTENT_ID = 0;
            m_strTITLE = "";
            m_strALIAS = "";
            m_strINTROTEXT = "";            
            m_nSTATUS = 0;
            m_strDATE_CREATED = "";
            m_strDATE_UPDATED = "";
            m_strCREATED_BY = "";
            m_strUPDATED_BY = "";
            m_nPUBLISH = 0;
            m_strVERSION = "";
            m_nACCESS = 0;
            m_nHITS = 0;
            m_strLANGUAGE = "";
            m_nPORTAL_ID = 0;
            m_nORDERING = 0;
            m_nCONTENT_TYPE_ID = 0;
            m_strIMAGE_NAME = "";
            m_strCAT_ALIAS = "";
            m_strAUTHOR = "";
            m_strDATE_PUBLISH = "";
            m_strCOMMENT_APPROVE = "";
            m_strTITLE_NOSIGN = "";
            // FULLTEXT_NOSIGN is the only auto-property given a default here, and it is set
            // through its property, unlike the field assignments above.
            FULLTEXT_NOSIGN = "";
        }

        public decimal ID
        {
            get { return m_nID; }
            set { m_nID = value; }
        }

        public decimal CONTENT_ID
        {
            get { return m_nCONTENT_ID; }
            set { m_nCONTENT_ID = value; }
        }

        public string TITLE
        {
            get { return m_strTITLE; }
            set { m_strTITLE = value; }
        }

        public string ALIAS
        {
            get { return m_strALIAS; }
            set { m_strALIAS = value; }
        }

        public string INTROTEXT
        {
            get { return m_strINTROTEXT; }
            set { m_strINTROTEXT = value; }
        }

        public int STATUS
        {
            get { return m_nSTATUS; }
            set { m_nSTATUS = value; }
        }

        public string CAT_ID
        {
            get { return m_nCAT_ID; }
            set { m_nCAT_ID = value; }
        }

        public string DATE_CREATED
        {
            get { return m_strDATE_CREATED; }
            set { m_strDATE_CREATED = value; }
        }

        public string DATE_UPDATED
        {
            get { return m_strDATE_UPDATED; }
            set { m_strDATE_UPDATED = value; }
        }

        public string CREATED_BY
        {
            get { return m_strCREATED_BY; }
            set { m_strCREATED_BY = value; }
        }

        public string UPDATED_BY
        {
            get { return m_strUPDATED_BY; }
            set { m_strUPDATED_BY = value; }
        }

        public int PUBLISH
        {
            get { return m_nPUBLISH; }
            set { m_nPUBLISH = value; }
        }

        public string VERSION
        {
            get { return m_strVERSION; }
            set { m_strVERSION = value; }
        }

        public int ACCESS
        {
            get { return m_nACCESS; }
            set { m_nACCESS = value; }
        }

        public int HITS
        {
            get { return m_nHITS; }
            set { m_nHITS = value; }
        }

        public string LANGUAGE
        {
            get { return m_strLANGUAGE; }
            set { m_strLANGUAGE = value; }
        }

        public int PORTAL_ID
        {
            get { return m_nPORTAL_ID; }
            set { m_nPORTAL_ID = value; }
        }

        public int ORDERING
        {
            get { return m_nORDERING; }
            set { m_nORDERING = value; }
        }

        /// <summary>
        /// CONTENT_TYPE_ID is backed by a field and set to 0 above. The separate CONTENT_TYPE
        /// auto-property below holds a different value, and ToContentHdr sets neither.
        /// </summary>
        public int CONTENT_TYPE_ID
        {
            get { return m_nCONTENT_TYPE_ID; }
            set { m_nCONTENT_TYPE_ID = value; }
        }

        public string IMAGE_NAME
        {
            get { return m_strIMAGE_NAME; }
            set { m_strIMAGE_NAME = value; }
        }

        public string CAT_ALIAS
        {
            get { return m_strCAT_ALIAS; }
            set { m_strCAT_ALIAS = value; }
        }

        public string AUTHOR
        {
            get { return m_strAUTHOR; }
            set { m_strAUTHOR = value; }
        }

        public string DATE_PUBLISH
        {
            get { return m_strDATE_PUBLISH; }
            set { m_strDATE_PUBLISH = value; }
        }

        /// <summary>
        /// ToContentHdr does not copy COMMENT_APPROVE, so converted headers keep the constructor's
        /// "".
        /// </summary>
        public string COMMENT_APPROVE
        {
            get { return m_strCOMMENT_APPROVE; }
            set { m_strCOMMENT_APPROVE = value; }
        }

        /// <summary>
        /// ToContentHdr does not fill TITLE_NOSIGN, so headers built that way keep "" here.
        /// </summary>
        public string TITLE_NOSIGN
        {
            get { return m_strTITLE_NOSIGN; }
            set { m_strTITLE_NOSIGN = value; }
        }

        /// <summary>
        /// During ToContentHdr, FULLTEXT_NOSIGN is filled from CONTENT.FULLTEXT_TEXT, not from a
        /// property of the same name.
        /// </summary>
        public string FULLTEXT_NOSIGN
        {
            get;
            set;
        }

        public int CONTENT_TYPE
        {
            get;
            set;
        }

        public string INTROTEXT_NOSIGN
        {
            get;
            set;
        }

        /// <summary>
        /// ALL_LANGUAGE starts null, and ToContentHdr does not fill it.
        /// </summary>
        public string ALL_LANGUAGE
        {
            get;
            set;
        }

        public string EXPIRED_DATE { get; set; }

        public int SHOW_IN_NEWS { get; set; }
        public string EXTERNAL_LINK_NAME { get; set; }
        public string EXTERNAL_LINK { get; set; }

        public string CAT_NAME { get; set; }

        public string CAT_NAME_NOSIGN { get; set; }

        /// <summary>
        /// TAG and TAG_NOSIGN exist on CONTENT too, but ToContentHdr does not copy them, so they
        /// stay null in converted headers.
        /// </summary>
        public string TAG { get; set; }

        public string TAG_NOSIGN { get; set; }

        public string INTROTEXT_CLEARTEXT { get; set; }

        public string TOPIC_CODE { get; set; }

        public string PORTAL_ID_REFER { get; set; }

        public int SHOW_HOME_PAGE { get; set; }

        /// <summary>
        /// The hour and minute strings and the three rating decimals below are likewise not copied
        /// from CONTENT, so converted headers hold null and 0 in them.
        /// </summary>
        public string HOUR_PUBLISH_STRVAL
        {
            get;
            set;
        }

        public string MINUTE_PUBLISH_STRVAL
        {
            get;
            set;
        }

        public string CREATED_BY_NAME
        {
            get;
            set;
        }

        public string UPDATED_BY_NAME
        {
            get;
            set;
        }

        public decimal TOTAL_PEOPLE_RATE
        {
            get;
            set;
        }

        public decimal TOTAL_RATE_STAR
        {
            get;
            set;
        }

        public decimal RATE_AVERAGE
        {
            get;
            set;
        }
        public string APPROVED_BY { get; set; }
        public string APPROVED_BY_NAME { get; set; }
        public string APPROVED_DATE { get; set; }

        /// <summary>
        /// Returns the fixed type name, not the title or id.
        /// </summary>
        public override string ToString()
        {
            return "CONTENTHDR";
        }
    }
}
