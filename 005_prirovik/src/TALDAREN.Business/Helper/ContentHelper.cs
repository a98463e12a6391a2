/*
 * Binds CommonHelper to the CONTENT entity, adding no members of its own.
 */
using TALDAREN.Model;
using TN.ComLib;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class ContentHelper : CommonHelper<CONTENT>
    {
        
    }
}
