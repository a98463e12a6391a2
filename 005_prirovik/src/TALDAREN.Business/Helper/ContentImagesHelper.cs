using System.Web;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;
/// <summary>
/// Summary description for ContentImagesHelper
/// </summary>
namespace TALDAREN.Business
{
    /// <summary>
    /// Adds nothing of its own; all data access comes from CommonHelper over CONTENT_IMAGES.
    /// </summary>
    public class ContentImagesHelper : CommonHelper<CONTENT_IMAGES>
    {

    }
  
}
