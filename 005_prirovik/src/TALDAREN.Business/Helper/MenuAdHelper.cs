/*
 * Binds CommonHelper to the MENUS_AD entity, adding no members of its own.
 */
#region

using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

#endregion

namespace TALDAREN.Business
{
    public class MenuAdHelper : CommonHelper<MENUS_AD>
    {
    }
   
}
