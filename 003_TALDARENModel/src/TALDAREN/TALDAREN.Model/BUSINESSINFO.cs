using System;

namespace TALDAREN.Model
{

    /// <summary>
    /// The BUSINESSINFO is a class to get information of the table BUSINESSINFO
    /// </summary>
    /// <create_date>06/01/2010</create_date>
    public class BUSINESSINFO
    {
        /// <summary>
        /// ID
        /// </summary>
        public decimal ID { get; set; }
        /// <summary>
        /// USER_ID
        /// </summary>
        public string USER_ID { get; set; }
        /// <summary>
        /// COMPANY_NAME
        /// </summary>
        public string COMPANY_NAME { get; set; }
        /// <summary>
        /// PHONENUMBER
        /// </summary>
        public string PHONENUMBER { get; set; }
        /// <summary>
        /// ADDRESS
        /// </summary>
        public string ADDRESS { get; set; }
        /// <summary>
        /// TAX
        /// </summary>
        public string TAX { get; set; }
        /// <summary>
        /// REPRESENTATIVE
        /// </summary>
        public string REPRESENTATIVE { get; set; }
        /// <summary>
        /// ABOUT
        /// </summary>
        public string ABOUT { get; set; }
        /// <summary>
        /// BUSINESS
        /// </summary>
        public string BUSINESS { get; set; }
        /// <summary>
        /// EMAIL
        /// </summary>
        public string EMAIL { get; set; }
        /// <summary>
        /// AVATAR
        /// </summary>
        public string AVATAR { get; set; }
        /// <summary>
        /// FULL_NAME
        /// </summary>
        public string FULL_NAME { get; set; }
        /// <summary>
        /// PROVINCE_ID
        /// </summary>
        public int PROVINCE_ID { get; set; }
        /// <summary>
        /// PROVINCE_NAME
        /// </summary>
        public string PROVINCE_NAME { get; set; }
        /// <summary>
        /// DISTRICT_ID
        /// </summary>
        public int DISTRICT_ID { get; set; }
        /// <summary>
        /// DISTRICT_NAME
        /// </summary>
        public string DISTRICT_NAME { get; set; }

        /// <summary>
        /// Constructor Method
        /// </summary>
        public BUSINESSINFO()
        {
        }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename BUSINESSINFO.</returns>
        public override string ToString()
        {
            // ID is decimal while PROVINCE_ID and DISTRICT_ID are int. PROVINCE_NAME and
            // DISTRICT_NAME are separate strings that nothing here keeps in step with those ids.
            return "BUSINESSINFO";
        }
    }
    /// <summary>
    /// The lower-case names follow the RSS element names title, link, description, pubDate and
    /// guid. pubDate is held as text, so no date parsing or format change happens here. All six
    /// properties start null.
    /// </summary>
    public class RSSITEM
    {
        public string title { get; set; }
        public string link { get; set; }
        public string description { get; set; }
        public string pubDate { get; set; }
        public string generator { get; set; }
        public string guid { get; set; }
        public override string ToString()
        {
            return "RSSITEM";
        }
    }
}
