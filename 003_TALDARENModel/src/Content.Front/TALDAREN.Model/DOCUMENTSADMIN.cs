using TN.ComLib.Base;
namespace TALDAREN.Model
{
    /// <summary>
    /// Header record of an administrative document. ToContentEx and ToDetail convert it out, and
    /// CONTENTEX's constructor and DOCUMENTSADMINDETAIL.ToHdr convert back. There are no defaults,
    /// so numbers start at 0 and strings at null. MONTH and YEAR are separate ints that nothing
    /// here derives from DOC_DATE or ISSUED_DATE. APPENDIXn pairs with APPENDIX_TITLEn by number.
    /// </summary>
    public class DOCUMENTSADMIN
    {
        /// <value>ID</value>
        public decimal ID { get; set; }
        /// <value>Mã hồ sơ</value>
        public string DOC_ID { get; set; }
        /// <value>Mã VB bằng chữ</value>
        public string DOC_ID_NOSIGN { get; set; }
        /// <value>Tiêu đề</value>
        public string TITLE { get; set; }
        /// <value>Tiêu đề bằng chữ</value>
        public string TITLE_NOSIGN { get; set; }
        /// <value>Mô tả</value>
        public string DESCRIPTION { get; set; }
        /// <value>Mô tả bằng chữ</value>
        public string DESCRIPTION_NOSIGN { get; set; }
        /// <value>Ngày tạo</value>
        public string CREATE_DATE { get; set; }
        /// <value>Ngày ký ban hành</value>
        public string SIGN_DATE { get; set; }
        /// <value>Ngày hiệu lực</value>
        public string EFFECTIVE_DATE { get; set; }
        /// <value>Cơ quan ban hành</value>
        public string ISSUING_AGENCY { get; set; }
        /// <value>Cơ quan thực hiện</value>
        public string IMPLEMENT_AGENCY { get; set; }
        /// <value>Loại hồ sơ</value>
        public string DOC_TYPE { get; set; }
        /// <value>Mã loại hồ sơ</value>
        public int DOC_TYPE_ID { get; set; }
        /// <value>Quốc gia</value>
        public string NATIONAL { get; set; }
        /// <value>Mã quốc gia</value>
        public int NATIONAL_ID { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Địa chỉ liên kết</value>
        public string LINK { get; set; }
        /// <value>File đính kèm</value>
        public string FILE { get; set; }
        /// <value>Đường dẫn file</value>
        public string FILE_PATH { get; set; }
        /// <value>Tác giả</value>
        public string AUTHOR { get; set; }
        /// <value>Phiên bản</value>
        public string VERSION { get; set; }
        /// <value>Tên chuyên mục</value>
        public string CATEGORY { get; set; }
        /// <value>Mã chuyên mục</value>
        public string CATEGORY_ID { get; set; }
        /// <value>Phạm vi hoạt động</value>
        public string SECTORS { get; set; }
        /// <value>Trạng thái</value>
        public int STATUS { get; set; }
        /// <value>Xuất bản</value>
        public int PUBLISH { get; set; }
        /// <value>Phạm vi dịch chuyển</value>
        public int SCOPE { get; set; }
        /// <value>Phân loại chuyên mục</value>
        public string CATEGORY_TYPE { get; set; }
        /// <value>Ngày hồ sơ</value>
        public string DOC_DATE { get; set; }
        /// <value>Ngày ban hành</value>
        public string ORDERDATE { get; set; }
        /// <value>Tháng</value>
        public int MONTH { get; set; }
        /// <value>Năm</value>
        public int YEAR { get; set; }
        /// <value>File đính kèm 1</value>
        public string APPENDIX1 { get; set; }
        /// <value>File đính kèm 2</value>
        public string APPENDIX2 { get; set; }
        /// <value>File đính kèm 3</value>
        public string APPENDIX3 { get; set; }
        /// <value>File đính kèm 4</value>
        public string APPENDIX4 { get; set; }
        /// <summary>
        /// tên file 1
        /// </summary>
        public string APPENDIX_TITLE1 { get; set; }
        /// <summary>
        /// tên file 2
        /// </summary>
        public string APPENDIX_TITLE2 { get; set; }
        /// <summary>
        /// tên file 3
        /// </summary>
        public string APPENDIX_TITLE3 { get; set; }
        /// <summary>
        /// tên file 4
        /// </summary>
        public string APPENDIX_TITLE4 { get; set; }
        /// <value>Tên hình ảnh</value>
        public string IMAGE_NAME { get; set; }
        /// <value>Văn bản đặc thù</value>
        public int DOC_SPECIFICATION { get; set; }
        /// <value>Ngày cập nhật</value>
        public string UPDATE_DATE { get; set; }
        /// <value>Mã cơ quan ban hành</value>
        public string ISSUING_AGENCY_ID { get; set; }
        /// <value>Nội dung bằng chữ</value>
        public string CONTENT_TEXT_NOSIGN { get; set; }
        /// <value>Hits</value>
        public int HITS { get; set; }
        /// <value>Mã kiểm soát phát hành</value>
        public int CONTROL_CODE { get; set; }
        /// <value>Trạng thái phê duyệt</value>
        public int APPROVED { get; set; }
        /// <value>Ngày duyệt</value>
        public string APPROVED_DATE { get; set; }
        /// <value>Người phê duyệt</value>
        public string APPROVED_BY { get; set; }
        /// <value>Ngày het hiệu lực</value>
        public string EXPIRED_DATE { get; set; }
        /// <value>Người ký</value>
        public string SIGN_BY { get; set; }
        /// <value>Trạng thái nhóm</value>
        public int DOC_GROUP_ID { get; set; }
        /// <value>Ngày ban hành</value>
        public string ISSUED_DATE { get; set; }
        /// <value>Mã nội dung</value>
        public decimal DOC_ADMIN_ID { get; set; }
        /// <value>Tiêu đề không dấu</value>
        public string ALIAS { get; set; }
        /// <value>Trạng thái hết hiệu lực</value>
        public int EXPIRED { get; set; }
        /// <value>Ghi chú</value>
        public string NOTE { get; set; }

        public override string ToString()
        {
            return "DOCUMENTSADMIN";
        }

        public CONTENTEX ToContentEx()
        {
            return new CONTENTEX {
                CONTENT_ID =  (DOC_ADMIN_ID.ToString() ) ?? "",
                CONTENT_TYPE = DOC_TYPE_ID,
                TITLE = TITLE,
                TITLE_NOSIGN = TITLE_NOSIGN,
                DESCRIPTION = DESCRIPTION,
                DESCRIPTION_NOSIGN = DESCRIPTION_NOSIGN,
                STATUS  = STATUS,
                PUBLISH = PUBLISH,
                LANGUAGE = LANGUAGE,
                ALIAS = ALIAS,
                CONTENT_DATE = ISSUED_DATE
            };
        }

        /// <summary>
        /// Copies the fields both types share. Header-only data is dropped: the _NOSIGN texts,
        /// ALIAS, NATIONAL, LINK, SECTORS, SCOPE, ORDERDATE, MONTH, YEAR, the appendices,
        /// IMAGE_NAME, UPDATE_DATE, EXPIRED and NOTE. The detail's ID, CONTENT_TEXT and meta fields
        /// stay unset.
        /// </summary>
        public DOCUMENTSADMINDETAIL ToDetail()
        {
            return new DOCUMENTSADMINDETAIL
            {
                DOC_ID = DOC_ID,
                TITLE = TITLE,
                STATUS = STATUS,
                VERSION = VERSION,
                SIGN_DATE = SIGN_DATE,
                CREATE_DATE = CREATE_DATE,
                PUBLISH = PUBLISH,
                LANGUAGE = LANGUAGE,
                ISSUING_AGENCY_ID = ISSUING_AGENCY_ID,
                ISSUING_AGENCY = ISSUING_AGENCY,
                IMPLEMENT_AGENCY = IMPLEMENT_AGENCY,
                HITS = HITS,
                FILE_PATH = FILE_PATH,
                FILE = FILE,
                EXPIRED_DATE = EXPIRED_DATE,
                EFFECTIVE_DATE = EFFECTIVE_DATE,
                DOC_TYPE_ID = DOC_TYPE_ID,
                DOC_TYPE = DOC_TYPE,
                DOC_SPECIFICATION = DOC_SPECIFICATION,
                DOC_DATE = DOC_DATE,
                DESCRIPTION = DESCRIPTION,
                CONTROL_CODE = CONTROL_CODE,
                CATEGORY_TYPE = CATEGORY_TYPE,
                CATEGORY_ID = CATEGORY_ID,
                CATEGORY = CATEGORY,
                AUTHOR = AUTHOR,
                APPROVED_BY = APPROVED_BY,
                APPROVED_DATE = APPROVED_DATE,
                APPROVED = APPROVED,
                SIGN_BY = SIGN_BY,
                DOC_GROUP_ID = DOC_GROUP_ID,
                ISSUED_DATE = ISSUED_DATE,
                DOC_ADMIN_ID = DOC_ADMIN_ID
            };
        }
    }
}
