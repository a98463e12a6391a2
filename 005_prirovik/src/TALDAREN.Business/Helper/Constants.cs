/*
 * Holds compile-time names and codes shared across the business layer: stored procedure names,
 * status codes, module and menu type keys, slide settings, display flags, link targets and whois
 * display types. Every stored procedure constant except STORED_PROC_AD_MODULE resolves to the same
 * procedure, so the distinct names do not select different procedures. Because these are const
 * fields, their values are copied into calling assemblies at compile time, so changing one
 * requires rebuilding every assembly that uses it.
 */
using System;

namespace TALDAREN.Business
{
    /// <summary>
    /// Summary description for Constants
    /// </summary>
    public class Constants
    {
        /// <summary>
        /// Eleven of the twelve procedure names below share this value, so switching a caller from
        /// one of them to another still reaches the same procedure.
        /// </summary>
        public const string STORED_PROC_GETLIST = "proGetList";
        public const string STORED_PROC_MENUS = "proGetList";
        public const string STORED_PROC_MENUTYPE = "proGetList";
        public const string STORE_PROC_CONTENTHDR = "proGetList";
        public const string STORE_PROC_CATEGORY = "proGetList";
        public const string STORE_PROC_CATEGORYGROUP = "proGetList";
        public const string STORE_PROC_CONTENTHDRORDERBYHITS = "proGetList";
        public const string STORE_PROC_ADVERTISING = "proGetList";
        public const string STORED_PROC_MODULE = "proGetList";
        /// <summary>
        /// The only procedure name here whose value is not proGetList.
        /// </summary>
        public const string STORED_PROC_AD_MODULE = "proGetModuleEx";
        public const string STORED_PROC_MODULECONTROL = "proGetList";
        public const string STORED_PROC_SLIDE = "proGetList";

        /// <summary>
        /// The status values do not follow declaration order: pending is 10, cancel 20, not
        /// approved 30 and approved 90. A range test such as status &gt; STATUS_PENDING therefore
        /// also matches cancel and not approved.
        /// </summary>
        public const int STATUS_PENDING = 10;
        public const int STATUS_APPROVE = 90;
        public const int STATUS_CANCEL = 20;
        public const int STATUS_NOTAPPROVE = 30;
        /// <summary>
        /// -1 lies outside every other status code, so it cannot collide with any of them.
        /// </summary>
        public const int STATUS_ALL = -1;
        //Module Name;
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
        //Menu type
        public const string TYPE_MENU_SINGLE_ARTICLE = "menu_single_article";
        public const string TYPE_MENU_CATEGORY_BLOG = "menu_category_blog";
        public const string TYPE_MENU_SINGLE_CONTACT = "menu_single_contact";
        public const string TYPE_MENU_EXTERNAL_URL = "menu_external_url";
        public const string TYPE_MENU_ITEM_ALIAS = "menu_item_alias";
        public const string TYPE_MENU_CATEGORIES = "menu_categories";
        public const string TYPE_MENU_COMPENSATION_PROCESS = "menu_compensation_process";
        public const string TYPE_MENU_CONTACT = "menu_contact";
        public const string TYPE_MENU_BOOKMARK = "menu_bookmark";
        public const string TYPE_MENU_REDIRECT = "menu_redirect_link";


        //Slide source
        public const string SLIDE_SOURCE_FOLDER = "folder";
        public const string SLIDE_SOURCE_COMPONENT = "component";
        //Slide Type
        public const string SLIDE_TYPE_HORIZONTAL = "h";
        public const string SLIDE_TYPE_VERTICLE = "v";
        public const string SLIDE_TYPE_FADE = "f";

        //Component type
        public const string SLIDE_TYPE_REPOSITORY = "r";
        public const string SLIDE_TYPE_CONTENT = "c";

        //Show title or hide title
        public const int SHOW_TITLE = 1;
        public const int HIDE_TITLE = 0;
        //Show description or hide description
        public const int SHOW_DESCRIPTION = 1;
        public const int HIDE_DESCRIPTION = 0;
        //fit image size
        public const int FIT_SIZE_AUTO = 1;
        public const int FIT_SIZE_WIDTH = 2;
        public const int FIT_SIZE_HEIGHT = 3;
        //Auto play or not auto play
        public const int AUTOPLAY = 1;
        public const int NOT_AUTOPLAY = 0;
        //show next and previous
        public const int SHOW_NEXT = 1;
        public const int HIDE_NEXT = 0;

        /// <summary>
        /// Standard HTML link target values: _blank opens a new window or tab, and _parent targets
        /// the parent frame.
        /// </summary>
        public const string TARGET_NEW_WINDOW = "_blank";
        public const string TARGET_PARENT_WINDOW = "_parent";

        /// <summary>
        /// Held as the strings "1" and "2", unlike the integer flags above.
        /// </summary>
        public const string WHOIS_TYPE_DROPDOWN = "1";
        public const string WHOIS_TYPE_LIST = "2";
    }
}
