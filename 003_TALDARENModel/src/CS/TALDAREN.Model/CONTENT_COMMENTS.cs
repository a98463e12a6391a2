using TN.ComLib.Base;

namespace TALDAREN.Model
{
    /// <summary>
    /// Comment attached to a content item through the decimal CONTENT_ID. With no defaults,
    /// PUBLISHED and LIKE start at 0. CONTENT_TITLE is a stored copy that nothing here keeps in
    /// step with the content's title.
    /// </summary>
    public class CONTENT_COMMENTS
    {
        /// <value>Id</value>
        public decimal ID { get; set; }
        /// <value>Mã bài viết</value>
        public decimal CONTENT_ID { get; set; }
        /// <value>Tiêu đề bài viết</value>
        public string CONTENT_TITLE { get; set; }
        /// <value>Phần mô tả</value>
        public string DESCRIPTION { get; set; }
        /// <value>Trạng thái</value>
        public int PUBLISHED { get; set; }
        /// <value>Người viết</value>
        public string USER { get; set; }
        /// <value>Email</value>
        public string EMAIL { get; set; }
        /// <value>Thời gian bình luận</value>
        public string TIME_COMMENT { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Độ "chuộng"</value>
        public int LIKE { get; set; }
        /// <value>Ảnh đại diện</value>
        public string IMAGE { get; set; }
        /// <value>IP</value>
        public string IP { get; set; }

        public override string ToString()
        {
            return "CONTENT_COMMENTS";
        }
    }
}
