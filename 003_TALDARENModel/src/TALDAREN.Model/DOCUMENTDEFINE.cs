namespace TALDAREN.Model
{
    /// <summary>
    /// Named decimal value tagged with TYPE and LANGUAGE. It has no defaults, so PUBLISHED and TYPE
    /// start at 0.
    /// </summary>
    public class DOCUMENTDEFINE
    {
        /// <value>ID hồ sơ</value>
        public decimal ID { get; set; }
        /// <value>Tên giá trị</value>
        public string DEFINE_NAME { get; set; }
        /// <value>Giá trị</value>
        public decimal DEFINE_VALUE { get; set; }
        /// <value>Trạng thái</value>
        public int PUBLISHED { get; set; }
        /// <value>Mô tả</value>
        public string DESCRIPTION { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Phân loại</value>
        public int TYPE { get; set; }

        public override string ToString()
        {
            return "DOCUMENTDEFINE";
        }
    }
}
