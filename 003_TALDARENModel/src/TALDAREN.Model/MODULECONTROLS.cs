/*
 * Describes one module control as a bare property bag. No constructor sets values, so every int
 * starts at 0 and every string at null, and ToString returns a fixed name rather than any field.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Lớp MODULECONTROLS
    /// </summary>
    public class MODULECONTROLS
    {
        public int ID { get; set; }
        public string TITLE { get; set; }
        public string SOURCE { get; set; }
        public string ICON_FILE { get; set; }
        public string CONTROL_TYPE { get; set; }
        public int ORDERING { get; set; }
        public string DATE_CREATE { get; set; }
        public string LAST_UPDATED { get; set; }
        public string CREATE_BY { get; set; }
        public string LAST_UPDATED_BY { get; set; }
        public int STATUS { get; set; }
        public string CONTROLLER_NAME { get; set; }
        public string ACTION_NAME { get; set; }
        public string PARAMS { get; set; }
        public string AD_ACTION_NAME { get; set; }
        public string MODULE_PATH { get; set; }
        public int MODULECONTROL_ID { get; set; }
        

        // Method
        public override string ToString()
        {
            // Fixed text, so two different controls print the same in logs.
            return "MODULECONTROLS";
        }
    }
}
