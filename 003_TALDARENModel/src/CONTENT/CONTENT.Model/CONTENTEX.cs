using TN.ComLib.Base;

namespace TALDAREN.Model
{
    public class CONTENTEX
    {

        public CONTENTEX() { }
        /// <summary>
        /// doc must not be null, because every member is read from it.
        /// </summary>
        public CONTENTEX(DOCUMENTSADMIN doc)
        {
            // The decimal ID is stored as its text, so a DOC_ADMIN_ID of 15 gives CONTENT_ID "15".
            CONTENT_ID = (doc.DOC_ADMIN_ID.ToString()) ?? "";
            CONTENT_TYPE = 102;
            TITLE = doc.TITLE;
            TITLE_NOSIGN = doc.TITLE_NOSIGN;
            DESCRIPTION = doc.DESCRIPTION;
            DESCRIPTION_NOSIGN = doc.DESCRIPTION_NOSIGN;
            CONTENT_NOSIGN = doc.CONTENT_TEXT_NOSIGN;
            FILE = doc.FILE;
            FILE_PATH = doc.FILE_PATH;
            CATEGORY_ID = doc.CATEGORY_ID;
            CREATE_DATE = doc.CREATE_DATE;
            UPDATE_DATE = doc.UPDATE_DATE;
            LANGUAGE = doc.LANGUAGE;
            ALIAS = doc.ALIAS;
            DETAIL_CODE = doc.DOC_ID;
            DETAIL_CODE_NOSIGN = doc.DOC_ID_NOSIGN;
            // CONTENT_DATE comes from ISSUED_DATE, not from CREATE_DATE, which is copied
            // separately.
            CONTENT_DATE = doc.ISSUED_DATE;
            // Only APPROVED equal to 1 gives STATUS 10. Any other value, such as 0 or 2, gives 90.
            if (doc.APPROVED == 1)
                STATUS = 10;
            else
                STATUS = 90;
        }
        /// <value>ID</value>
        public decimal ID { get; set; }
        /// <value>Mã bài viết</value>
        public string CONTENT_ID { get; set; }
        /// <value>Loại bài viết</value>
        public int CONTENT_TYPE { get; set; }
        /// <value>Tiêu đề bài viết</value>
        public string TITLE { get; set; }
        /// <value>Mô tả</value>
        public string DESCRIPTION { get; set; }
        /// <value>Nội dung</value>
        public string CONTENT { get; set; }
        /// <value>Nội dung bỏ dấu</value>
        public string CONTENT_NOSIGN { get; set; }
        /// <value>File</value>
        public string FILE { get; set; }
        /// <value>Đường dẫn file</value>
        public string FILE_PATH { get; set; }
        /// <value>Mã chuyên mục</value>
        public string CATEGORY_ID { get; set; }
        /// <value>Ngày tạo</value>
        public string CREATE_DATE { get; set; }
        /// <value>Ngày cập nhật</value>
        public string UPDATE_DATE { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Hits</value>
        public int HITS { get; set; }
        /// <value>Trạng thái</value>
        public int STATUS { get; set; }
        /// <value>Xuất bản</value>
        public int PUBLISH { get; set; }
        /// <value>Từ khóa</value>
        public string META_KEY { get; set; }
        /// <value>Mô tả</value>
        public string META_DESC { get; set; }
        /// <value>Tiêu đề không dấu</value>
        public string TITLE_NOSIGN { get; set; }
        /// <value>Mô tả không dấu</value>
        public string DESCRIPTION_NOSIGN { get; set; }
        public string ALIAS { get; set; }

        public string DETAIL_CODE { get; set; }
        public string DETAIL_CODE_NOSIGN { get; set; }

        public string CONTENT_DATE { get; set; }

        /// <summary>
        /// Returns the fixed type name, not any field values.
        /// </summary>
        public override string ToString()
        {
            return "CONTENTEX";
        }
        public DOCUMENTSADMIN ToDocumentAdmin()
        {
            // Prefixing "0" lets a null or empty CONTENT_ID parse as 0, and "15" becomes "015",
            // which parses to 15. Non-numeric text such as "abc", or a signed value such as "-5"
            // (read as "0-5"), makes decimal.Parse throw a FormatException. CONTENT_TYPE lands in
            // DOC_TYPE_ID, so the 102 set by the constructor comes back as DOC_TYPE_ID 102.
            var oS=  new DOCUMENTSADMIN()
            {
                DOC_ADMIN_ID =  decimal.Parse("0" + CONTENT_ID),
                DOC_TYPE_ID = CONTENT_TYPE,
                TITLE = TITLE,
                TITLE_NOSIGN = TITLE_NOSIGN,
                DESCRIPTION = DESCRIPTION,
                DESCRIPTION_NOSIGN = DESCRIPTION_NOSIGN,
                STATUS = STATUS,
                PUBLISH = PUBLISH,
                LANGUAGE = LANGUAGE,
                ALIAS = ALIAS,
            };
            return oS;
        }
    }
}
