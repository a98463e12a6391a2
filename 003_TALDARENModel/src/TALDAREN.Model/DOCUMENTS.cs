/*
 * Defines two data classes for documents: a search condition and a record with one field per
 * document attribute. Neither class has behavior beyond storing values. The only logic is in the
 * constructors, which pick starting values, and in the condition's OPERATOR and SEARCH_TYPE
 * setters, which pad their input with single spaces. The condition's numeric fields begin at -1
 * and its backed string fields at empty text, while its other auto-properties start as null, so
 * readers of an instance must handle both empty and null strings. ToString in both classes returns
 * a fixed class name, not field contents.
 */
using System;
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Lớp đối tượng DOCUMENTSEARCHCONDITION
    /// </summary>
    public class DOCUMENTSEARCHCONDITION
    {
        // Construct
        public DOCUMENTSEARCHCONDITION()
        {
            // Numeric fields start at -1 rather than the type default 0, so a caller that never
            // assigns ID, CONTENT_ID, ORDERING, SHARE_TYPE or TYPE leaves -1 in them. A 0
            // therefore only appears when a caller sets it.
            this.m_nID = -1;
            this.m_strAVATAR = "";
            this.m_strFILE_NAME = "";
            this.m_nCONTENT_ID = -1;
            this.m_strCATEGORY = "";
            // These backing fields are written directly and bypass the padding setters, so the
            // literals already carry the leading and trailing space that the setters would add.
            this.m_strOperator = " AND ";
            this.m_strSearchType = " = ";
            this.m_strOrderBy = "";
            this.m_strOrderType = "";
            this.TITLE_NOSIGN = "";
            this.ORDERING= -1;
            this.SHARE_TYPE = -1;
            this.TYPE = -1;
        }

        // Data Members  
        private int m_nID;
        public int ID
        {
            get { return this.m_nID; }
            set { this.m_nID = value; }
        }
        private string m_strAVATAR;
        public string AVATAR
        {
            get { return this.m_strAVATAR; }
            set { this.m_strAVATAR = value; }
        }
        private string m_strFILE_NAME;
        public string FILE_NAME
        {
            get { return this.m_strFILE_NAME; }
            set { this.m_strFILE_NAME = value; }
        }
        /// <summary>
        /// CONTENT_ID is decimal while ID is int, so the -1 set in the constructor is stored here
        /// as -1m.
        /// </summary>
        private decimal m_nCONTENT_ID;
        public decimal CONTENT_ID
        {
            get { return this.m_nCONTENT_ID; }
            set { this.m_nCONTENT_ID = value; }
        }
        private string m_strCATEGORY;
        public string CATEGORY
        {
            get { return this.m_strCATEGORY; }
            set { this.m_strCATEGORY = value; }
        }
        /// <summary>
        /// Of the auto-properties, the constructor sets only TITLE_NOSIGN, ORDERING, SHARE_TYPE and
        /// TYPE. Each remaining one is a string that starts as null, not empty like the backed
        /// string fields above.
        /// </summary>
        public string TITLE_NOSIGN { get; set; }
        public int ORDERING { get; set; }        
        public string DATE_CREATED { get; set; }        
        public string DATE_UPDATED { get; set; }        
        public string CREATE_USER { get; set; }        
        public string CREATE_USER_NAME_NOSIGN { get; set; }        
        public string FILE_TYPE { get; set; }        
        public string CREATE_USER_OR { get; set; }        
        public string CREATE_USER_NAME_NOSIGN_OR { get; set; }        
        public string CATEGORY_MULTI_OR { get; set; }        
        public string CATEGORY_IN { get; set; }
        public int SHARE_TYPE { get; set; }
        public string SHARE_GROUP { get; set; }
        public string SHARE_USERS { get; set; }        
        public string SHARE_TYPE_IN { get; set; }        
        public string SHARE_TYPE_OR { get; set; }        
        public string SHARE_GROUP_OR { get; set; }        
        public string SHARE_USERS_OR { get; set; }        
        public string SHARE_GROUP_MULTI_OR { get; set; }        
        public string OBJECT_ID { get; set; }
        public int TYPE { get; set; }        
        public string LANGUAGE { get; set; }
        // Operator
        private string m_strOperator;
        public string OPERATOR
        {
            get { return this.m_strOperator; }
            // The setter trims only space characters and then wraps the result in one space on
            // each side. For example, "OR" and "  OR " both become " OR ", and "" becomes two
            // spaces. Tabs are kept, and a null value throws NullReferenceException from Trim.
            set { this.m_strOperator = " " + value.Trim(' ') + " "; }
        }

        // SearchType
        private string m_strSearchType;
        public string SEARCH_TYPE
        {
            get { return this.m_strSearchType; }
            // Padded the same way as OPERATOR: "LIKE" is stored and returned as " LIKE ", and
            // assigning " = " again leaves it unchanged rather than adding more spaces.
            set { this.m_strSearchType = " " + value.Trim(' ') + " "; }
        }

        // Orderby Field
        private string m_strOrderBy;
        public string ORDER_BY
        {
            get { return this.m_strOrderBy; }
            // Unlike OPERATOR and SEARCH_TYPE, ORDER_BY and ORDER_TYPE store the value exactly as
            // given, null included.
            set { this.m_strOrderBy = value; }
        }

        // OrderType
        private string m_strOrderType;
        public string ORDER_TYPE
        {
            get { return this.m_strOrderType; }
            set { this.m_strOrderType = value; }
        }

        // Method
        public override string ToString()
        {
            // Returns the class name only, so logging an instance shows none of its filter values.
            return "DOCUMENTSEARCHCONDITION";
        }
    }

    /// <summary>
    /// Lớp DOCUMENTS
    /// </summary>
    public class DOCUMENTS
    {
        // Construct
        public DOCUMENTS()
        {
            // The record starts with ID and CONTENT_ID at 0 and its backed strings empty, not at
            // the condition's -1. CATEGORY_NAME and the other auto-property strings begin as null,
            // and ORDERING, SHARE_TYPE and TYPE begin at 0.
            m_nID = 0;
            m_strTITLE = "";
            m_strDISPLAY_NAME = "";
            m_strAVATAR = "";
            m_strFILE_NAME = "";
            m_strFILE_TYPE = "";
            m_strFILE_SIZE = "";
            m_nCONTENT_ID = 0;
            m_strCATEGORY = "";
            this.TITLE_NOSIGN = "";
        }

        // Data Members  
        private decimal m_nID;
        /// <summary>
        /// ID is decimal here but int in DOCUMENTSEARCHCONDITION. Copying a record's ID into a
        /// condition needs an explicit conversion, which drops any fraction and throws
        /// OverflowException outside the int range.
        /// </summary>
        public decimal ID
        {
            get { return this.m_nID; }
            set { this.m_nID = value; }
        }
        private string m_strTITLE;
        public string TITLE
        {
            get { return this.m_strTITLE; }
            set { this.m_strTITLE = value; }
        }
        public string TITLE_NOSIGN { get; set; }
        private string m_strDISPLAY_NAME;
        public string DISPLAY_NAME
        {
            get { return this.m_strDISPLAY_NAME; }
            set { this.m_strDISPLAY_NAME = value; }
        }
        private string m_strAVATAR;
        public string AVATAR
        {
            get { return this.m_strAVATAR; }
            set { this.m_strAVATAR = value; }
        }
        private string m_strFILE_NAME;
        public string FILE_NAME
        {
            get { return this.m_strFILE_NAME; }
            set { this.m_strFILE_NAME = value; }
        }
        private string m_strFILE_TYPE;
        public string FILE_TYPE
        {
            get { return this.m_strFILE_TYPE; }
            set { this.m_strFILE_TYPE = value; }
        }
        private string m_strFILE_SIZE;
        /// <summary>
        /// FILE_SIZE is kept as text, not a number, so any arithmetic on it must parse it first.
        /// </summary>
        public string FILE_SIZE
        {
            get { return this.m_strFILE_SIZE; }
            set { this.m_strFILE_SIZE = value; }
        }
        private decimal m_nCONTENT_ID;
        public decimal CONTENT_ID
        {
            get { return this.m_nCONTENT_ID; }
            set { this.m_nCONTENT_ID = value; }
        }
        private string m_strCATEGORY;
        public string CATEGORY
        {
            get { return this.m_strCATEGORY; }
            set { this.m_strCATEGORY = value; }
        }
        public string CATEGORY_NAME { get; set; }
        public int ORDERING { get; set; }
        public string DATE_CREATED { get; set; }
        public string DATE_UPDATED { get; set; }
        public string CREATE_USER { get; set; }
        public string CREATE_USER_NAME { get; set; }
        public string CREATE_USER_NAME_NOSIGN { get; set; }
        public int SHARE_TYPE { get; set; }
        public string SHARE_GROUP { get; set; }
        public string SHARE_USERS { get; set; }
        public string OBJECT_ID { get; set; }
        public string OBJECT_NAME { get; set; }
        public int TYPE { get; set; }
        public string LANGUAGE { get; set; }
        // Method
        public override string ToString()
        {
            // Fixed text, so two different documents print the same.
            return "DOCUMENTS";
        }
    }
}
