#region

using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

#endregion

namespace TALDAREN.Business
{
    /// <summary>
    /// Summary description for FAQDetailHelper
    /// </summary>
    public class FAQDetailHelper : CommonHelper<FAQDETAIL>
    {
    }
   
}
