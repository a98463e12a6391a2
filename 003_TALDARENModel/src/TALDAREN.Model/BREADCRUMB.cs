using System;
using TN.ComLib.Config;

namespace TALDAREN.Model
{
    public class BREADCRUMB
    {
        /// <value>ID</value>
        public int ID { get; set; }
        /// <value>Tiêu đề</value>
        public string TITLE { get; set; }
        /// <value>Liên kết</value>
        public string LINK { get; set; }
        /// <value>Ngôn ngữ</value>
        public string LANGUAGE { get; set; }
        /// <summary>
        /// Hàm khởi tạo
        /// </summary>
        public BREADCRUMB()
        {

        }
        /// <summary>
        /// A null or empty link gives LINK "" rather than null. Slashes are trimmed from both ends
        /// of web_ext before matching. Every occurrence of "/" followed by it is replaced by "/",
        /// not only one at the end.
        /// </summary>
        public BREADCRUMB(string title, string link)
        {
            TITLE = title;
            LINK = "";
            if (!string.IsNullOrEmpty(link))
            {
                var surfix = ConfigReader.ReadString("web_ext", "");
                //Xu ly lieu co dau / dang trong de
                LINK = link.Replace("/" + surfix.Trim('/'), "/");
            }

        }

        public override string ToString()
        {
            return "BREADCRUMB";
        }
    }
}
