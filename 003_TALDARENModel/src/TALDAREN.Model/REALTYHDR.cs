/*
 * Models a listing header and a search condition with matching fields. REALTYHDR keeps PRICE and
 * its text form PRICE_STRVAL in step only when a caller runs one of its two sync methods, both of
 * which pass NumberUtil a language code that defaults to "vi". Copy returns an independent
 * duplicate, and ConvertRealtyDetail2HDR fills an existing header from a REALTYDETAIL while
 * keeping the header's own ID. REALTYHDRSEARCHCONDITION seeds its numeric fields with -1 and
 * leaves every string null, OPERATOR and SEARCH_TYPE included.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    /// <summary>
    /// Table REALTY_HDR
    /// </summary>
    public class REALTYHDR
    {
        // Data Members       
        public decimal ID { get; set; }
        public decimal REALTY_ID { get; set; }
        public string REALTY_TITLE { get; set; }
        public string REALTY_TITLE_NOSIGN { get; set; }
        public string CREATE_DATE { get; set; }
        public string UPDATE_DATE { get; set; }
        public string ADDRESS { get; set; }
        public int DISTRICT { get; set; }
        public string DISTRICT_NAME { get; set; }
        public int PROVINCE { get; set; }
        public string PROVINCE_NAME { get; set; }
        public int FORM { get; set; }
        public string FORM_NAME { get; set; }
        public int TYPE { get; set; }
        public string TYPE_NAME { get; set; }
        public decimal WIDTH { get; set; }
        public decimal HEIGHT { get; set; }
        public decimal AREA { get; set; }
        public decimal AREA_OF_USED { get; set; }
        public int DIRECTION { get; set; }
        public string DIRECTION_NAME { get; set; }
        public int HOUSE_PAPERS { get; set; }
        public string HOUSE_PAPERS_NAME { get; set; }
        public string HOST_NAME { get; set; }
        public string HOST_NAME_NOSIGN { get; set; }
        public string HOST_PHONE { get; set; }
        public string HOST_EMAIL { get; set; }
        public decimal PRICE { get; set; }
        public string AVATAR { get; set; }
        public int NUMBER_OF_ROOM { get; set; }
        public int NUMBER_OF_FLOOR { get; set; }
        public int NUMBER_OF_TOILET { get; set; }
        public string SHORT_CONTENT { get; set; }
        public string LANGUAGE { get; set; }
        /// <summary>
        /// Text form of PRICE. Setting PRICE does not update it, so the two drift apart until a
        /// sync method runs.
        /// </summary>
        public string PRICE_STRVAL { get; set; }
        public int PUBLISHED { get; set; }
        public string CREATE_USER { get; set; }
        public string CREATE_USER_NAME { get; set; }
        public string FROM_DATE { get; set; }
        public string TO_DATE { get; set; }
        public string ALIAS { get; set; }
        public int STATUS { get; set; }
        public int HITS { get; set; }
        public int APPROVED { get; set; }
        public string APPROVED_DATE { get; set; }
        public string APPROVED_BY { get; set; }
        public string META_KEY { get; set; }
        public string META_DESC { get; set; }
        public string NATION_ID { get; set; }
        public string WARD { get; set; }
        public string WARD_NOSIGN { get; set; }
        public string STREET { get; set; }
        public string STREET_NOSIGN { get; set; } 
        public string HOUSE_NUMBER { get; set; }        
        public string PRICE_TO_WORD { get; set; }
        public string SURROUNDINGS { get; set; }
        public string SURROUNDINGS_NAME { get; set; }
        public string FERNITURE { get; set; }  
        public string CONSTRUCTION { get; set; }
        public decimal CONSTRUCTION_AREA { get; set; }
        public string DESCRIPTION { get; set; }
        public string REALTY_CODE { get; set; }
        public string REALTY_CREATE_DATE { get; set; }
        public decimal FACADE_WIDTH { get; set; }
        public string DESIGNER { get; set; }
        public string DESIGNER_NOSIGN { get; set; }
        // Method
        public override string ToString()
	    {
            // Fixed class name, not the listing's contents.
            return "REALTYHDR";
	    }

        /// <summary>
        /// Parses PRICE_STRVAL into PRICE with NumberUtil.ToNumber for the given language. When the
        /// text is null or empty the method does nothing and PRICE keeps its previous value, so an
        /// empty field never resets the price to 0.
        /// </summary>
        public void SynStringVal2Number(string strLanguage = "vi")
        {
            if (!string.IsNullOrEmpty(this.PRICE_STRVAL))
            {
                this.PRICE = NumberUtil.ToNumber(this.PRICE_STRVAL, strLanguage);
            }
        }

        /// <summary>
        /// Formats PRICE into PRICE_STRVAL with NumberUtil.ToString, passing the language, the
        /// digits count (3 by default) and false. Unlike the reverse method it has no emptiness
        /// check, so it overwrites PRICE_STRVAL on every call, including when PRICE is 0.
        /// </summary>
        public void SynNumber2StringVal(string strLanguage = "vi", int digits = 3)
        {
            this.PRICE_STRVAL = NumberUtil.ToString(this.PRICE, strLanguage, digits, false);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every property is a decimal, an int or an
        /// immutable string, so changing a property on the copy leaves the original unchanged.
        /// </summary>
        public REALTYHDR Copy()
        {
            return (REALTYHDR)this.MemberwiseClone();
        }

        /// <summary>
        /// Overwrites every property from detail except ID, so the header keeps its own key. For
        /// example, a header with ID 5 given a detail with REALTY_ID 12 ends with ID 5 and
        /// REALTY_ID 12. PRICE and PRICE_STRVAL are copied as they are with no sync, so afterwards
        /// they agree only if they agreed on the detail. A null detail throws
        /// NullReferenceException at the first assignment, before any field changes.
        /// </summary>
        public void ConvertRealtyDetail2HDR(REALTYDETAIL detail)
        {
            this.REALTY_ID = detail.REALTY_ID;
                this.REALTY_TITLE = detail.REALTY_TITLE;
                this.REALTY_TITLE_NOSIGN = detail.REALTY_TITLE_NOSIGN;
                this.CREATE_DATE = detail.CREATE_DATE;
                this.UPDATE_DATE = detail.UPDATE_DATE;
                this.ADDRESS = detail.ADDRESS;
                this.DISTRICT = detail.DISTRICT;
                this.DISTRICT_NAME = detail.DISTRICT_NAME;
                this.PROVINCE = detail.PROVINCE;
                this.PROVINCE_NAME = detail.PROVINCE_NAME;
                this.FORM = detail.FORM;
                this.FORM_NAME = detail.FORM_NAME;
                this.TYPE = detail.TYPE;
                this.TYPE_NAME = detail.TYPE_NAME;
                this.WIDTH = detail.WIDTH;
                this.HEIGHT = detail.HEIGHT;
                this.AREA = detail.AREA;
                this.AREA_OF_USED = detail.AREA_OF_USED;
                this.DIRECTION = detail.DIRECTION;
                this.DIRECTION_NAME = detail.DIRECTION_NAME;
                this.HOUSE_PAPERS = detail.HOUSE_PAPERS;
                this.HOUSE_PAPERS_NAME = detail.HOUSE_PAPERS_NAME;
                this.HOST_NAME = detail.HOST_NAME;
                this.HOST_NAME_NOSIGN = detail.HOST_NAME_NOSIGN;
                this.HOST_PHONE = detail.HOST_PHONE;
                this.HOST_EMAIL = detail.HOST_EMAIL;
                this.PRICE = detail.PRICE;
                this.AVATAR = detail.AVATAR;
                this.NUMBER_OF_ROOM = detail.NUMBER_OF_ROOM;
                this.NUMBER_OF_FLOOR = detail.NUMBER_OF_FLOOR;
                this.NUMBER_OF_TOILET = detail.NUMBER_OF_TOILET;
                this.SHORT_CONTENT = detail.SHORT_CONTENT;
                this.LANGUAGE = detail.LANGUAGE;
                this.PRICE_STRVAL = detail.PRICE_STRVAL;
                this.PUBLISHED = detail.PUBLISHED;
                this.CREATE_USER = detail.CREATE_USER;
                this.CREATE_USER_NAME = detail.CREATE_USER_NAME;
                this.FROM_DATE = detail.FROM_DATE;
                this.TO_DATE = detail.TO_DATE;                
                this.STATUS = detail.STATUS;
                this.HITS = detail.HITS;
                this.APPROVED = detail.APPROVED;
                this.APPROVED_DATE = detail.APPROVED_DATE;
                this.APPROVED_BY = detail.APPROVED_BY;
                this.META_KEY = detail.META_KEY;
                this.META_DESC = detail.META_DESC;
                this.NATION_ID = detail.NATION_ID;
                this.WARD = detail.WARD;
                this.WARD_NOSIGN = detail.WARD_NOSIGN;
                this.STREET = detail.STREET;
                this.STREET_NOSIGN = detail.STREET_NOSIGN;
                this.HOUSE_NUMBER = detail.HOUSE_NUMBER;               
                this.PRICE_TO_WORD = detail.PRICE_TO_WORD;
                this.ALIAS = detail.ALIAS;
                this.SURROUNDINGS = detail.SURROUNDINGS;
                this.SURROUNDINGS_NAME = detail.SURROUNDINGS_NAME;
                this.FERNITURE = detail.FERNITURE;
                this.CONSTRUCTION = detail.CONSTRUCTION;
                this.CONSTRUCTION_AREA = detail.CONSTRUCTION_AREA;
                this.DESCRIPTION = detail.DESCRIPTION;
                this.REALTY_CODE = detail.REALTY_CODE;
                this.REALTY_CREATE_DATE = detail.REALTY_CREATE_DATE;
                this.FACADE_WIDTH = detail.FACADE_WIDTH;
                this.DESIGNER = detail.DESIGNER;
                this.DESIGNER_NOSIGN = detail.DESIGNER_NOSIGN;
        }
    }

    /// <summary>
    /// REALTY_HDR Search condition
    /// </summary>
    public class REALTYHDRSEARCHCONDITION
    {  
        // Construct
        public REALTYHDRSEARCHCONDITION()
        {
            // Numeric fields start at -1 instead of 0. AREA is a float here, so it holds -1f,
            // while the header stores AREA as decimal.
            this.ID = -1;
            this.REALTY_ID = -1;
            this.DISTRICT = -1;
            this.PROVINCE = -1;
            this.FORM = -1;
            this.NUMBER_OF_ROOM = -1;
            this.NUMBER_OF_FLOOR = -1;
            this.NUMBER_OF_TOILET = -1;
            this.PRICE = -1;
            this.DIRECTION = -1;
            this.PUBLISHED = -1;
            this.TYPE = -1;
            this.HOUSE_PAPERS = -1;
            this.AREA = -1;
        }
        
        // Data Members  
        public decimal ID             { get; set; }
        public decimal REALTY_ID      { get; set; }
        public string REALTY_TITLE_NOSIGN { get; set; }
        public int DISTRICT          { get; set; }
        public int PROVINCE          { get; set; }
        public int FORM              { get; set; }
        public int TYPE              { get; set; }
        public decimal PRICE              { get; set; }
        public int NUMBER_OF_ROOM    { get; set; }
        public int NUMBER_OF_FLOOR   { get; set; }
        public int NUMBER_OF_TOILET  { get; set; }
        public int DIRECTION         { get; set; }
        public int HOUSE_PAPERS      { get; set; }
        public string LANGUAGE        { get; set; }
        public int PUBLISHED         { get; set; }
        public string CREATE_USER     { get; set; }        
        public string HOST_NAME_NOSIGN    { get; set; }        
        /// <summary>
        /// These range bounds are strings, not dates or numbers, so whatever reads them must parse
        /// them. They start as null.
        /// </summary>
        public string TO_DATE_FR0     { get; set; }
        public string TO_DATE_TO0     { get; set; }
        public string AREA_FR0     { get; set; }
        public string AREA_TO0     { get; set; }
        public string PRICE_FR0    { get; set; }
        public string PRICE_TO0    { get; set; }
        public string STREET_NOSIGN { get; set; }
        public string WARD_NOSIGN { get; set; }
        public string NATION_ID { get; set; }
        public string TYPE_IN        { get; set; }
        public string AREA_OR_SEARCH { get; set; }
        public string TYPE_OR_SEARCH { get; set; }        
        public string PRICE_OR_SEARCH { get; set; }
        public string DIRECTION_OR_SEARCH { get; set; }
        public string DISTRICT_OR_SEARCH { get; set; }
        public string PROVINCE_OR_SEARCH { get; set; }
        public string REALTY_ID_NOT { get; set; }
        /// <summary>
        /// AREA is float while PRICE and the header's AREA are decimal. Assigning a header AREA
        /// here needs an explicit cast and can lose precision.
        /// </summary>
        public float AREA    { get; set; }
        public string FORM_AND { get; set; }
        public string SURROUNDINGS { get; set; }
        /// <summary>
        /// OPERATOR and SEARCH_TYPE are plain auto-properties with no padding and no constructor
        /// value, so they start as null, unlike the " AND " and " = " starts in the other search
        /// conditions here. This class also has no ToString override, so ToString gives the full
        /// type name from Object.ToString.
        /// </summary>
        public string OPERATOR          { get; set; }
        public string SEARCH_TYPE       { get; set; }
        public string ORDER_BY          { get; set; }
        public string ORDER_TYPE        { get; set; }
        public string REALTY_CODE { get; set; }
        public string HOST_NAME { get; set; }
        public string DESIGNER { get; set; }
        public string DESIGNER_NOSIGN { get; set; }
    }
}
