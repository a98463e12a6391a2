/*
 * Gives BUSINESSINFO rows the shared CommonHelper operations, adding nothing of its own.
 */
using TALDAREN.Model;
using TN.ComLib;
using TN.ComLib.DB;
using TN.ComLib.File;

namespace TALDAREN.Business
{
    public class BusinessInfoHelper : CommonHelper<BUSINESSINFO>
    {

    }
}
