/*
 * Holds one question together with its answer, asker, approval and rating details as public
 * auto-properties, marked serializable. ToContentEx maps a subset of these values onto a
 * CONTENTEX, and ToString returns only the type name. Dates are strings and ids are decimals, as
 * in the content classes.
 */
using System;

namespace TALDAREN.Model
{
    #region QUESTION_ANSWER
    [Serializable()]
    public class QUESTION_ANSWER
    {
        #region Public Properties
        public decimal ID
        {
            get;
            set;
        }
        public decimal QUESTION_ID
        {
            get;
            set;
        }
        public string TITLE
        {
            get;
            set;
        }
        public string TITLE_NOSIGN
        {
            get;
            set;
        }
        public string QUESTION
        {
            get;
            set;
        }
        public string QUESTION_NOSIGN
        {
            get;
            set;
        }
        public string QUESTION_BY
        {
            get;
            set;
        }
        public string QUESTION_BY_FULLNAME
        {
            get;
            set;
        }
        public string ORGANIZATION_NAME
        {
            get;
            set;
        }
        public string ORGANIZATION_NAME_NOSIGN
        {
            get;
            set;
        }
        public string ADDRESS
        {
            get;
            set;
        }
        public string PHONENUMBER
        {
            get;
            set;
        }
        public string EMAIL
        {
            get;
            set;
        }
        public string CREATE_DATE
        {
            get;
            set;
        }
        public int STATUS
        {
            get;
            set;
        }

        public int PUBLISH
        {
            get;
            set;
        }
        public string LANGUAGE
        {
            get;
            set;
        }

        public string QUESTION_DATE
        {
            get;
            set;
        }

        /// <summary>
        /// IS_ANSWER, not the value in STATUS, decides the STATUS that ToContentEx writes.
        /// </summary>
        public int IS_ANSWER
        {
            get;
            set;
        }public decimal ANSWER_ID
        {
            get;
            set;
        }
        public string ANSWER_DATE
        {
            get;
            set;
        }
        public int CONTENT_TYPE
        {
            get;
            set;
        }        
        public string ANSWER_BY
        {
            get;
            set;
        }
        public string ANSWER_BY_FULLNAME
        {
            get;
            set;
        }

        public int APPROVED
        {
            get;
            set;
        }

        public string APPROVED_DATE
        {
            get;
            set;
        }

        public string APPROVED_BY
        {
            get;
            set;
        }
        
        /// <summary>
        /// QUESTION_INDEX is a decimal here, while the search condition holds QUESTION_INDEX as a
        /// string.
        /// </summary>
        public decimal QUESTION_INDEX
        {
            get;
            set;
        }

        public string CATEGORY_ID
        {
            get;
            set;
        }

        public string ANSWER_NOSIGN
        {
            get;
            set;
        }

        public string ANSWER
        {
            get;
            set;
        }

        public string ALIAS
        {
            get;
            set;
        }

        public string IP
        {
            get;
            set;
        }

        public string RESPONDENT
        {
            get;
            set;
        }

        public string RESPONDENT_NAME
        {
            get;
            set;
        }

        /// <summary>
        /// The three rating counters are ints, and ToContentEx does not carry them into CONTENTEX.
        /// </summary>
        public int RATE_VERY_HELPFUL
        {
            get;
            set;
        }

        public int RATE_USEFUL
        {
            get;
            set;
        }

        public int RATE_NORMAL
        {
            get;
            set;
        }

        public string QUESTION_BY_FULLNAME_NOSIGN
        {
            get;
            set;
        }
        
        #endregion
        #region Convert fields for compatible reason
        /// <summary>
        /// Builds a new CONTENTEX on each call. The asker, answer text, approval, IP and rating
        /// fields are not copied, and the question's own STATUS is replaced by the IS_ANSWER rule
        /// below.
        /// </summary>
        public CONTENTEX ToContentEx()
        {
            CONTENTEX content = new CONTENTEX();
            // The chained assignment turns QUESTION_ID into a string once and stores it in
            // DETAIL_CODE, DETAIL_CODE_NOSIGN and CONTENT_ID, so a QUESTION_ID of 42 gives "42" in
            // all three. ID is not used.
            content.CONTENT_ID=content.DETAIL_CODE_NOSIGN=content.DETAIL_CODE = QUESTION_ID + "";
            content.CONTENT_TYPE = CONTENT_TYPE;
            content.TITLE=TITLE;
            content.TITLE_NOSIGN = TITLE_NOSIGN;
            // The question text fills DESCRIPTION, and its no-sign form fills DESCRIPTION_NOSIGN;
            // ANSWER is not copied.
            content.DESCRIPTION = QUESTION;
            content.DESCRIPTION_NOSIGN = QUESTION_NOSIGN;
            content.STATUS = STATUS;
            content.PUBLISH = PUBLISH;
            content.LANGUAGE = LANGUAGE;
            content.ALIAS = ALIAS;
            content.CATEGORY_ID = CATEGORY_ID;
            // The content date comes from ANSWER_DATE, not from QUESTION_DATE or CREATE_DATE.
            content.CONTENT_DATE = ANSWER_DATE;
            // This overrides the STATUS copied above. An IS_ANSWER of 1 gives 10, and any other
            // value, including 0 and -1, gives 90. These are the values of STATUS_PENDING and
            // STATUS_APPROVE in Constants.
            if (IS_ANSWER == 1)
                content.STATUS = 10;
            else
            {
                content.STATUS = 90;
            }            
            return content;
        }
        #endregion
        #region Overridden Methods
        /// <summary>
        /// Creates and returns a string representation of the current object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the fixed type name, not the question or its id.
            return "QUESTION_ANSWER";
        }
        #endregion
    }
    #endregion
}
