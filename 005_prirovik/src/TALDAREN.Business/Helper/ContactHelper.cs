/*
 * Binds CommonHelper to the CONTACTS entity, adding no members of its own.
 */
using TALDAREN.Model;
using TN.ComLib;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class ContactHelper : CommonHelper<CONTACTS>
    {
    }
  
}
