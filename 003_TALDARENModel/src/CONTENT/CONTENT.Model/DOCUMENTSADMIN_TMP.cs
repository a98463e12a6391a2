/*
 * Carries a document's ID, code, parent code and status, with no logic beyond a ToString that
 * returns the fixed type name.
 */
using TN.ComLib.Base;

namespace TALDAREN.Model
{
    public class DOCUMENTSADMIN_TMP
    {
        /// <value>ID</value>
        public decimal ID { get; set; }
        /// <value>Mã hồ sơ</value>
        public string DOC_ID { get; set; }
        /// <value>Mã cha</value>
        public string PARENT_DOC_ID { get; set; }
        /// <value>Trạng thái</value>
        public int STATUS { get; set; }

        public override string ToString()
        {
            return "DOCUMENTSADMIN_TMP";
        }
    }
}
