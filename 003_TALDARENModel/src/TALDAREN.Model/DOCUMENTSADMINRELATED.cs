using TN.ComLib.Base;

namespace TALDAREN.Model
{
    public class DOCUMENTSADMINRELATED
    {
        public DOCUMENTSADMINRELATED() { }
        /// <summary>
        /// Stores the related document's DOC_ADMIN_ID as ID_CHILD_RELATED, and otherwise copies
        /// only DOC_ID, TITLE, LANGUAGE and ALIAS. ID, ID_RELATED and the relation type fields stay
        /// at 0 or null.
        /// </summary>
        public DOCUMENTSADMINRELATED(DOCUMENTSADMIN doc)
        {
            DOC_ID = doc.DOC_ID;
            TITLE = doc.TITLE;
            LANGUAGE = doc.LANGUAGE;
            ALIAS = doc.ALIAS;
            ID_CHILD_RELATED = doc.DOC_ADMIN_ID;
        }
        /// <value>ID</value>
        public decimal ID { get; set; }
        /// <value>ID hồ sơ điều kiện lên quan</value>
        public decimal ID_RELATED { get; set; }
        /// <summary>
        /// ID hồ sơ điều kiện lên quan
        /// </summary>
        public decimal ID_CHILD_RELATED { get; set; }
        /// <value>Mã hồ sơ tham chiếu</value>
        public string DOC_ID { get; set; }
        /// <value>Tiêu đề</value>
        public string TITLE { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <value>Loại quan hệ</value>
        public string RELATED_TYPE_ID { get; set; }
        /// <value>Quan hệ</value>
        public string RELATED_TYPE { get; set; }
        /// <value>Alias</value>
        public string ALIAS { get; set; }

        public override string ToString()
        {
            return "DOCUMENTSADMINRELATED";
        }
    }
}
