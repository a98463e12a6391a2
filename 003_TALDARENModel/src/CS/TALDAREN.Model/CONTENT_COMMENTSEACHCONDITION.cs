using TN.ComLib.Base;

namespace TALDAREN.Model
{
    /// <summary>
    /// Filter set for comments. ID, CONTENT_ID, PUBLISHED and LIKE start at -1, and the text
    /// filters at "".
    /// </summary>
    public class CONTENT_COMMENTSEACHCONDITION
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public CONTENT_COMMENTSEACHCONDITION()
        {
            ID = -1;
            PUBLISHED = -1;
            CONTENT_ID = -1;
            CONTENT_TITLE = "";
            LANGUAGE = "";
            TIME_COMMENT = "";
            DESCRIPTION = "";
            EMAIL = "";
            USER = "";
            // OPERATOR, SEARCH_TYPE, ORDER_BY and ORDER_TYPE are not set here. They start null,
            // not " AND " and " = " as in CONTENTSEARCHCONDITION.
            LIKE = -1;
        }

        /// <value>Id</value>
        public decimal ID { get; set; }
        /// <value>Mã bài viết</value>
        public decimal CONTENT_ID { get; set; }
        /// <value>Tiêu đề bài viết</value>
        public string CONTENT_TITLE { get; set; }
        /// <value>Mô tả</value>
        public string DESCRIPTION { get; set; }
        /// <value>Trạng thái</value>
        public int PUBLISHED { get; set; }
        /// <value>Người viết</value>
        public string USER { get; set; }
        /// <value>Email</value>
        public string EMAIL { get; set; }
        /// <value>Thời gian viết</value>
        public string TIME_COMMENT { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Toán tử</value>
        public string OPERATOR { get; set; }
        /// <value>Kiểu tìm kiếm</value>
        public string SEARCH_TYPE { get; set; }
        /// <value>Sắp xếp theo</value>
        public string ORDER_BY { get; set; }
        /// <value>Điều kiện sắp xếp</value>
        public string ORDER_TYPE { get; set; }
        /// <value>Độ "chuộng"</value>
        public int LIKE { get; set; }

        public override string ToString()
        {
            return "CONTENT_COMMENTSEACHCONDITION";
        }
    }
}
