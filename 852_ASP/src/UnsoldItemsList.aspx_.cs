/*
 * Report page class on DominoSPageBase that pins its master screen POP key.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.Inventory.UIService.BusinessCommon;
using Dorlevel.Core.Inventory.POPS.UIPOPs.Report;
using Dorlevel.Core.BusinessCommon.POPs.Pops;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using Dorlevel.MVC.POPS.Constant;
using Dorlevel.Core.BusinessCommonDataAccess.Constants.SQLMaps;

public partial class NPTemelSet_Inventory_Reports_UnsoldItemsList : DominoSPageBase
{
    /// <summary>
    /// The getter always returns "DominoMasterReport", so a value given to the setter goes to the
    /// base but is never read back through this property.
    /// </summary>
    protected override string MasterScreenPOPKey
    {
        get
        {
            return "DominoMasterReport";
        }
        set
        {
            base.MasterScreenPOPKey = value;
        }
    }
}
