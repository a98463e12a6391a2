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
    /// Summary description for FAQHdrHelper
    /// </summary>
    public class FAQHdrHelper : CommonHelper<FAQHDR>
    {
    }
    
}
