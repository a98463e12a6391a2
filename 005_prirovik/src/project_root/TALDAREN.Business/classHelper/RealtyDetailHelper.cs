/*
 * Binds CommonHelper to REALTYDETAIL without adding members, so all data access is inherited.
 */
using TN.ComLib;
using TN.ComLib.File;
using TALDAREN.Model;
using TN.ComLib.DateTime;

namespace TALDAREN.Business
{
    public class RealtyDetailHelper : CommonHelper<REALTYDETAIL>
    {
    }


}
