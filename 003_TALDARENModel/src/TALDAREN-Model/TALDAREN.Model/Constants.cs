/*
 * Collects the named values the model code shares: stored-procedure names, status codes, module
 * and menu type keys, slide options, display flags, category and content type codes, and
 * question/answer settings. Everything is a compile-time const or a nested enum. Const values are
 * baked into each calling assembly when it is compiled, so changing one requires rebuilding those
 * callers. Some groups are ints and others are strings, so a comparison must use the matching
 * type.
 */
namespace TALDAREN.Model
{
    public class Constants
    {
        #region STORED PROCEDURES

        /// <summary>
        /// Every stored-procedure constant in this region holds the same procedure name, so the
        /// constants differ only in what they are called.
        /// </summary>
        public const string STORED_PROC_GETLIST = "proGetList";

        /// <summary>
        ///menu
        /// </summary>
        public const string STORED_PROC_MENUS = "proGetList";
        public const string STORED_PROC_MENUTYPE = "proGetList";

        /// <summary>
        ///content
        /// </summary>

        public const string STORE_PROC_CONTENTHDR = "proGetList";

        /// <summary>
        ///category
        /// </summary>
        public const string STORE_PROC_CATEGORY = "proGetList";
        public const string STORE_PROC_CATEGORYGROUP = "proGetList";

        /// <summary>
        /// noi bat
        /// </summary>
        public const string STORE_PROC_CONTENTHDRORDERBYHITS = "proGetList";

        public const string STORE_PROC_ADVERTISING = "proGetList";
        #endregion

        #region DEFAULT STATUS
        /// <summary>
        /// The status codes are spaced ints, not an enum, so any int is accepted where they are
        /// used. QUESTION_ANSWER.ToContentEx writes 10 and 90 directly; these equal STATUS_PENDING
        /// and STATUS_APPROVE.
        /// </summary>
        public const int STATUS_PENDING = 10;
        public const int STATUS_APPROVE = 90;
        public const int STATUS_CANCEL = 20;
        public const int STATUS_NOTAPPROVE = 30;
        /// <summary>
        /// -1 is also the value that the search-condition constructors put by default into STATUS,
        /// ID and similar numeric filters.
        /// </summary>
        public const int STATUS_ALL = -1;
        #endregion

        #region Module
        /// <summary>
        /// The enum members have explicit values starting at 1, so the type's default value 0
        /// matches no member.
        /// </summary>
        public enum CONTENT_TYPES
        {
            SPECIAL = 1,
            TREND = 2
        }

        /// <summary>
        /// STORED_PROC_AD_MODULE, declared next, is the only procedure constant in the class whose
        /// name differs from the rest.
        /// </summary>
        public const string STORED_PROC_MODULE = "proGetList";
        public const string STORED_PROC_AD_MODULE = "proGetModuleEx";

        #endregion

        #region ModuleControl
        /// <summary>
        /// The values 1 to 6 are explicit. C# still accepts a SETTING_CONTROL cast from a stored
        /// int outside that range, and such a value matches no member.
        /// </summary>
        public enum SETTING_CONTROL
        {
            CHECKBOX = 1,
            TEXTBOX = 2,
            SELECTBOX = 3,
            MULTISELECTBOX = 4,
            RADIOBOX = 5,
            MULTICHECKBOX = 6
        }

        public const string STORED_PROC_MODULECONTROL = "proGetList";
        #endregion

        #region SLIDE
        public const string STORED_PROC_SLIDE = "proGetList";
        #endregion

        #region module name
        /// <summary>
        /// Several module values differ from their constant names; for example,
        /// TYPE_MOD_LIST_ITEM_ASSOCIATED is "mod_item_associated" and TYPE_MOD_LIST_IMAGE_GALLERY
        /// is "mod_list_image". The name alone therefore does not give the string.
        /// </summary>
        public const string TYPE_MOD_LASTEST_NEWS = "mod_latest_news";
        public const string TYPE_MOD_CATEGORY_NEWS = "mod_category_news";
        public const string TYPE_MOD_MOST_VIEW_NEWS = "mod_most_view";
        public const string TYPE_MOD_RELATED_NEWS = "mod_related_news";
        public const string TYPE_MOD_CUSTOM_HTML = "mod_custom_html";
        public const string TYPE_MOD_SLIDE = "mod_slide";
        public const string TYPE_MOD_MENU = "mod_menu";
        public const string TYPE_MOD_COUNTER = "mod_counter";
        public const string TYPE_MOD_CONTACT = "mod_contact";
        public const string TYPE_MOD_LIST_ITEM = "mod_list_item";
        public const string TYPE_MOD_LIST_ITEM_SPECIAL = "mod_listitem_special";
        public const string TYPE_MOD_SLIDE_CAROUSEL = "mod_slide_carousel";
        public const string TYPE_MOD_LIST_CONTENT = "mod_list_content";
        public const string TYPE_MOD_LIST_ITEM_ASSOCIATED = "mod_item_associated";
        public const string TYPE_MOD_LIST_IMAGE_GALLERY = "mod_list_image";
        public const string TYPE_MOD_LIST_ALBUM_GALLERY = "mod_list_album";
        public const string TYPE_MOD_DOCUMENT_CONTENT = "mod_document_content";
        public const string TYPE_MOD_SHARE2SOCIAL = "mod_share2social";
        public const string TYPE_MOD_WHOIS = "mod_whois";

        #endregion
        #region menu name
        /// <summary>
        /// All nine menu type values begin with "menu_" and every module value above begins with
        /// "mod_", so the two groups never share a value.
        /// </summary>
        public const string TYPE_MENU_SINGLE_ARTICLE = "menu_single_article";
        public const string TYPE_MENU_CATEGORY_BLOG = "menu_category_blog";
        public const string TYPE_MENU_SINGLE_CONTACT = "menu_single_contact";
        public const string TYPE_MENU_EXTERNAL_URL = "menu_external_url";
        public const string TYPE_MENU_ITEM_ALIAS = "menu_item_alias";
        public const string TYPE_MENU_CATEGORIES = "menu_categories";
        //Thông tin đền bù giải phóng mặt bằng
        public const string TYPE_MENU_COMPENSATION_PROCESS = "menu_compensation_process";
        public const string TYPE_MENU_CONTACT = "menu_contact";
        public const string TYPE_MENU_BOOKMARK = "menu_bookmark";
        #endregion

        #region SLIDE SOURCE TYPE
        public const string SLIDE_SOURCE_FOLDER = "folder";
        public const string SLIDE_SOURCE_COMPONENT = "component";
        #endregion

        #region SLIDE TYPE

        /// <summary>
        /// trượt ngang
        /// </summary>
        public const string SLIDE_TYPE_HORIZONTAL = "h";

        /// <summary>
        /// trượt dọc
        /// </summary>
        public const string SLIDE_TYPE_VERTICLE = "v";

        /// <summary>
        /// overlay
        /// </summary>
        public const string SLIDE_TYPE_FADE = "f";
        #endregion

        #region SHOW/HIDE TITLE

        /// <summary>
        /// This flag region and the ones that follow each pair 1 with the SHOW or AUTOPLAY name and
        /// 0 with the HIDE or NOT name.
        /// </summary>
        public const int SHOW_TITLE = 1;
        public const int HIDE_TITLE = 0;
        #endregion

        #region SHOW/HIDE DESCRIPTION

        public const int SHOW_DESCRIPTION = 1;
        public const int HIDE_DESCRIPTION = 0;
        #endregion

        #region FIT IMAGE SIZE PROPERTY

        /// <summary>
        /// crop
        /// </summary>
        public const int FIT_SIZE_AUTO = 1;

        /// <summary>
        /// fit for container width
        /// </summary>
        public const int FIT_SIZE_WIDTH = 2;

        /// <summary>
        /// fit for container height
        /// </summary>
        public const int FIT_SIZE_HEIGHT = 3;
        #endregion

        #region AUTOPLAY PROPERTY

        public const int AUTOPLAY = 1;
        public const int NOT_AUTOPLAY = 0;
        #endregion

        #region NEXT BACK PROPERTY

        public const int SHOW_NEXT = 1;
        public const int HIDE_NEXT = 0;
        #endregion

        #region AD target

        /// <summary>
        /// _blank and _parent are standard HTML link target keywords.
        /// </summary>
        public const string TARGET_NEW_WINDOW = "_blank";
        public const string TARGET_PARENT_WINDOW = "_parent";
        
        #endregion

        #region WHOIS TYPES
        /// <summary>
        /// The whois types are the strings "1" and "2", while the document and bookmark codes below
        /// are ints, so the two groups cannot be compared interchangeably.
        /// </summary>
        public const string WHOIS_TYPE_DROPDOWN = "1";
        public const string WHOIS_TYPE_LIST = "2";
        #endregion

        #region DOC_DEFINE_TYPES
        public const int DOC_DEFINE_TYPE_CAT = 1;
        public const int DOC_DEFINE_TYPE_ORGAN = 2;
        #endregion
        #region BOOKMARK TYPES
        public const int BOOKMARK_ORG_USER_DOC = 1;
        public const int BOOKMARK_ORG_USER_NEWS = 2;

        #endregion
        #region "DOC_ADMIN_TYPE"
        /// <summary>
        /// Each of these three keys holds its own constant name as its string value.
        /// </summary>
        public const string DOC_ADMIN_TYPE = "DOC_ADMIN_TYPE";
        #endregion
        #region "DOC_ADMIN_IS"
        public const string DOC_ADMIN_IS = "DOC_ADMIN_IS";
        #endregion

        #region "DOC_ADMIN_RELATED_TYPE"
        public const string DOC_ADMIN_RELATED_TYPE = "DOC_ADMIN_RELATED_TYPE";

        #endregion

        #region CAT TYPES

        /// <summary>
        /// The Vietnamese list below numbers the types 1 to 12; CAT_TYPE_TRADEMARK = 13 has no
        /// entry in it.
        /// </summary>
        public const int CAT_TYPE_NEWS =1;
        public const int CAT_TYPE_DOC_ADMIN = 2;
        public const int CAT_TYPE_IMAGE = 3;
        public const int CAT_TYPE_VIDEO = 4;
        public const int CAT_TYPE_FILE = 5;
        public const int CAT_TYPE_Q_A = 6;
        public const int CAT_TYPE_PRODUCT = 7;
        //types 
        	//1. News : tin tức 
	        //2. Document : văn bản pháp quy  
	        //3. Image : hình ảnh
	        //4. Video : Video
            //5. File : tài liệu
	        //6. Q&A : hỏi đáp
            //7. Product : sản phẩm
             //8. Survey : cuộc khảo sát)
             //9. Notable :võ tuyển 
             //10. Multiple Choice: Trắc Nghiệm 
             //11. Photo travel : Du lịch
             //12. Category product : Loại sản phẩm
        public const int CAT_TYPE_SURVEY = 8;
        public const int CAT_TYPE_NOTABLE = 9;
        public const int CAT_TYPE_MULTIPLE_CHOICE = 10;
        public const int CAT_TYPE_TRAVEL = 11;
        public const int CAT_TYPE_PRODUCT_CATEGORY = 12;
        public const int CAT_TYPE_TRADEMARK = 13;
        #endregion

        #region Exchange Rate
        public const string EXCHANGE_RATE_TYPE = "EXCHANGE_RATE";
        public const string EXCHANGE_RATE_GOLD_TYPE = "EXCHANGE_RATE_GOLD";
        #endregion

        #region Question Answer
        public const string QUESTION_ANSWER_TYPE = "QA";
        #endregion
        #region CONTENT_TYPE
        /// <summary>
        /// The content type codes start at 101, so they do not overlap the category type codes 1 to
        /// 13 above.
        /// </summary>
        public const int CONTENT_TYPE_NEWS = 101;
        public const int CONTENT_TYPE_DOC_ADMIN = 102;
        public const int CONTENT_TYPE_QA = 103;
        #endregion

        #region GENERALVALUE QUESTION_ANSWER
        public const string GENERALVALUE_GROUP_CONTENT = "CONTENT";

        public const string QUESTION_CATEGORY_TYPE = "QUESTION_CATEGORY_TYPE";
        public const string QUESTION_TYPE = "QUESTION_TYPE";
        /// <summary>
        /// QUESTION_TYPE_OPEN and QUESTION_TYPE_POINT are ints, while QUESTION_CATEGORY_TYPE and
        /// QUESTION_TYPE are string keys whose values equal their own names.
        /// </summary>
        public const int QUESTION_TYPE_OPEN = 1003;
        public const int QUESTION_TYPE_POINT = 1004;//hỏi câu hỏi chấm điểm
        public const int SHOW_POINT_TYPE_NORMAL = 1;
        public const int SHOW_POINT_TYPE_START = 2;
        #endregion
    }
}
