using TN.ComLib.Base;

namespace TALDAREN.Model
{
    /// <summary>
    /// Filter set for content header searches. Numeric filters, including the decimal ID and
    /// CONTENT_ID, start at -1, and FULLTEXT_NOSIGN starts at "". Every other string filter, such
    /// as the _IN, _OR, _MORE, _LESS and FR0/TO0 ones, starts null.
    /// </summary>
    public class CONTENTHDRSEARCHCONDITION
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public CONTENTHDRSEARCHCONDITION() { Init(); }
        ///<summary>
        ///Khởi tạo có tham số
        ///</summary>
        ///<param name="strLang">Loại ngôn ngữ</param>
        public CONTENTHDRSEARCHCONDITION(string strLang) { Init(); LANGUAGE = strLang; }
        private void Init()
        {
            ID = -1;
            CONTENT_ID = -1;
            STATUS = -1;
            // The defaults carry a space on each side. These auto-properties store later values
            // exactly as assigned, with no padding, whereas CONTENTSEARCHCONDITION re-pads on
            // every set.
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";
            PUBLISH = -1;
            FULLTEXT_NOSIGN = "";
            CONTENT_TYPE = -1;
            SHOW_IN_NEWS = -1;
            PORTAL_ID = -1;
            SHOW_HOME_PAGE = -1;
        }
        /// <value>Id</value>
        public decimal ID { get; set; }
        /// <value>Mã bài viết</value>
        public decimal CONTENT_ID { get; set; }
        /// <value>Mã chuyên mục</value>
        public string CAT_ID { get; set; }
        /// <value>Tên viết tắt</value>
        public string ALIAS { get; set; }
        /// <value>Tiêu đề</value>
        public string TITLE { get; set; }
        /// <value>Trạng thái</value>
        public int STATUS { get; set; }
        /// <value>Toán tử</value>
        public string OPERATOR { get; set; }
        /// <value>Kiểu tìm kiếm</value>
        public string SEARCH_TYPE { get; set; }
        /// <value>Sắp xếp theo</value>
        public string ORDER_BY { get; set; }
        /// <value>Điều kiện sắp xếp</value>
        public string ORDER_TYPE { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Xuất bản</value>
        public int PUBLISH { get; set; }
        /// <value>Tiêu đề không dấu</value>
        public string TITLE_NOSIGN { get; set; }
        /// <value>Nội dung không dấu</value>
        public string FULLTEXT_NOSIGN { get; set; }
        /// <value>Mã ID chuyên mục (theo condition)</value>
        public string CAT_ID_IN { get; set; }
        /// <value>Loại bài viết (theo condition)</value>
        public int CONTENT_TYPE { get; set; }
        public string TITLE_NOSIGN_OR_SEARCH { get; set; }
        public string FULLTEXT_NOSIGN_OR_SEARCH { get; set; }
        public string INTROTEXT_NOSIGN { get; set; }
        public string CONTENT_ID_IN { get; set; }
        public string INTROTEXT_NOSIGN_OR_SEARCH { get; set; }
        public int SHOW_IN_NEWS { get; set; }
        /// <value>Chứa điều kiện lọc nhiều Chuyên Mục theo kiểu OR</value>
        public string CAT_ID_MULTI_OR { get; set; }
        public string CONTENT_ID_NOT { get; set; }
        /// <value>Lớn hơn ngày tạo</value>
        public string DATE_CREATED_MORE { get; set; }
        /// <value>Nhỏ hơn ngày tạo</value>
        public string DATE_CREATED_LESS { get; set; }
        /// <value>Lớn hơn độ ưu tiên</value>
        public string ORDERING_MORE { get; set; }
        /// <value>Nhỏ hơn độ ưu tiên</value>
        public string ORDERING_LESS { get; set; }
        /// <value>lớn hơn ID bài viết</value>
        public string CONTENT_ID_MORE { get; set; }
        /// <value>nhỏ hơn ID bài viết</value>
        public string CONTENT_ID_LESS { get; set; }
        /// <value>Tên chuyên mục không dấu</value>
        public string CAT_NAME_NOSIGN { get; set; }
        public string CONTENT_ID_OR { get; set; }
        public string TITLE_NOSIGN_OR { get; set; }
        public string TAG { get; set; }
        public string TAG_NOSIGN { get; set; }
        /// <summary>
        /// PORTAL_ID is an int starting at -1, while PORTAL_ID_IN and PORTAL_ID_REFER are strings
        /// that start null.
        /// </summary>
        public int PORTAL_ID { get; set; }
        public string PORTAL_ID_IN { get; set; }
        public string TOPIC_CODE { get; set; }
        public string PORTAL_ID_REFER { get; set; }
        public int SHOW_HOME_PAGE { get; set; }
        /// <summary>
        /// Range bounds in this class, for dates, ordering, hits and content ids, are plain
        /// strings. Nothing here parses them or checks that a lower bound sits below its upper
        /// bound.
        /// </summary>
        public string HITS_FR0 { get; set; }
        public string HITS_TO0 { get; set; }
        public string HITS_MORE { get; set; }
        public string HITS_LESS_EQUAL { get; set; }
        public string CREATED_BY { get; set; }
        public string DATE_PUBLISH_LESS_EQUAL { get; set; }
        public string DATE_CREATED_FR0 { get; set; }
        public string DATE_CREATED_TO0 { get; set; }
        public string INTROTEXT_NOSIGN_OR { get; set; }
        public string CREATED_BY_IN { get; set; }
        public string CREATED_BY_OR { get; set; }
        /// <summary>
        /// To string
        /// </summary>
        /// <returns>Đối tượng trả ra</returns>
        public override string ToString()
        {
            return "CONTENTHDRSEARCHCONDITION";
        }
    }
}
