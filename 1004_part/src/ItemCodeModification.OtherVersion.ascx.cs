/*
 * Renames an inventory item code from a web user control. Each PageInit creates the object that
 * performs the change, wires a client-side check to the transfer-configuration checkbox, and
 * brings the delete option into line with that checkbox. The modify button builds old and new code
 * objects from the two text boxes and passes them, with both checkbox states, to that object. On
 * success it shows a translated message and clears the inputs.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Infragistics.WebUI.UltraWebGrid;
using Infragistics.WebUI.UltraWebNavigator;
using Infragistics.WebUI.WebDataInput;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Core;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.GridList;
using Dorlevel.WEB.UI.Tab;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Toolbar;
using Dorlevel.WEB.UI.Xml;
using Dorlevel.CORE.Inventory.UIService.Service;

using Dorlevel.WEB.UI.TreeView;
using RCWebSys;

public partial class NUserControls_NPTemelSet_Inventory_Operations_ItemCodeModification : RCUserControls
{
    #region Alanlar

    #region Modül Alanlar
    
    /// <summary>
    /// Created fresh in PageInit, so it must exist before the click handler calls it.
    /// </summary>
    ItemCodeModificationControl icmControl;
    
    #endregion

    #region Grid Alanlar
   
    #endregion

    #region Yardimci Alanlar


    #endregion

    #endregion

    #region Properties

    #region Modül Properties

    #endregion


    #endregion

    #region Grid Events & Methodlar

    #endregion

    #region Methodlar

    /// <summary>
    /// Delete-after-transfer depends on the transfer checkbox: when transfer is off, delete is both
    /// disabled and unchecked, so a disabled box never sends a true value into the modify call.
    /// </summary>
    protected void CheckDeletefield()
    {
        if (rcchbTransferConfigCode.Checked)
            rcchbDeleteAfterTransfer.Enabled = true;
        else
        {
            rcchbDeleteAfterTransfer.Enabled = false;
            rcchbDeleteAfterTransfer.Checked = false;
        }
    }

    /// <summary>
    /// Controllerin çalışma Sırasında yapılması gereken pag Ayarları
    /// </summary>
    protected override void PageInit()
    {
        icmControl = new ItemCodeModificationControl();
        // The script's return value is returned from onclick, so a false result stops the browser
        // from completing the click.
        rcchbTransferConfigCode.Attributes.Add("onclick", "javascript: return CheckTransferConfigShipField();"); 
        langBag.SetLanguageBagExtender(rcdgItemCodeModify);
        CheckDeletefield();
    }
    #endregion

    #region Event Handling
    protected void rcibModifyItemCode_Click(object sender, EventArgs args)
    {
        RCInventoryCode oldCode = new RCInventoryCode();
        RCInventoryCode newCode = new RCInventoryCode();
        oldCode.ICode = rcteOldItemCode.Text;
        newCode.ICode = rcteNewItemCode.Text;
        // When this returns false, no message is shown and both text boxes keep their values.
        if (icmControl.ItemCodeModify(oldCode, newCode,rcchbDeleteAfterTransfer.Checked,rcchbTransferConfigCode.Checked))
        {
            MessageShow(TXTLanguageBag.Translation("YSTOKESIT"), RCWebSys.Enums.RCMSGTypeEnum.c_Info);
            rcteOldItemCode.Text = "";
            rcteNewItemCode.Text = "";
        }

    }
    #endregion
}
