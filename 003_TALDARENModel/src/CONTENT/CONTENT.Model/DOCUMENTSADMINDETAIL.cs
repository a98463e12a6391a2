using TN.ComLib.Base;

namespace TALDAREN.Model
{
    /// <summary>
    /// Detail view of an administrative document. ToHdr converts it to a DOCUMENTSADMIN header, and
    /// DOCUMENTSADMIN.ToDetail builds one from a header. No constructor sets defaults, so numbers
    /// start at 0 and strings at null.
    /// </summary>
    public class DOCUMENTSADMINDETAIL
    {
        /// <value>ID</value>
        public decimal ID { get; set; }
        /// <value>Mã hồ sơ</value>
        public string DOC_ID { get; set; }
        /// <value>Tiêu đề</value>
        public string TITLE { get; set; }
        /// <value>Mô tả</value>
        public string DESCRIPTION { get; set; }
        /// <value>Ngày tạo</value>
        public string CREATE_DATE { get; set; }
        /// <value>Ngày ký ban hành</value>
        public string SIGN_DATE { get; set; }
        /// <value>Ngày hiệu lực</value>
        public string EFFECTIVE_DATE { get; set; }
        /// <value>Cơ quan banh hành</value>
        public string ISSUING_AGENCY { get; set; }
        /// <value>Mã cơ quan ban hành</value>
        public string ISSUING_AGENCY_ID { get; set; }
        /// <value>Cơ quan thực hiện</value>
        public string IMPLEMENT_AGENCY { get; set; }
        /// <value>Loại hồ sơ</value>
        public string DOC_TYPE { get; set; }
        /// <value>Mã loại hồ sơ</value>
        public int DOC_TYPE_ID { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Tác giả</value>
        public string AUTHOR { get; set; }
        /// <value>Phiên bản</value>
        public string VERSION { get; set; }
        /// <value>Tên chuyên mục</value>
        public string CATEGORY { get; set; }
        /// <value>Mã chuyên mục</value>
        public string CATEGORY_ID { get; set; }
        /// <value>Trạng thái</value>
        public int STATUS { get; set; }
        /// <value>Xuất bản</value>
        public int PUBLISH { get; set; }
        /// <value>Phân loại chuyên mục</value>
        public string CATEGORY_TYPE { get; set; }
        /// <value>Ngày hồ sơ</value>
        public string DOC_DATE { get; set; }
        /// <value>Cấp văn bản</value>
        public int DOC_SPECIFICATION { get; set; }
        /// <value>Nội dung hồ sơ</value>
        public string CONTENT_TEXT { get; set; }
        /// <value>Hits</value>
        public int HITS { get; set; }
        /// <value>File đính kèm</value>
        public string FILE { get; set; }
        /// <value>Đường dẫn file</value>
        public string FILE_PATH { get; set; }
        /// <value>Mã kiểm soát</value>
        public int CONTROL_CODE { get; set; }
        /// <value>Trạng thái phê duyệt</value>
        public int APPROVED { get; set; }
        /// <value>Ngày phê duyệt</value>
        public string APPROVED_DATE { get; set; }
        /// <value>Người phê duyệt</value>
        public string APPROVED_BY { get; set; }
        /// <value>Ngày hết hiệu lực</value>
        public string EXPIRED_DATE { get; set; }
        /// <value>Người ký</value>
        public string SIGN_BY { get; set; }
        /// <summary>
        /// Trạng thái nhóm
        /// </summary>
        public int DOC_GROUP_ID { get; set; }
        /// <summary>
        /// META_KEY and META_DESC exist only on the detail, and neither conversion copies them.
        /// </summary>
        public string META_KEY { get; set; }
        public string META_DESC { get; set; }
        /// <value>Ngày cấp</value>
        public string ISSUED_DATE { get; set; }

        /// <value>Mã hồ sơ</value>
        public decimal DOC_ADMIN_ID { get; set; }
        /// <summary>
        /// Copies the shared fields into a new header, keyed by DOC_ADMIN_ID; ID is not passed
        /// across. CONTENT_TEXT and the meta fields are not carried either. Header-only fields such
        /// as the _NOSIGN texts, ALIAS, the appendices, NOTE and EXPIRED stay at their defaults.
        /// DOCUMENTSADMIN.ToDetail also skips CONTENT_TEXT, the meta fields and ID, so a round trip
        /// through the header loses them.
        /// </summary>
        public DOCUMENTSADMIN ToHdr()
        {
            var oS=  new DOCUMENTSADMIN()
                    {
                        DOC_ID = DOC_ID,
                        DOC_ADMIN_ID = DOC_ADMIN_ID,
                        TITLE = TITLE,
                        DESCRIPTION = DESCRIPTION,
                        CREATE_DATE = CREATE_DATE,
                        SIGN_DATE = SIGN_DATE,
                        EFFECTIVE_DATE = EFFECTIVE_DATE,
                        ISSUING_AGENCY = ISSUING_AGENCY,
                        ISSUING_AGENCY_ID = ISSUING_AGENCY_ID,
                        IMPLEMENT_AGENCY = IMPLEMENT_AGENCY,
                        DOC_TYPE = DOC_TYPE,
                        DOC_TYPE_ID = DOC_TYPE_ID,
                        LANGUAGE = LANGUAGE,
                        AUTHOR = AUTHOR,
                        VERSION = VERSION,
                        CATEGORY = CATEGORY,
                        CATEGORY_ID = CATEGORY_ID,
                        STATUS = STATUS,
                        PUBLISH = PUBLISH,
                        CATEGORY_TYPE = CATEGORY_TYPE,
                        DOC_DATE = DOC_DATE,
                        DOC_SPECIFICATION = DOC_SPECIFICATION,
                        HITS = HITS,
                        FILE = FILE,
                        FILE_PATH = FILE_PATH,
                        CONTROL_CODE = CONTROL_CODE,
                        APPROVED = APPROVED,
                        APPROVED_DATE = APPROVED_DATE,
                        APPROVED_BY = APPROVED_BY,
                        EXPIRED_DATE = EXPIRED_DATE,
                        SIGN_BY = SIGN_BY,
                        DOC_GROUP_ID = DOC_GROUP_ID,
                        ISSUED_DATE = ISSUED_DATE
                    };
            return oS;
        }

        public override string ToString()
        {
            return "DOCUMENTSADMINDETAIL";
        }
    }
}
