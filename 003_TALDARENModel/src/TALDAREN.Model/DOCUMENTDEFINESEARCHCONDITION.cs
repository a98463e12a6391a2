namespace TALDAREN.Model
{
    /// <summary>
    /// Filter for DOCUMENTDEFINE rows. ID, PUBLISHED, TYPE and DEFINE_VALUE start at -1, while
    /// LANGUAGE, OPERATOR, SEARCH_TYPE and the ordering fields start null. There is no DEFINE_NAME
    /// filter.
    /// </summary>
    public class DOCUMENTDEFINESEARCHCONDITION
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public DOCUMENTDEFINESEARCHCONDITION()
        {
            ID = -1;
            PUBLISHED = -1;
            TYPE = -1;
            DEFINE_VALUE = decimal.MinusOne;
        }

        /// <value>ID hồ sơ</value>
        public decimal ID { get; set; }
        /// <value>Trạng thái</value>
        public int PUBLISHED { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Loại tài liệu</value>
        public int TYPE { get; set; }
        /// <value>GTri</value>
        public decimal DEFINE_VALUE { get; set; }
        /// <value>Toán tử</value>
        public string OPERATOR { get; set; }
        /// <value>Kiểu tìm kiếm</value>
        public string SEARCH_TYPE { get; set; }
        /// <value>Sắp xếp theo</value>
        public string ORDER_BY { get; set; }
        /// <value>Kiểu sắp xếp</value>
        public string ORDER_TYPE { get; set; }
    }
}
