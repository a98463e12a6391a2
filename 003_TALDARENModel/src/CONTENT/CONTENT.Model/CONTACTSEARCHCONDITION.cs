using TN.ComLib.Base;

namespace TALDAREN.Model
{
    /// <summary>
    /// Filter set for contact searches. Init gives ID and TYPE -1 and the text filters an empty
    /// string. ORDER_BY, ORDER_TYPE, FULLNAME_NOSIGN and the phone, position and group fields other
    /// than PHONE stay null, so a check for "" and a check for null treat them differently.
    /// </summary>
    public class CONTACTSEARCHCONDITION
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public CONTACTSEARCHCONDITION() { Init(); }

        //khởi tạo các biến có giá trị mặc định
        private void Init()
        {
            ID = -1;
            DESCRIPTION = "";
            EMAIL = "";
            EMAIL_TO = "";
            FULLNAME = "";
            ORTHER_INFO = "";
            PHONE = "";
            TITLE = "";
            // OPERATOR and SEARCH_TYPE start with a space on each side. These are plain
            // properties, so a later value is stored as given, with no trimming or padding.
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";
            SERVICES_CODE = "";
            TYPE = -1;
        }
        /// <value>ID liên hệ</value>
        public int ID { get; set; }
        /// <value>Họ tên</value>
        public string FULLNAME { get; set; }
        /// <value>Email</value>
        public string EMAIL { get; set; }
        /// <value>Tiêu đề</value>
        public string TITLE { get; set; }
        /// <value>Mô tả</value>
        public string DESCRIPTION { get; set; }
        /// <value>Email liên hệ</value>
        public string EMAIL_TO { get; set; }
        /// <value>Thông tin khác</value>
        public string ORTHER_INFO { get; set; }
        /// <value>Toán tử</value>
        public string OPERATOR { get; set; }
        /// <value>Kiểu tìm kiếm</value>
        public string SEARCH_TYPE { get; set; }
        /// <value>Sắp xếp theo</value>
        public string ORDER_BY { get; set; }
        /// <value>Điều kiện sắp xếp</value>
        public string ORDER_TYPE { get; set; }
        /// <value>Mã loại dịch vụ</value>
        public string SERVICES_CODE { get; set; }
        /// <value>Kiểu (Loại)</value>
        public int TYPE { get; set; }
        public string HOME_PHONE { get; set; }
        public string PHONE_2 { get; set; }
        public string POSITION { get; set; }
        public string GROUP { get; set; }
        public string COMPANY_PHONE { get; set; }
        public string PHONE { get; set; }
        public string HOME_PHONE_OR { get; set; }
        public string PHONE_2_OR { get; set; }
        public string POSITION_OR { get; set; }
        public string GROUP_OR { get; set; }
        public string COMPANY_PHONE_OR { get; set; }
        public string PHONE_OR { get; set; }
        /// <value>Họ tên đã bỏ dấu</value>
        public string FULLNAME_NOSIGN { get; set; }
        public override string ToString()
        {
            return "CONTACTSEARCHCONDITION";
        }
    }
}
