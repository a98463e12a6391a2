/*
 * Models a property listing that keeps most measurements twice, once as numbers and once as
 * language-formatted text in the _STRVAL fields, and converts between the two through NumberUtil
 * from TN.ComLib. SynStringVal2Number overwrites the numeric fields from the text fields, and
 * SynNumber2StringVal does the reverse, so the order of calls decides which side wins: parse after
 * the text is captured, and format before the text is shown. Copy gives a shallow duplicate, and a
 * search-criteria class starts its numeric filters at -1.
 */
using TN.ComLib;

namespace TALDAREN.Model
{
    public partial class REALTYDETAIL
    {
        public decimal ID {get; set;}
        public decimal REALTY_ID {get; set;}
        public string REALTY_TITLE {get; set;}
        public string REALTY_TITLE_NOSIGN {get; set;}
        public string CREATE_DATE {get; set;}
        public string UPDATE_DATE {get; set;}
        public string ADDRESS {get; set;}
        public int DISTRICT {get; set;}
        public string DISTRICT_NAME {get; set;}
        public int PROVINCE {get; set;}
        public string PROVINCE_NAME {get; set;}
        public int FORM {get; set;}
        public string FORM_NAME {get; set;}
        public int TYPE {get; set;}
        public string TYPE_NAME {get; set;}
        public decimal WIDTH {get; set;}
        public decimal HEIGHT {get; set;}
        public decimal AREA {get; set;}
        public decimal AREA_OF_USED {get; set;}
        public int DIRECTION {get; set;}
        public string DIRECTION_NAME {get; set;}
        public int HOUSE_PAPERS {get; set;}
        public string HOUSE_PAPERS_NAME {get; set;}
        public string HOST_NAME {get; set;}
        public string HOST_NAME_NOSIGN {get; set;}
        public string HOST_PHONE {get; set;}
        public string HOST_EMAIL {get; set;}
        public decimal PRICE {get; set;}
        public string IMAGE {get; set;}
        public string AVATAR {get; set;}
        public string CONTENT {get; set;}
        public int NUMBER_OF_ROOM {get; set;}
        public int NUMBER_OF_FLOOR {get; set;}
        public int NUMBER_OF_TOILET {get; set;}
        public string SHORT_CONTENT {get; set;}
        public string LANGUAGE {get; set;}
        /// <summary>
        /// PRICE_STRVAL is the text form of PRICE; it and the other _STRVAL fields are read by
        /// SynStringVal2Number and written by SynNumber2StringVal.
        /// </summary>
        public string PRICE_STRVAL {get; set;}
        public int PUBLISHED {get; set;}
        public string LATITUDE {get; set;}
        public string LONGITUDE {get; set;}
        public string CREATE_USER {get; set;}
        public string CREATE_USER_NAME {get; set;}
        public string FROM_DATE {get; set;}
        public string TO_DATE {get; set;}
        public string ALIAS {get; set;}
        public int STATUS {get; set;}
        public int HITS {get; set;}
        public int APPROVED {get; set;}
        public string APPROVED_DATE {get; set;}
        public string APPROVED_BY {get; set;}
        public string META_KEY {get; set;}
        public string META_DESC {get; set;}
        public string NATION_ID {get; set;}
        public string WARD {get; set;}
        public string WARD_NOSIGN {get; set;}
        public string STREET {get; set;}
        public string STREET_NOSIGN {get; set;}
        public string HOUSE_NUMBER {get; set;}
        /// <summary>
        /// Neither sync method touches PRICE_TO_WORD, so it does not follow changes to PRICE.
        /// </summary>
        public string PRICE_TO_WORD {get; set;}
        public string SURROUNDINGS {get; set;}
        public string SURROUNDINGS_NAME {get; set;}
        public string FERNITURE {get; set;}
        public string CONSTRUCTION {get; set;}
        public decimal CONSTRUCTION_AREA {get; set;}
        public string DESCRIPTION {get; set;}
        public string REALTY_CODE {get; set;}
        public string REALTY_CREATE_DATE {get; set;}
        public decimal FACADE_WIDTH {get; set;}
        /// <summary>
        /// Each _STRVAL field mirrors the numeric field with the same stem: WIDTH_STRVAL pairs with
        /// WIDTH, NUMBER_OF_ROOM_STRVAL with NUMBER_OF_ROOM, and so on through the toilet count.
        /// </summary>
        public string WIDTH_STRVAL {get; set;}
        public string HEIGHT_STRVAL {get; set;}
        public string AREA_STRVAL {get; set;}
        public string AREA_OF_USED_STRVAL {get; set;}
        public string CONSTRUCTION_AREA_STRVAL {get; set;}
        public string FACADE_WIDTH_STRVAL {get; set;}
        public string NUMBER_OF_ROOM_STRVAL {get; set;}
        public string NUMBER_OF_FLOOR_STRVAL {get; set;}
        public string NUMBER_OF_TOILET_STRVAL {get; set;}
        public string DESIGNER {get; set;}
        public string DESIGNER_NOSIGN {get; set;}


        /// <summary>
        /// Returns only the type label, with no listing data.
        /// </summary>
        public override string ToString()
        {
            return "REALTYDETAIL";
        }

        /// <summary>
        /// Parses every _STRVAL field into its numeric twin and replaces the numbers already held.
        /// Decimal amounts go through NumberUtil.ToNumber with the given language, which defaults
        /// to vi. Room, floor and toilet counts instead go through NumberUtil.TryParseInt with 0 as
        /// its second argument and take no language.
        /// </summary>
        public void SynStringVal2Number(string strLanguage = "vi")
        {
            // PRICE and the size and area fields are decimal, so they use the language-aware
            // ToNumber call.
            this.PRICE = NumberUtil.ToNumber(this.PRICE_STRVAL, strLanguage);
            this.WIDTH = NumberUtil.ToNumber(this.WIDTH_STRVAL, strLanguage);
            this.HEIGHT = NumberUtil.ToNumber(this.HEIGHT_STRVAL, strLanguage);
            this.AREA = NumberUtil.ToNumber(this.AREA_STRVAL, strLanguage);
            this.AREA_OF_USED = NumberUtil.ToNumber(this.AREA_OF_USED_STRVAL, strLanguage);
            this.CONSTRUCTION_AREA = NumberUtil.ToNumber(this.CONSTRUCTION_AREA_STRVAL, strLanguage);
            this.FACADE_WIDTH = NumberUtil.ToNumber(this.FACADE_WIDTH_STRVAL, strLanguage);
            // The three counts are int and use TryParseInt, which takes no language argument, so
            // they are read the same way whatever strLanguage is.
            this.NUMBER_OF_ROOM = NumberUtil.TryParseInt(NUMBER_OF_ROOM_STRVAL, 0);
            this.NUMBER_OF_FLOOR = NumberUtil.TryParseInt(NUMBER_OF_FLOOR_STRVAL, 0);
            this.NUMBER_OF_TOILET = NumberUtil.TryParseInt(NUMBER_OF_TOILET_STRVAL, 0);
        }

        /// <summary>
        /// Formats each numeric field back into its _STRVAL twin and replaces any text already
        /// there. strLanguage, digits and showZeroDigit pass unchanged to every NumberUtil.ToString
        /// call, with defaults vi, 3 and false. Unlike the parse direction, the int counts go
        /// through the same call and options as the decimal amounts.
        /// </summary>
        public void SynNumber2StringVal(string strLanguage = "vi", int digits = 3, bool showZeroDigit = false)
        {
            this.PRICE_STRVAL = NumberUtil.ToString(this.PRICE, strLanguage, digits, showZeroDigit);
            this.WIDTH_STRVAL = NumberUtil.ToString(this.WIDTH, strLanguage, digits, showZeroDigit);
            this.HEIGHT_STRVAL = NumberUtil.ToString(this.HEIGHT, strLanguage, digits, showZeroDigit);
            this.AREA_STRVAL = NumberUtil.ToString(this.AREA, strLanguage, digits, showZeroDigit);
            this.AREA_OF_USED_STRVAL = NumberUtil.ToString(this.AREA_OF_USED, strLanguage, digits, showZeroDigit);
            this.CONSTRUCTION_AREA_STRVAL = NumberUtil.ToString(this.CONSTRUCTION_AREA, strLanguage, digits, showZeroDigit);           
            this.FACADE_WIDTH_STRVAL = NumberUtil.ToString(this.FACADE_WIDTH, strLanguage, digits, showZeroDigit);
            this.NUMBER_OF_ROOM_STRVAL = NumberUtil.ToString(NUMBER_OF_ROOM , strLanguage, digits, showZeroDigit);
            this.NUMBER_OF_FLOOR_STRVAL = NumberUtil.ToString(NUMBER_OF_FLOOR , strLanguage, digits, showZeroDigit);
            this.NUMBER_OF_TOILET_STRVAL = NumberUtil.ToString(NUMBER_OF_TOILET, strLanguage, digits, showZeroDigit);
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every property is a string, int or decimal, and
        /// strings are immutable, so assigning a field on the copy does not alter the source.
        /// </summary>
        public REALTYDETAIL Copy()
        {
            return (REALTYDETAIL)this.MemberwiseClone();
        }
    } 

    public partial class REALTYDETAILSEARCHCONDITION
    {
        /// <summary>
        /// Numeric filters start at -1 rather than the default 0, which keeps 0 available as a real
        /// criterion, such as zero rooms; string filters and the date range stay null.
        /// </summary>
        public REALTYDETAILSEARCHCONDITION()
        {
		ID = decimal.MinusOne;
		REALTY_ID = decimal.MinusOne;
		DISTRICT = -1;
		PROVINCE = -1;
		FORM = -1;
		NUMBER_OF_ROOM = -1;
		NUMBER_OF_FLOOR = -1;
		NUMBER_OF_TOILET = -1;
		PRICE = decimal.MinusOne;
		DIRECTION = -1;
		PUBLISHED = -1;
		TYPE = -1;
		HOUSE_PAPERS = -1;
        }
        public decimal ID {get; set;}
        public decimal REALTY_ID {get; set;}
        public string REALTY_TITLE_NOSIGN {get; set;}
        public int DISTRICT {get; set;}
        public int PROVINCE {get; set;}
        public int FORM {get; set;}
        public int TYPE {get; set;}
        /// <summary>
        /// PRICE is a single decimal criterion, unlike the date filter, which is the text pair
        /// TO_DATE_FR0 and TO_DATE_TO0.
        /// </summary>
        public decimal PRICE {get; set;}
        public int NUMBER_OF_ROOM {get; set;}
        public int NUMBER_OF_FLOOR {get; set;}
        public int NUMBER_OF_TOILET {get; set;}
        public int DIRECTION {get; set;}
        public int HOUSE_PAPERS {get; set;}
        public string LANGUAGE {get; set;}
        public int PUBLISHED {get; set;}
        public string CREATE_USER {get; set;}
        public string HOST_NAME_NOSIGN {get; set;}
        public string TO_DATE_FR0 {get; set;}
        public string TO_DATE_TO0 {get; set;}
        public string ALIAS {get; set;}
        public string SURROUNDINGS {get; set;}
        public string OPERATOR {get; set;}
        public string SEARCH_TYPE {get; set;}
        public string ORDER_BY {get; set;}
        public string ORDER_TYPE {get; set;}
        public string REALTY_CODE {get; set;}
        public string HOST_NAME {get; set;}
        public string DESIGNER {get; set;}
        public string DESIGNER_NOSIGN {get; set;}
    } 
}
