using TN.ComLib.Base;

namespace TALDAREN.Model
{
    /// <summary>
    /// Filter for related documents. ID and ID_RELATED start at -1, and LANGUAGE starts null.
    /// </summary>
    public class DOCUMENTSADMINRELATED_SEARCHCONDITION
    {
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public DOCUMENTSADMINRELATED_SEARCHCONDITION() {
            ID = -1;
            ID_RELATED = -1;
        }
        /// <value>ID hồ sơ</value>
        public decimal ID { get; set; }
        /// <value>ID hồ sơ quan hệ</value>
        public decimal ID_RELATED { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
    }
}
