/*
 * Describes the filters and ordering for a question-and-answer lookup as serializable
 * auto-properties. The constructor marks the numeric filters with -1 and sets default OPERATOR and
 * SEARCH_TYPE values, and every string filter starts null. Most text filters come in a family of
 * plain, _OR and _OR_SEARCH properties. The date and index filters add paired FR0/TO0 values, all
 * held as strings, so any parsing is left to the code that reads them.
 */
using System;

namespace TALDAREN.Model
{
    #region "QUESTION_ANSWERSearchCondition"
    [Serializable()]
    public class QUESTION_ANSWERSEARCHCONDITION
    {
        #region "Contructors"

        /// <summary>
        /// Every numeric filter (ID, QUESTION_ID, STATUS, PUBLISH, IS_ANSWER, APPROVED and
        /// ANSWER_ID) is set to -1 rather than left at 0. An untouched condition therefore carries
        /// -1, while a caller's explicit 0 stays distinct from it. -1 equals Constants.STATUS_ALL.
        /// </summary>
        public QUESTION_ANSWERSEARCHCONDITION()
        {
            this.ID = -1;
            // OPERATOR defaults to "AND" and SEARCH_TYPE to "=". ORDER_BY and ORDER_TYPE have no
            // default and stay null.
            this.OPERATOR = "AND";
            this.SEARCH_TYPE = "=";
            this.QUESTION_ID = -1;
            this.STATUS = -1;
            this.PUBLISH = -1;
            this.IS_ANSWER = -1;
            this.APPROVED = -1;
            this.ANSWER_ID = -1;
        }

        #endregion

        #region "Public properties"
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
        public string QUESTION_NOSIGN
        {
            get;
            set;
        }
        /// <summary>
        /// The _OR and _OR_SEARCH forms are separate properties with no link to the plain one, so
        /// setting QUESTION_NOSIGN fills neither of them.
        /// </summary>
        public string QUESTION_NOSIGN_OR
        {
            get;
            set;
        }
        public string QUESTION_NOSIGN_OR_SEARCH
        {
            get;
            set;
        }
        public string QUESTION_BY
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
        public string LANGUAGE
        {
            get;
            set;
        }

        /// <summary>
        /// LANGUAGE_AND sits beside LANGUAGE as a separate string, and it also has no default.
        /// </summary>
        public string LANGUAGE_AND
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
        public string QUESTION_DATE
        {
            get;
            set;
        }
        public int IS_ANSWER
        {
            get;
            set;
        }
        public decimal ANSWER_ID
        {
            get;
            set;
        }
        public string ANSWER_DATE
        {
            get;
            set;
        }
        public string ANSWER_BY
        {
            get;
            set;
        }
        public int APPROVED
        {
            get;
            set;
        }

        public string CATEGORY_ID
        {
            get;
            set;
        }

        /// <summary>
        /// CATEGORY_ID_IN is a single string, not a collection, beside the plain CATEGORY_ID
        /// filter.
        /// </summary>
        public string CATEGORY_ID_IN
        {
            get;
            set;
        }

        public string ANSWER_NOSIGN
        {
            get;
            set;
        }

        public string ANSWER_NOSIGN_OR
        {
            get;
            set;
        }

        public string ANSWER_NOSIGN_OR_SEARCH
        {
            get;
            set;
        }

        public string ORGANIZATION_NAME_NOSIGN
        {
            get;
            set;
        }

        public string ORGANIZATION_NAME_NOSIGN_OR
        {
            get;
            set;
        }

        public string ORGANIZATION_NAME_NOSIGN_OR_SEARCH
        {
            get;
            set;
        }

        public string TITLE_NOSIGN
        {
            get;
            set;
        }

        public string TITLE_NOSIGN_OR
        {
            get;
            set;
        }

        public string TITLE_NOSIGN_OR_SEARCH
        {
            get;
            set;
        }

        public string QUESTION
        {
            get;
            set;
        }

        /// <summary>
        /// QUESTION_INDEX is a string here, though QUESTION_ANSWER.QUESTION_INDEX is a decimal, so
        /// copying one to the other needs a conversion.
        /// </summary>
        public string QUESTION_INDEX
        {
            get;
            set;
        }

        public string QUESTION_INDEX_OR
        {
            get;
            set;
        }

        public string QUESTION_INDEX_OR_SEARCH
        {
            get;
            set;
        }

        /// <summary>
        /// The FR0/TO0 pairs for ANSWER_DATE, QUESTION_INDEX and QUESTION_DATE are separate
        /// strings, and either end of a pair can be left null on its own.
        /// </summary>
        public string ANSWER_DATE_FR0
        {
            get;
            set;
        }

        public string ANSWER_DATE_TO0
        {
            get;
            set;
        }

        public string QUESTION_INDEX_FR0
        {
            get;
            set;
        }

        public string QUESTION_INDEX_TO0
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

        public string QUESTION_DATE_FR0
        {
            get;
            set;
        }

        public string QUESTION_DATE_TO0
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// These three properties sit outside the region above, but they are ordinary string
        /// filters with no default.
        /// </summary>
        public string QUESTION_BY_FULLNAME
        {
            get;
            set;
        }

        /// <summary>
        /// QUESTION_ID_NOT is a string, unlike the decimal QUESTION_ID, and it has no default.
        /// </summary>
        public string QUESTION_ID_NOT
        {
            get;
            set;
        }

        public string QUESTION_BY_FULLNAME_NOSIGN
        {
            get;
            set;
        }
    }
    #endregion
}
