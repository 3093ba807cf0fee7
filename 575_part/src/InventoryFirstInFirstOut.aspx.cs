/*
 * Code-behind for an inventory report page built on a generic report base page; it binds language
 * resources to two measure-unit choices and sets a fixed custom-tab count.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Inventory.Common;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.UIService.Core.Inventory.Reports;
using Dorlevel.Core;

[BWFModule(4)]
[BWFProgram(168)]
public partial class NPTemelSet_Inventory_Reports_InventoryFirstInFirstOut : InventoryReportWPage<InventoryFirstInFirstOutUI, IFDOfInventoryFifoLifoPOPS, IFDOfInventoryFifoLifo>
{
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The fourth and fifth list items take their Text from the fields below, so the list needs
        // at least five items or the indexer throws.
        LangBag.AddObjectPropRes(this.rcrblMeasureUnit.Items[3], this.lr_Unit1, "Text");        
        LangBag.AddObjectPropRes(this.rcrblMeasureUnit.Items[4], this.lr_Unit2, "Text");        
    }

    /// <summary>
    /// Returns a constant, so the base page shows two custom tabs.
    /// </summary>
    protected override int GetVisibleCustomTabsCount() { return 2; }

    #region LanguageResources
    private readonly LanguageResource lr_Unit1 = new LanguageResource(4, 2078);
    private readonly LanguageResource lr_Unit2 = new LanguageResource(4, 2079);
    #endregion
}
