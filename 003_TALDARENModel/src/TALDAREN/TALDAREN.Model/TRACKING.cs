/*
 * Holds one tracking entry as settable properties: who acted, which function, when, a description,
 * five numbered data levels each with a name, plus IP and name fields; nothing is validated or
 * computed here.
 */
using System;
namespace TALDAREN.Model
{
        /// <summary>
    /// The TRACKING is a class to get information of the table TRACKING
    /// </summary>
    /// <create_date>1/1/2010</create_date>
    public class TRACKING    
    {
        public decimal ID { get; set; }
        public string USER_ID { get; set; }
        public string FUNCTION { get; set; }
        /// <summary>
        /// DATE is kept as a string, so no date parsing happens in this class.
        /// </summary>
        public string DATE { get; set; }
        public string DESCRIPTION { get; set; }
        /// <summary>
        /// DATA_LEVEL1 to DATA_LEVEL5 start at 0 here, while TRACKINGSEARCHCONDITION presets its
        /// levels to -1.
        /// </summary>
        public int DATA_LEVEL1 { get; set; }
        public int DATA_LEVEL2 { get; set; }
        public int DATA_LEVEL3 { get; set; }
        public int DATA_LEVEL4 { get; set; }
        public int DATA_LEVEL5 { get; set; }
        public string DATA_LEVEL1_NAME { get; set; }
        public string DATA_LEVEL2_NAME { get; set; }
        public string DATA_LEVEL3_NAME { get; set; }
        public string DATA_LEVEL4_NAME { get; set; }
        public string DATA_LEVEL5_NAME { get; set; }
        public string IP { get; set; }
        public string FULL_NAME { get; set; }
        public string FULL_NAME_NOSIGN { get; set; }
        /// <summary>
        /// Convert to string.
        /// </summary>
        /// <returns>Return tablename TRACKING.</returns>
        public override string ToString()
        {
            // Returns a fixed name, not any field values.
            return "TRACKING";
        }
    }
}
