using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    /// <summary>
    /// Summary description for MenuTypeHelper
    /// </summary>
    public class MenuTypeHelper : CommonHelper<MENUTYPES>
    {
    }
  
}
