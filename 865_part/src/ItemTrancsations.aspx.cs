/*
 * Runs a business page that switches between an item list part and an item transactions part,
 * carrying the item code held by the active part from one to the other. On load it subscribes to
 * the item list's show-transactions event, which fills the item info control and then activates
 * the transactions part for that code. The local actions offered depend on whether the active part
 * holds an item code: with none, a select-item action is offered; otherwise show-items and
 * show-transactions are offered. Before rendering, the item info panel is shown or hidden
 * according to the current item code.
 */
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Core.UI.Actions;
using Dorlevel;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core.Inventory;
using InventoryKeys = Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using SysIO = System.IO;

[BWFProgram(18)]
[BWFModule(4)]
public partial class NPTemelSet_Inventory_ItemTrancsations : Dorlevel.WEB.WebForms.Core.Common.TSBusinessPage
{ 
    /// <summary>
    /// Same value as the BWFModule attribute; used as the module of every LanguageResource on this
    /// page.
    /// </summary>
    private const Int32 InventoryModule = 4;

    /// <summary>
    /// Adds the action unless it would reopen the part that is already active. While
    /// "NewItemRecord" is active, DPartID is ignored and the IsNewItem flag decides instead: a new
    /// item drops "NewItem", an existing one drops "ActiveItem".
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, String DPartID)
    {
        if (PartManager.ActiveDPartID.Equals("NewItemRecord", StringComparison.InvariantCultureIgnoreCase))
        {
            if ((Boolean)PartManager.ActiveDPartControl.GetData(InventoryKeys.IsNewItem))
            {
                if (!action.ActionData.Id.Equals("NewItem", StringComparison.InvariantCultureIgnoreCase))
                    actions.Add(action);
            }
            else
            {
                if (!action.ActionData.Id.Equals("ActiveItem", StringComparison.InvariantCultureIgnoreCase))
                    actions.Add(action);
            }
        }
        else
        {
            // Example: with "ItemRecords" active, ShowItems (target "ItemRecords") is skipped and
            // ShowTransactions is kept.
            if (!PartManager.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
                actions.Add(action);
        }
    }

    private void AddSelectedItemActions(List<LocalActionData> actions)
    {
        LocalActionData action = new LocalActionData()
        {
            ActionData = new UILocalAction(new UIActionData("ShowItems")
            {
                Description = new LanguageResource(InventoryModule, 17),
                CausesValidation = false
            })
        };
        // ShowItems shares resource 17 and the "ItemRecords" target with SelectItem in
        // AddDefaultActions.
        AddLocalActionData(actions, action, "ItemRecords");

        action = new LocalActionData()
        {
            ActionData = new UILocalAction(new UIActionData("ShowTransactions")
            {
                Description = new LanguageResource(InventoryModule, 2548),
                CausesValidation = false
            })
        };
        AddLocalActionData(actions, action, "ItemTransactions");
    }

    private void AddDefaultActions(List<LocalActionData> actions)
    {
        LocalActionData action = new LocalActionData()
        {
            ActionData = new UILocalAction(new UIActionData("SelectItem")
            {
                Description = new LanguageResource(InventoryModule, 17),
                CausesValidation = false
            })
        };
        AddLocalActionData(actions, action, "ItemRecords");
    }

    private String GetItemCode()
    {
        // Gives String.Empty when no part is active, so callers always get a non-null string.
        return RCCoreLib.Assigned(PartManager.ActiveDPartControl) ? Convert.ToString(PartManager.ActiveDPartControl.GetData(InventoryKeys.ItemCode)) : String.Empty;
    }

    private void SetItemInfoData(params Object[] partData)
    {
        ucItemInfo.SetData(partData);
    }

    private void ShowItemInfoNavigation(Boolean show)
    {
    }

    private Boolean IsItemInfoNavigatorVisible()
    {
        List<String> showItemInfoNavigationParts = new List<String>();
        showItemInfoNavigationParts.Add("ItemRecords");

        // True for every active part except "ItemRecords".
        return !showItemInfoNavigationParts.Any(p => p.Equals(PartManager.ActiveDPartID.ToString(), StringComparison.InvariantCultureIgnoreCase));
    }

    private void ShowItemInfo(Boolean show)
    {
        divItemInfo.Visible = show;
        ucItemInfo.Visible = show;
    }

    private Boolean IsItemInfoVisible()
    {
        List<String> showItemInfoParts = new List<String>();

        // The part list is empty, so Any is always false and visibility follows only the item code
        // check.
        return RCCoreLib.Assigned(GetItemCode()) && !showItemInfoParts.Any(p => p.Equals(PartManager.ActiveDPartID.ToString(), StringComparison.InvariantCultureIgnoreCase));
    }

    /// <summary>
    /// Fills the info control first so it shows the chosen item when the transactions part opens.
    /// </summary>
    private void ItemRecords_OnShowTransactionsClicked(String itemCode)
    {
        SetItemInfoData(itemCode);
        ShowTransactionsByCode(itemCode);
    }

    #region Overrides

    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }

    protected override void DoFormLoad(Object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The event is wired only when the records part hosts the item list control; any other
        // container is left without the handler.
        NUserControls_NPTemelSet_Inventory_ItemList itemListPart = dpItemRecords.ControlContainer as NUserControls_NPTemelSet_Inventory_ItemList;
        if (RCCoreLib.Assigned(itemListPart))
        {
            itemListPart.OnShowItemTransactionsClicked += ItemRecords_OnShowTransactionsClicked;
        }
    }

    protected override void OnPreRender(EventArgs e)
    {
        // Evaluated at PreRender so that any part switch made by postback event handlers is
        // already reflected.
        ShowItemInfo(IsItemInfoVisible());
        ShowItemInfoNavigation(IsItemInfoNavigatorVisible());

        base.OnPreRender(e);
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        LangBag.AddControlPropRes(Page as RCPage, new LanguageResource(InventoryModule, 19), "ContainerCaption");
        LangBag.AddControlPropRes(dpItemRecords, new LanguageResource(InventoryModule, 17), "Caption");
        LangBag.AddControlPropRes(dpItemTransactions, new LanguageResource(InventoryModule, 2548), "Caption");
    }

    protected void DoOnGetActions(List<UIAction> actions)
    {
        actions.AddRange(BindLocalActions());
    }

    protected override List<LocalActionData> DoGetLocalActions()
    {
        List<LocalActionData> actions = base.DoGetLocalActions();
        // No item code on the active part means no item is selected yet, so only SelectItem is
        // offered.
        if (RCCoreLib.NotAssigned(PartManager.ActiveDPartControl.GetData(InventoryKeys.ItemCode)))
            AddDefaultActions(actions);
        else
            AddSelectedItemActions(actions);

        return actions;
    }

    protected override void DoAddParameterKeyList(List<String> list)
    {
        base.DoAddParameterKeyList(list);
        // Keys added to the list built by the base class; they are appended after the base
        // entries.
        list.Add("Common.Currency");
        list.Add("Common.PackageMajorVersion");
        list.Add("Core.IsPriceSystem");
        list.Add("Core.VariantConfigurationSystem");
        list.Add("Core.IsCostAccountModuleExist");
        list.Add("Core.IsGeneralAccountModuleExist");
        list.Add("Core.Project");
        list.Add("Core.SalesmanSystem");
        list.Add("Core.LocalWarehouse");
        list.Add("Common.IsYTLCompany");
    }

    #endregion Overrides

    #region Action Methods

    public void ShowItems()
    {
        // Passes the current item code along, so the list part receives the item that was being
        // viewed.
        PartManager.ActivateDPart(dpItemRecords, GetItemCode());
    }

    public void ShowTransactions()
    {
        // Uses the code from the active part; the list's event path passes its own code to
        // ShowTransactionsByCode instead.
        ShowTransactionsByCode(GetItemCode());
    }

    private void ShowTransactionsByCode(String itemCode)
    {
        PartManager.ActivateDPart(dpItemTransactions, itemCode);
    }

    #endregion Action Methods
}
