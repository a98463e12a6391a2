/*
 * Holds search criteria for content rows. Every constructor runs Init first, and two of them then
 * override ID, or CONTENT_ID and LANGUAGE. The seven properties backed by private fields include
 * OPERATOR and SEARCH_TYPE, whose setters pad their value with single spaces so it can sit between
 * other text.
 */
using System;
using TN.ComLib.Base;

namespace TALDAREN.Model
{
    public class CONTENTSEARCHCONDITION
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public CONTENTSEARCHCONDITION() { Init(); }
        /// <summary>
        /// Init must run before the assignment, or it would reset the ID back to -1.
        /// </summary>
        public CONTENTSEARCHCONDITION(decimal id) { Init(); m_nID = id; }
        /// <summary>
        /// contentId is widened from int to decimal when stored.
        /// </summary>
        public CONTENTSEARCHCONDITION(int contentId, string strLang) { Init(); m_nCONTENT_ID = contentId; m_strLanguage = strLang; }

        //khai bao bien
        private decimal m_nID;
        private decimal m_nCONTENT_ID;
        /// <summary>
        /// The OPERATOR setter trims only space characters and then adds one space on each side, so
        /// "OR" and "  OR " both become " OR ". Setting null throws, because Trim is called on the
        /// value.
        /// </summary>
        private string m_strOperator;
        /// <summary>
        /// Padded in the same way as the operator, so "&gt;=" becomes " &gt;= ".
        /// </summary>
        private string m_strSearchType;
        private string m_strOrderBy;
        private string m_strOrderType;
        private string m_strLanguage;
        /// <summary>
        /// Hàm khởi tạo gán mặc định
        /// </summary>
        private void Init()
        {
            // decimal.MinusOne is -1, the same starting value used for the int criteria below.
            m_nID = decimal.MinusOne;
            m_nCONTENT_ID = decimal.MinusOne;
            // These defaults are already padded, in the same form the setters produce.
            m_strOperator = " AND ";
            m_strSearchType = " = ";
            // The order and language fields start as empty strings rather than null.
            m_strOrderBy = "";
            m_strOrderType = "";
            m_strLanguage = "";
            // FULLTEXT_TEXT starts empty and the int criteria start at -1. The *_IN, *_OR, CAT_ID,
            // TOPIC_CODE and CREATED_BY strings are not set, so they stay null.
            STATUS = -1;
            PUBLISH = -1;
            FULLTEXT_TEXT = "";
            CONTENT_TYPE = -1;
            PORTAL_ID = -1;
            SHOW_HOME_PAGE = -1;
        }
        /// <value>ID</value>
        public decimal ID { get { return m_nID; } set { m_nID = value; } }
        /// <value>Mã bài viết</value>
        public decimal CONTENT_ID { get { return m_nCONTENT_ID; } set { m_nCONTENT_ID = value; } }
        /// <value>Toán tử</value>
        public string OPERATOR { get { return m_strOperator; } set { m_strOperator = " " + value.Trim(' ') + " "; } }
        /// <value>Kiểu tìm kiếm</value>
        public string SEARCH_TYPE { get { return m_strSearchType; } set { m_strSearchType = " " + value.Trim(' ') + " "; } }
        /// <value>Sắp xếp theo</value>
        public string ORDER_BY { get { return m_strOrderBy; } set { m_strOrderBy = value; } }
        /// <value>Điều kiện sắp xếp</value>
        public string ORDER_TYPE { get { return m_strOrderType; } set { m_strOrderType = value; } }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get { return m_strLanguage; } set { m_strLanguage = value; } }
        public int STATUS { get; set; }
        public int PUBLISH { get; set; }
        public string FULLTEXT_TEXT { get; set; }
        /// <value>Mã loại bài viết</value>
        public int CONTENT_TYPE { get; set; }
        /// <value>Mã cổng thông tin</value>
        public int PORTAL_ID { get; set; }
        public string PORTAL_ID_IN { get; set; }
        public string CAT_ID { get; set; }
        public string CAT_ID_IN { get; set; }
        public string CAT_ID_OR { get; set; }
        public string CAT_ID_MULTI_OR { get; set; }
        public string TOPIC_CODE { get; set; }
        public string PORTAL_ID_REFER { get; set; }
        public int SHOW_HOME_PAGE { get; set; }
        /// <value>Tạo bởi</value>
        public string CREATED_BY { get; set; }
        public string CREATED_BY_IN { get; set; }
        public string CREATED_BY_OR { get; set; }

        /// <summary>
        /// Returns the fixed type name, not the criteria values.
        /// </summary>
        public override string ToString()
        {
            return "CONTENTSEARCHCONDITION";
        }
    }
}
