/*
 * Binds CommonHelper to the DOCUMENTS entity, adding no members of its own.
 */
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class DocumentHelper : CommonHelper<DOCUMENTS>
    {
        
    }
}
