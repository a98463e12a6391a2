/*
 * Static facade over CommonHelper<MODULECONTROLS>: each method forwards its arguments unchanged,
 * and lists are fetched through Constants.STORED_PROC_GETLIST.
 */
using System.Collections.Generic;
using TN.ComLib;
using TALDAREN.Model;
using TN.ComLib.DB;
using TN.ComLib.XML;

namespace TALDAREN.Business
{
    public class ModulecontrolHelper 
    {
        #region Methods

        public static List<MODULECONTROLS> GetList(MODULECONTROLSEARCHCONDITION condition)
        {
            return CommonHelper<MODULECONTROLS>.GetList(condition, Constants.STORED_PROC_GETLIST);
        }

        public static MODULECONTROLS GetOne(MODULECONTROLSEARCHCONDITION condition)
        {
            return CommonHelper<MODULECONTROLS>.GetOne(condition);
        }
        public static int Insert(MODULECONTROLS moduleControl)
        {
            return CommonHelper<MODULECONTROLS>.Insert(moduleControl);
        }
        public static int Update(MODULECONTROLS moduleControl)
        {
            // Matches the row on its ID column, with the id converted to a string.
            return CommonHelper<MODULECONTROLS>.Update(moduleControl, "ID", moduleControl.ID + "");
        }

        public static int Delete(int nID)
        {
            // Unlike Update, this passes a blank entity and the id widened to decimal, rather than
            // a column name and a string value.
            return CommonHelper<MODULECONTROLS>.Delete(new MODULECONTROLS(), (decimal)nID);
        }
        #endregion
    }
}
