/*
 * Declares an empty generic helper that gets all its behaviour from CommonHelper<T> and adds
 * nothing of its own.
 */
using System.Web;
using System.Web.UI;

namespace TALDAREN.Business
{
    #region MenuHelper
    public class MenuHelper<T> : TN.ComLib.CommonHelper<T>
    {

    }
    #endregion
}
