/*
 * Carries one content record with its text, category, publishing, author, metadata and rating
 * values, all as public auto-properties with no validation. Dates and times are held as strings,
 * so any parsing or formatting is done by whoever fills or reads them. ToContentHdr builds a
 * CONTENTHDR from a chosen subset of these values, and ToString returns only the type name.
 */
using System;

namespace TALDAREN.Model
{
    [Serializable()]
    public class CONTENT
    {
        #region "Public properties"

        public decimal ID
        {
            get;
            set;
        }

        public decimal CONTENT_ID
        {
            get;
            set;
        }

        public string TITLE
        {
            get;
            set;
        }

        public string ALIAS
        {
            get;
            set;
        }

        public string INTROTEXT
        {
            get;
            set;
        }

        public string FULLTEXT
        {
            get;
            set;
        }

        /// <summary>
        /// STATUS is a plain int; the status codes in Constants (10, 20, 30 and 90) are ints of the
        /// same type.
        /// </summary>
        public int STATUS
        {
            get;
            set;
        }

        public string CAT_ID
        {
            get;
            set;
        }

        /// <summary>
        /// The created, updated, published and expiry dates are all strings here and in CONTENTHDR,
        /// so ToContentHdr copies them as they are, with no parsing.
        /// </summary>
        public string DATE_CREATED
        {
            get;
            set;
        }

        public string DATE_UPDATED
        {
            get;
            set;
        }

        public string CREATED_BY
        {
            get;
            set;
        }

        public string UPDATED_BY
        {
            get;
            set;
        }

        public int PUBLISH
        {
            get;
            set;
        }

        public string VERSION
        {
            get;
            set;
        }

        public int ACCESS
        {
            get;
            set;
        }

        public int HITS
        {
            get;
            set;
        }

        public string LANGUAGE
        {
            get;
            set;
        }

        public string LANGUAGE_NAME
        {
            get;
            set;
        }

        public int PORTAL_ID
        {
            get;
            set;
        }

        public string IMAGE_NAME
        {
            get;
            set;
        }

        public string CAT_ALIAS
        {
            get;
            set;
        }

        public string AUTHOR
        {
            get;
            set;
        }

        public string DATE_PUBLISH
        {
            get;
            set;
        }

        public string COMMENT_APPROVE
        {
            get;
            set;
        }

        public string META_KEY
        {
            get;
            set;
        }

        public string META_DESC
        {
            get;
            set;
        }

        public string META_DATA
        {
            get;
            set;
        }

        public int PUBLIC
        {
            get;
            set;
        }

        /// <summary>
        /// FULLTEXT_TEXT is the value that ToContentHdr copies into CONTENTHDR.FULLTEXT_NOSIGN.
        /// CONTENTHDR has no property of its own with this name.
        /// </summary>
        public string FULLTEXT_TEXT { get; set; }

        public string SOURCE { get; set; }

        public int CONTENT_TYPE { get; set; }

        public string INTROTEXT_NOSIGN
        {
            get;
            set;
        }

        public string INTROTEXT_CLEARTEXT { get; set; }

        public string TAG { get; set; }

        public string TAG_NOSIGN { get; set; }

        public string EXPIRED_DATE { get; set; }

        public int SHOW_IN_NEWS { get; set; }
        public string EXTERNAL_LINK_NAME { get; set; }
        public string EXTERNAL_LINK { get; set; }

        public string CAT_NAME { get; set; }

        public string CAT_NAME_NOSIGN { get; set; }

        public string TOPIC_CODE { get; set; }

        public string PORTAL_ID_REFER { get; set; }

        public int SHOW_HOME_PAGE { get; set; }

        /// <summary>
        /// The publishing hour and minute are held as strings apart from DATE_PUBLISH. ToContentHdr
        /// does not copy them, although CONTENTHDR has the same two properties.
        /// </summary>
        public string HOUR_PUBLISH_STRVAL
        {
            get;
            set;
        }

        public string MINUTE_PUBLISH_STRVAL
        {
            get;
            set;
        }

        public string CREATED_BY_NAME
        {
            get;
            set;
        }

        public string UPDATED_BY_NAME
        {
            get;
            set;
        }

        /// <summary>
        /// The three rating values are decimals. Like the hour/minute pair, ToContentHdr does not
        /// carry them over, so the header gets 0 for each.
        /// </summary>
        public decimal TOTAL_PEOPLE_RATE
        {
            get;
            set;
        }

        public decimal TOTAL_RATE_STAR
        {
            get;
            set;
        }

        public decimal RATE_AVERAGE
        {
            get;
            set;
        }
        public string APPROVED_BY { get; set; }
        public string APPROVED_BY_NAME { get; set; }
        public string APPROVED_DATE { get; set; }
        /// <summary>
        /// convert object CONTENT to object CONTENTHDR
        /// </summary>
        /// <returns></returns>
        public CONTENTHDR ToContentHdr()
        {
            // The object initializer runs after the CONTENTHDR constructor, so every property
            // listed here overwrites the constructor's default, null included. For example, a
            // CONTENT whose TITLE is null yields a header whose TITLE is null, not "". Properties
            // not listed keep what the constructor set: COMMENT_APPROVE and TITLE_NOSIGN stay "",
            // ORDERING and CONTENT_TYPE_ID stay 0, CONTENT_TYPE stays 0, and TAG and TAG_NOSIGN
            // stay null. FULLTEXT, the META values, SOURCE, PUBLIC and LANGUAGE_NAME have no
            // counterpart in CONTENTHDR and are dropped.
            return new CONTENTHDR()
            {
                ID = this.ID,
                ACCESS = this.ACCESS,
                ALIAS = this.ALIAS,
                AUTHOR = this.AUTHOR,
                CAT_ALIAS = this.CAT_ALIAS,
                CAT_ID = this.CAT_ID,
                CONTENT_ID = this.CONTENT_ID,
                CREATED_BY = this.CREATED_BY,
                DATE_CREATED = this.DATE_CREATED,
                DATE_PUBLISH = this.DATE_PUBLISH,
                DATE_UPDATED = this.DATE_UPDATED,
                HITS = this.HITS,
                IMAGE_NAME = this.IMAGE_NAME,
                INTROTEXT = this.INTROTEXT,
                LANGUAGE = this.LANGUAGE,
                PORTAL_ID = this.PORTAL_ID,
                PUBLISH = this.PUBLISH,
                STATUS = this.STATUS,
                TITLE = this.TITLE,
                UPDATED_BY = this.UPDATED_BY,
                VERSION = this.VERSION,
                INTROTEXT_NOSIGN = this.INTROTEXT_NOSIGN,
                FULLTEXT_NOSIGN = this.FULLTEXT_TEXT,
                EXPIRED_DATE = this.EXPIRED_DATE,
                SHOW_IN_NEWS = this.SHOW_IN_NEWS,
                EXTERNAL_LINK_NAME = this.EXTERNAL_LINK_NAME,
                EXTERNAL_LINK = this.EXTERNAL_LINK,
                CAT_NAME = this.CAT_NAME,
                CAT_NAME_NOSIGN = this.CAT_NAME_NOSIGN,
                INTROTEXT_CLEARTEXT = this.INTROTEXT_CLEARTEXT,
                TOPIC_CODE = this.TOPIC_CODE,
                PORTAL_ID_REFER = this.PORTAL_ID_REFER,
                SHOW_HOME_PAGE = this.SHOW_HOME_PAGE,
                CREATED_BY_NAME = this.CREATED_BY_NAME,
                UPDATED_BY_NAME = this.UPDATED_BY_NAME,
                APPROVED_BY = this.APPROVED_BY,
                APPROVED_BY_NAME = this.APPROVED_BY_NAME,
                APPROVED_DATE = this.APPROVED_DATE
            };
        }
        #endregion

        #region "Overridden Methods"
        /// <summary>
        /// Creates and returns a string representation of the current object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns the fixed type name rather than any property value, so the result cannot
            // tell two records apart.
            return "CONTENT";
        }
        #endregion
    }
}
