#region

using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

#endregion

namespace TALDAREN.Business
{
    /// <summary>
    /// Summary description for General_ContentDetailHelper
    /// </summary>
    public class General_ContentDetailHelper : CommonHelper<GENERAL_CONTENTDETAIL>
    {
    }
}
