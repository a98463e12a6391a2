#region

using System.Web;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

#endregion

namespace TALDAREN.Business
{
    /// <summary>
    /// Summary description for GroupUserForDocumentHelper
    /// </summary>
    public class GroupUserForDocumentHelper : CommonHelper<GROUP_USER_FOR_DOCUMENT>
    {
    }
   
}
