/*
 * Holds an FAQ header: its title and sign-free title, status, images, creator and updater details,
 * alias, meta fields and language. Unlike FAQDETAIL, it carries no Serializable attribute.
 */
namespace TALDAREN.Model
{
	public class FAQHDR 
	{
        public decimal ID { get; set; }
        public decimal FAQ_ID { get; set; }
        public string TITLE { get; set; }
        public string TITLE_NOSIGN { get; set; }
        public int STATUS { get; set; }
        public string IMAGES { get; set; }
        /// <summary>
        /// Created and updated dates are plain strings, and nothing here parses them.
        /// </summary>
        public string CREATED_DATE { get; set; }
        public string CREATER_ID { get; set; }
        public string CREATER_NAME { get; set; }
        public string UPDATED_DATE { get; set; }
        public string UPDATER_ID { get; set; }
        public string UPDATER_NAME { get; set; }
        public string ALIAS { get; set; }
        public string META_KEY { get; set; }
        public string META_DESC { get; set; }
        public string META_DATA { get; set; }
        public string LANGUAGE { get; set; }

        public override string ToString()
        {
            return "FAQHDR";
        }
	}
}
