/*
 * Holds one company record linked to a user, storing its location as id and name pairs for nation,
 * province and district. It also declares a search-condition class for looking such records up by
 * id or user. Both classes are plain property bags whose values are set by their callers.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    public class USER_COMPANY
    {
        public decimal ID
        {
            get;
            set;
        }

        public string USER_ID
        {
            get;
            set;
        }

        public string COMPANY_NAME
        {
            get;
            set;
        }

        public string COMPANY_PHONE
        {
            get;
            set;
        }

        /// <summary>
        /// NATION_ID and NATION_NAME, like the province and district pairs below, are stored side
        /// by side with nothing keeping them matched.
        /// </summary>
        public string NATION_ID
        {
            get;
            set;
        }

        public string NATION_NAME
        {
            get;
            set;
        }

        public string PROVINCE
        {
            get;
            set;
        }

        public string PROVINCE_NAME
        {
            get;
            set;
        }

        public string DISTRICT
        {
            get;
            set;
        }

        public string DISTRICT_NAME
        {
            get;
            set;
        }

        public string ADDRESS
        {
            get;
            set;
        }
        public string STREET_NAME
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the constant class name, so the text shows no company data and is the same for
        /// every instance.
        /// </summary>
        public override string ToString()
        {
            return "USER_COMPANY";
        }
    }

    /// <summary>
    /// The constructor presets only ID to -1. OPERATOR, SEARCH_TYPE, ORDER_BY and ORDER_TYPE stay
    /// null unless the caller sets them, unlike CONTENTEXSEARCHCONDITION and
    /// USERSPROFILE_SEARCHCONDITION, which default to "AND" and "=".
    /// </summary>
    public class USER_COMPANYSEARCHCONDITION
    {
        public USER_COMPANYSEARCHCONDITION()
        {
            ID = -1;
        }

        public decimal ID
        {
            get;
            set;
        }

        public string USER_ID
        {
            get;
            set;
        }

        public string OPERATOR
        {
            get;
            set;
        }

        public string SEARCH_TYPE
        {
            get;
            set;
        }

        public string ORDER_BY
        {
            get;
            set;
        }

        public string ORDER_TYPE
        {
            get;
            set;
        }
    }
}
