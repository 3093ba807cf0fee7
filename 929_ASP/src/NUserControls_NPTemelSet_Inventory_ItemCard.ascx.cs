#region Using directives
using CatalogNEC;
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

using Dorlevel.Core.Inventory.POPS;
using Dorlevel.Core.Inventory.DAL;
using Dorlevel.Core.Inventory.UIService;
using Infragistics.WebUI.WebDataInput;
using System.Security.Cryptography;
using System.Web.UI.HtmlControls;
using Dorlevel.Core.Inventory.DAL.Catalog;
using Dorlevel.WEB.UI.Common;
using Infragistics.WebUI.WebHtmlEditor;
using RCWebSys;
using System.IO.Compression;
using Infragistics.WebUI.Shared;
using RCWebForms.RCWebUIEditors;
using System.Web.Configuration;
#endregion
public partial class NUserControls_NPTemelSet_Inventory_ItemCard : ItemCardUI
{
    private RCWebUserEditControl _cbManualActiveControl = null;
    /// <summary>
    /// Four distinct codes, 1 through 4. These are public instance fields, not constants, so any
    /// holder of the control can change them.
    /// </summary>
    public int Manatese_Locked_OK_Status = 1;
    public int Manatese_Locked_NO_Status = 2;
    public int Manatese_UnLocked_NO_Status = 3;
    public int Manatese_UnLocked_OK_Status = 4;

    #region Protected Functions  

    /// <summary>
    ///     In the overridden version of the OnInit, the event handlers are made known. 
    /// </summary>
    /// <param name="e"></param>
    protected override void OnInit(EventArgs e)
    {
        // The currency selectors are filled during Init, which runs before view state and posted
        // values are loaded, so a selection posted back can match an existing item.
        base.OnInit(e);
        // All twelve currency selectors get the same currencyCodes list; a selector added to the
        // markup needs its own call here.
        rcteCurrency.AddComboItems(currencyCodes);
        rcteCurrency10.AddComboItems(currencyCodes);
        rcteCurrency22.AddComboItems(currencyCodes);
        rcteCurrency23.AddComboItems(currencyCodes);
        rcteCurrency24.AddComboItems(currencyCodes);
        rcteCurrency25.AddComboItems(currencyCodes);
        rcteCurrency26.AddComboItems(currencyCodes);
        rcteCurrency27.AddComboItems(currencyCodes);
        rcteCurrency28.AddComboItems(currencyCodes);
        rcteCurrency29.AddComboItems(currencyCodes);
        rcteCurrency30.AddComboItems(currencyCodes);
        rcteCurrency31.AddComboItems(currencyCodes);
    }

    /// <summary>
    ///     It is checked whether the current login user has any right on the data (according to the data).
    ///     If there is no right, the necessary settings are made to the interface.
    /// </summary>
    /// <param name="rsPermission"></param>
    /// <param name="screenPermission"></param>
    protected override void RightFilter(DGroup dgGroup, ResultStatusSet rsPermission, ItemScreenPermissions screenPermission)
    {
        // Adds no rules of its own; all permission handling is left to the base class.
        base.RightFilter(dgGroup, rsPermission, screenPermission);
    }
    #endregion
    /// <summary>
    /// Returns the grid row selector width, read from the system option
    /// "UST"/"itemCard_RowSelectorWidth" only when Stk_scParamSet is null; otherwise it returns 0.
    /// </summary>
    protected int GetRowSelector()
    {
        if (Stk_scParamSet == null)
        {
            // An unset or non-numeric option leaves TryParse with 0, which falls under the 100
            // floor, so the result is then 50 as well.
            Int32.TryParse(RCWebSysOptionManager.GetSingle("UST", "itemCard_RowSelectorWidth").ItemValue, out int rowSelectorWidth);
            // Any width below 100 becomes 50 and larger values pass through unchanged: "80" gives
            // 50, "120" gives 120.
            return rowSelectorWidth <100 ? 50: rowSelectorWidth;
        }
        else return 0;
    }
}

public partial class NUserControls_NPTemelSet_Inventory_ItemCard
{
    /// <summary>
    /// t9 control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable t9;

    /// <summary>
    /// dg2 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup dg2;

    /// <summary>
    /// ucMultipleUnits control.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_inventory_multiplescaleunits_ascx ucMultipleUnits;

    /// <summary>
    /// RCLabel13 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel13;

    /// <summary>
    /// rcteScaleUnitSelection1 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteScaleUnitSelection1;

    /// <summary>
    /// rcluScaleUnitSelection1 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcluScaleUnitSelection1;

    /// <summary>
    /// RCLabel14 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel14;

    /// <summary>
    /// rcteScaleUnitSelection2 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteScaleUnitSelection2;

    /// <summary>
    /// rcluScaleUnitSelection2 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcluScaleUnitSelection2;

    /// <summary>
    /// RCLabel15 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel RCLabel15;

    /// <summary>
    /// rccbPriceUnits control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbPriceUnits;

    /// <summary>
    /// btnGetPriceUnits control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnGetPriceUnits;

    /// <summary>
    /// dg1 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup dg1;

    /// <summary>
    /// dgSU control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgSU;

    /// <summary>
    /// vSU control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Container.RCPagePartView vSU;

    /// <summary>
    /// rclbPrice1 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbPrice1;

    /// <summary>
    /// rcnePrice1 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcnePrice1;

    /// <summary>
    /// rclbPrice2 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbPrice2;

    /// <summary>
    /// rcnePrice2 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcnePrice2;

    /// <summary>
    /// rclbPrice3 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbPrice3;

    /// <summary>
    /// rcnePrice3 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Editors.RCNumericEdit rcnePrice3;

    /// <summary>
    /// rclbPrice4 control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.RCLabel rclbPrice4;
}
