/*
 * Holds a user's business profile record together with search-condition objects for filtering
 * profiles and content. USERSPROFILE keeps two integer fields alongside string copies of them.
 * CopyToString and CopyToNumber move values between the two forms in opposite directions, so the
 * form that was edited last must be the one copied from. toUser projects the profile onto a
 * SYS.Model.USERS carrying only a subset of its fields. The search-condition classes are plain
 * property bags whose constructors preset the id and every integer filter to -1, and two of them
 * also preset the operator and comparison strings.
 */
using System;
using TN.ComLib;

namespace TALDAREN.Model
{
    public class USERSPROFILE
    {
        public decimal ID { get; set; }
        public string USER_ID { get; set; }
        public string COMPANY_NAME { get; set; }
        public string COMPANY_NAME_NOSIGN { get; set; }
        public string PHONENUMBER { get; set; }
        public string ADDRESS { get; set; }
        public string TAX_CODE { get; set; }
        public string LEGALREPRESENTIVE { get; set; }
        public string PROFILEDESC { get; set; }
        public string BUSINESSINDUSTRY { get; set; }
        public string EMAIL { get; set; }
        public string AVATAR { get; set; }
        public string FULL_NAME { get; set; }
        /// <summary>
        /// Each *_NAME field that sits beside an id is set on its own; nothing in this class keeps
        /// the name in step with its id.
        /// </summary>
        public Int32 PROVINCE_ID { get; set; }
        public string PROVINCE_NAME { get; set; }
        public Int32 DISTRICT_ID { get; set; }
        public string DISTRICT_NAME { get; set; }
        public string FULL_NAME_NOSIGN { get; set; }
        public string JOB_ID { get; set; }
        public string JOB_NAME { get; set; }
        public string PROJECT { get; set; }
        public Int32 ACTIVE_TIME { get; set; }
        public string FILE_INFO { get; set; }
        public string EQUIPMENT { get; set; }
        /// <summary>
        /// The integer counterpart of HUMAN_RESOURCES_STRVAL; the two agree only right after
        /// CopyToString or CopyToNumber has run.
        /// </summary>
        public Int32 HUMAN_RESOURCES { get; set; }
        public string TIME_START_ACTIVE { get; set; }
        public string COMPANY_TYPE { get; set; }
        public string COMPANY_TYPE_NAME { get; set; }
        public string AREA_ID { get; set; }
        public string AREA { get; set; }
        public string USER_POSITION { get; set; }
        /// <summary>
        /// The integer counterpart of USER_YEAR_OF_EXPERIENCE_STRVAL, kept in step only by
        /// CopyToString and CopyToNumber.
        /// </summary>
        public Int32 USER_YEAR_OF_EXPERIENCE { get; set; }
        public Int32 STATUS { get; set; }
        public Int32 GENDER { get; set; }
        public string DAY_OF_BIRTH { get; set; }
        public string CREATED_DATE { get; set; }
        public string UPDATED_DATE { get; set; }
        public string UPDATE_BY { get; set; }
        public string UPDATE_BY_NAME { get; set; }
        public string USER_YEAR_OF_EXPERIENCE_STRVAL { get; set; }
        public string HUMAN_RESOURCES_STRVAL { get; set; }
        public string CREATED_BY { get; set; }
        public string CREATED_NAME { get; set; }
        public string USER_POSITION_ID { get; set; }
        public string IDENTITY_CARD { get; set; }
        public string FIELD_ID { get; set; }
        public string FIELD_NAME { get; set; }
        public string COMPANY_SIZE { get; set; }
        public string COMPANY_SIZE_NAME { get; set; }
        public string CONTACT_PERSON { get; set; }
        public string COMPANY_INFO { get; set; }
        public string COMPANY_IMAGE { get; set; }
        public string COMPANY_VIDEO { get; set; }
        public string WELFARE { get; set; }
        public string WELFARE_NAME { get; set; }

        /// <summary>
        /// Returns the fixed class name rather than any field, so logged or printed profiles show
        /// no data and two profiles always produce the same text.
        /// </summary>
        public override string ToString()
        {
            return "USERSPROFILE";
        }
        /// <summary>
        /// Formats both integers through NumberUtil.ToString with the arguments "vi", 0 and false.
        /// It overwrites whatever the two _STRVAL strings held, so any edits made to them are lost
        /// if they were not first copied back with CopyToNumber.
        /// </summary>
        public void CopyToString()
        {
            USER_YEAR_OF_EXPERIENCE_STRVAL = NumberUtil.ToString(USER_YEAR_OF_EXPERIENCE, "vi", 0, false);
            HUMAN_RESOURCES_STRVAL = NumberUtil.ToString(HUMAN_RESOURCES, "vi", 0, false);
        }
        /// <summary>
        /// Parses both _STRVAL strings back through NumberUtil.TryParseInt, passing 0 as the second
        /// argument, and overwrites the integer fields. Run it only after the strings hold the
        /// intended values: run before they are set, it replaces good integers with whatever
        /// parsing stale or null strings yields.
        /// </summary>
        public void CopyToNumber()
        {
            USER_YEAR_OF_EXPERIENCE = NumberUtil.TryParseInt(USER_YEAR_OF_EXPERIENCE_STRVAL, 0);
            HUMAN_RESOURCES = NumberUtil.TryParseInt(HUMAN_RESOURCES_STRVAL, 0);
        }

        /// <summary>
        /// Builds a new SYS.Model.USERS from twelve profile fields, mapping PHONENUMBER onto
        /// PHONE_NUMBER. ID, the address, province, district, tax and company-detail fields are not
        /// carried over, and the string references are shared with this profile, not duplicated.
        /// </summary>
        public SYS.Model.USERS toUser()
        {
            return new SYS.Model.USERS
            {
                USER_ID = this.USER_ID,
                FULL_NAME = this.FULL_NAME,
                FULL_NAME_NOSIGN = this.FULL_NAME_NOSIGN,
                JOB_ID = this.JOB_ID,
                JOB_NAME = this.JOB_NAME,
                PHONE_NUMBER = this.PHONENUMBER,
                EMAIL = this.EMAIL,
                COMPANY_NAME = this.COMPANY_NAME,
                AREA = this.AREA,
                AREA_ID = this.AREA_ID,
                GENDER = this.GENDER,
                DAY_OF_BIRTH = this.DAY_OF_BIRTH
            };
        }
    } 

    /// <summary>
    /// Filters business info by ID and USER_ID. ID starts at -1, so an id that was never set can be
    /// told apart from a real id of 0.
    /// </summary>
    public class BUSINESSINFOSEARCHCONDITION
    {
        public BUSINESSINFOSEARCHCONDITION()
        {
            ID = -1;
        }
        public Decimal ID { get; set; }
        public string USER_ID { get; set; }    

    }

    public class CONTENTEXSEARCHCONDITION
    {
        public CONTENTEXSEARCHCONDITION()
        {
            ID = -1;
            // OPERATOR and SEARCH_TYPE default to "AND" and "=" so a caller that sets only the
            // filter values still sends both strings.
            OPERATOR = "AND";
            SEARCH_TYPE = "=";
            // CONTENT_TYPE, STATUS and PUBLISH start at -1 rather than 0, so an unset filter
            // differs from a real value of 0.
            CONTENT_TYPE = -1;
            STATUS = -1;
            PUBLISH = -1;
        }

        public Decimal ID { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        public string CONTENT_ID { get; set; }
        public Int32 CONTENT_TYPE { get; set; }
        public string CATEGORY_ID { get; set; }
        public string LANGUAGE { get; set; }
        public Int32 STATUS { get; set; }
        public Int32 PUBLISH { get; set; }
        public string TITLE_NOSIGN { get; set; }
        public string DESCRIPTION { get; set; }
        public string DESCRIPTION_NOSIGN { get; set; }
        public string CONTENT { get; set; }
        public string CONTENT_NOSIGN { get; set; }
        public string TITLE_NOSIGN_OR { get; set; }
        public string DESCRIPTION_NOSIGN_OR { get; set; }
        public string CONTENT_NOSIGN_OR { get; set; }
        public string CONTENT_TYPE_IN { get; set; }
        public string DETAIL_CODE_FR0 { get; set; }
        public string DETAIL_CODE_TO0 { get; set; }
    }
    /// <summary>
    /// Mirrors several USERSPROFILE columns as filters. Its constructor presets ID and all three
    /// integer filters, ACTIVE_TIME, HUMAN_RESOURCES and STATUS, to -1, and sets OPERATOR and
    /// SEARCH_TYPE to "AND" and "=", as CONTENTEXSEARCHCONDITION does.
    /// </summary>
    public class USERSPROFILE_SEARCHCONDITION
    {
        public USERSPROFILE_SEARCHCONDITION()
        {
            ID = -1;
            OPERATOR = "AND";
            SEARCH_TYPE = "=";
            HUMAN_RESOURCES = -1;
            ACTIVE_TIME = -1;
            STATUS = -1;
        }

        public Decimal ID { get; set; }
        public string USER_ID { get; set; }
        public string OPERATOR { get; set; }
        public string SEARCH_TYPE { get; set; }
        public string ORDER_BY { get; set; }
        public string ORDER_TYPE { get; set; }
        public string COMPANY_NAME { get; set; }
        public string PHONENUMBER { get; set; }
        public string EMAIL { get; set; }
        public string TAX_CODE { get; set; }
        public string COMPANY_NAME_NOSIGN { get; set; }
        public string COMPANY_NAME_NOSIGN_OR { get; set; }
        public string TAX_CODE_OR { get; set; }
        public string PHONENUMBER_OR { get; set; }
        public string FULL_NAME_NOSIGN { get; set; }
        public string FULL_NAME_NOSIGN_OR { get; set; }
        public string JOB_ID { get; set; }
        /// <summary>
        /// Unlike USERSPROFILE, these integer filters have no string copies, so no CopyToNumber
        /// step is needed before using them.
        /// </summary>
        public Int32 ACTIVE_TIME { get; set; }
        public Int32 HUMAN_RESOURCES { get; set; }
        public string TIME_START_ACTIVE { get; set; }
        public string COMPANY_TYPE { get; set; }
        public string AREA_ID { get; set; }
        public Int32 STATUS { get; set; }
        public string CREATED_DATE { get; set; }
        public string UPDATED_DATE { get; set; }
        public string UPDATE_BY { get; set; }
        public string USER_POSITION_ID { get; set; }
        public string FIELD_ID { get; set; }

    }

}
