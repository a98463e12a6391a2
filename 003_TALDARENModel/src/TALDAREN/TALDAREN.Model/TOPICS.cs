using System;
namespace TALDAREN.Model
{
        /// <summary>
    /// The TOPICS is a class to get information of the table TOPICS
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class TOPICS
    {
        /// <summary>
        /// ID is decimal, unlike the int ids of several other models. Both text columns start null.
        /// </summary>
        public decimal ID { get; set; }
        public string TOPIC_CODE { get; set; }
        public string TOPIC_NAME { get; set; }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename TOPICS.</returns>
        public override string ToString()
        {
            return "TOPICS";
        }
    }
}
