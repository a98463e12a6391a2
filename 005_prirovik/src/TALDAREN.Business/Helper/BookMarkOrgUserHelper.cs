/*
 * Binds CommonHelper to the BOOKMARK_ORG_USER entity and adds no members of its own.
 */
using System.Web;
using TALDAREN.Model;
using TN.ComLib;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class BookMarkOrgUserHelper : CommonHelper<BOOKMARK_ORG_USER>
    {
    }
}
