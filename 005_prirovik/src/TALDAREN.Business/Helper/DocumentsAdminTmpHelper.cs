/*
 * Binds the generic helper to DOCUMENTSADMIN_TMP. Repeats the first five document type codes of
 * DocumentsAdminHelper, without the notes codes.
 */
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class DocumentsAdminTmpHelper : CommonHelper<DOCUMENTSADMIN_TMP>
    {
        #region Constants

        public const int LEGALDOC = 1;
        public const int ADMIN_PROCEDURE = 2;
        public const int NOTIFY = 3;
        public const int NEWSLETTER = 4;
        public const int DOCFILE = 5;

        #endregion
    }
}
