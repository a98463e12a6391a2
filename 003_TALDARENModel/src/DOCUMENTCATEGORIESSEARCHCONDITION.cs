/*
 * Carries the filter and sort settings for a category search; both constructors run Init, so ID
 * and CAT_ID start at -1 and OPERATOR and SEARCH_TYPE start as padded strings.
 */
using System;

namespace TALDAREN.Model
{
    public class DOCUMENTCATEGORIESSEARCHCONDITION
    {
        public DOCUMENTCATEGORIESSEARCHCONDITION()
        {
            Init();
        }
        public DOCUMENTCATEGORIESSEARCHCONDITION(String strLang)
        {
            Init();
            // Init has already run, so this overload keeps every default and only adds the
            // language.
            LANGUAGE = strLang;
        }
        private void Init()
        {
            ID = -1;
            CAT_ID = -1;
            // The spaces around AND and = are part of the stored values, unlike the unpadded "AND"
            // and "=" in DOCUMENTSADMIN_SEARCHCONDITION.
            OPERATOR = " AND ";
            SEARCH_TYPE = " = ";
        }
        public int ID { get; set; }
        public int CAT_ID { get; set; }
        public String OPERATOR { get; set; }
        public String SEARCH_TYPE { get; set; }
        public String ORDER_BY { get; set; }
        public String ORDER_TYPE { get; set; }
        public String LANGUAGE { get; set; }
        public override string ToString()
        {
            return "DOCUMENTCATEGORIESSEARCHCONDITION";
        }
    }
}
