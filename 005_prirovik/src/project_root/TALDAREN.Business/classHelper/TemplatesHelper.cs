/*
 * Looks up site templates through CommonHelper<TEMPLATES>. GetOne builds a search condition from a
 * language and optional filters, and GetList fetches up to 1000 unfiltered rows. Update and Delete
 * forward to the base helper keyed by ID.
 */
using System.Collections.Generic;
using TN.ComLib;
using TN.ComLib.File;
using TALDAREN.Model;
using TN.ComLib.DateTime;

namespace TALDAREN.Business
{
    public class TemplatesHelper : CommonHelper<TEMPLATES>
    {
        /// <summary>
        /// The defaults give publish 1, status 10, default 1, back end 0 and portal 1, with an
        /// empty template name.
        /// </summary>
        public static TEMPLATES GetOne(string language, int publish = 1, int status = 10, int ndefault = 1, int backend = 0, int portalId = 1, string tempName = "")
        {
            // A null or empty language returns null without running any query.
            if (string.IsNullOrEmpty(language))
            {
                return null;
            }

            TEMPLATESEARCHCONDITION condition = new TEMPLATESEARCHCONDITION();
            condition.PUBLISH = publish;
            condition.STATUS = status;
            condition.LANGUAGE = language;
            condition.DEFAULT = ndefault;
            condition.BACK_END = backend;
            condition.PORTAL_ID = portalId;
            condition.TEMP_NAME = tempName;

            return CommonHelper<TEMPLATES>.GetOne(condition);

        }

        public static List<TEMPLATES> GetList()
        {
            TEMPLATESEARCHCONDITION condition = new TEMPLATESEARCHCONDITION();

            // Uses an empty condition with a top-n limit of 1000.
            return CommonHelper<TEMPLATES>.GetList(condition, 1000);
        }

        public static int Update(TEMPLATES temp)
        {
            return CommonHelper<TEMPLATES>.Update(temp, "ID", temp.ID.ToString());
        }

        public static int Delete(int nId)
        {
            // The new TEMPLATES instance only gives the entity type, and nId picks the row.
            return CommonHelper<TEMPLATES>.Delete(new TEMPLATES(), nId); 
        }

    }
}
