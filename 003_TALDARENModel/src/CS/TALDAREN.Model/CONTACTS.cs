using TN.ComLib.Base;

namespace TALDAREN.Model
{
    /// <summary>
    /// Contact record with no constructor defaults: ID and TYPE start at 0 and every string at
    /// null, whereas CONTACTSEARCHCONDITION starts ID and TYPE at -1. Codes and names are stored as
    /// separate pairs (SERVICES_CODE and SERVICES, POSITION and POSITION_NAME, GROUP and
    /// GROUP_NAME), and nothing here keeps a pair consistent. FULLNAME_NOSIGN is set on its own and
    /// is not derived from FULLNAME.
    /// </summary>
    public class CONTACTS
    {
        /// <value>ID</value>
        public int ID { get; set; }
        /// <value>Họ tên</value>
        public string FULLNAME { get; set; }
        /// <value>Email</value>
        public string EMAIL { get; set; }
        /// <value>Số điện thoại</value>
        public string PHONE { get; set; }
        /// <value>Địa chỉ</value>
        public string ADDRESS { get; set; }
        /// <value>Tiêu đề</value>
        public string TITLE { get; set; }
        /// <value>Mô tả (ý kiến)</value>
        public string DESCRIPTION { get; set; }
        /// <value>Email liên hệ</value>
        public string EMAIL_TO { get; set; }
        /// <value>Thông tin khác</value>
        public string ORTHER_INFO { get; set; }
        /// <value>Tên công ty</value>
        public string COMPANY_NAME { get; set; }
        /// <value>Địa chỉ công ty</value>
        public string COMPANY_ADDRESS { get; set; }
        /// <value>Số điện thoại công ty</value>
        public string COMPANY_PHONE { get; set; }
        /// <value>Số fax</value>
        public string FAX { get; set; }
        /// <value>Mã loại dịch vụ</value>
        public string SERVICES_CODE { get; set; }
        /// <value>Tên loại dịch vụ</value>
        public string SERVICES { get; set; }
        /// <value>Kiểu (Loại)</value>
        public int TYPE { get; set; }
        /// <value>Giới tính</value>
        public string GENDER { get; set; }
        /// <value>Mã bưu chính</value>
        public string POST_ZIP { get; set; }
        /// <value>Tỉnh thành</value>
        public string CITY { get; set; }
        /// <value>Quốc gia</value>
        public string COUNTRY { get; set; }
        /// <value>Tỉnh bang</value>
        public string PROVINE { get; set; }
        /// <value>Điện thoại nhà</value>
        public string HOME_PHONE { get; set; }
        /// <value>Điện thoại di động</value>
        public string PHONE_2 { get; set; }
        /// <value>Chức vụ</value>
        public string POSITION { get; set; }
        /// <value>Tên chức vụ</value>
        public string POSITION_NAME { get; set; }
        /// <value>Mã phòng ban</value>
        public string GROUP { get; set; }
        /// <value>Tên phòng ban</value>
        public string GROUP_NAME { get; set; }
        /// <value>Họ tên đã bỏ dấu</value>
        public string FULLNAME_NOSIGN { get; set; }

        public override string ToString()
        {
            return "CONTACTS";
        }
    }
}
