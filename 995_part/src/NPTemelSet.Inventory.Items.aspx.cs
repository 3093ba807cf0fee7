/*
 * Inventory item page that switches between detail panels (d-parts) through the part manager PM,
 * keyed by an item code read from the ucItemInfo header control. DoGetLocalActions builds the
 * local action menu: only new and select when the active d-part holds no item code, otherwise the
 * full item action set. AddLocalActionData filters out the action that would reopen the panel
 * already shown. Public methods named like the action ids open the matching d-part with the
 * current code, and list clicks wired in DoFormLoad reuse them. Consume opens the first panel on
 * initial load according to the form open mode.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Packages;
using Dorlevel.Core.UI.Actions;
using static Dorlevel.Core.RCCoreLib;

[BWFProgram(16)]
[BWFModule(4)]
public partial class NPTemelSet_Inventory_Items : TSBusinessPage, IConsume, ICodeDefinition
{
    /// <summary>
    /// Adds the action unless it targets the active d-part, by comparing DPartID with
    /// PM.ActiveDPartID; for example, with "IT" active, ShowTransactions (DPartID "IT") is left
    /// out.
    /// </summary>
    private void AddLocalActionData(List<LocalActionData> actions, LocalActionData action, string DPartID)
    {
        // NewItem and ActiveItem both target "NIR", so the id comparison cannot tell them apart;
        // the mode flag of that control decides instead.
        if (PM.ActiveDPartID.Equals("NIR", StringComparison.InvariantCultureIgnoreCase)) //aktif d-part yeni kayit D-Partý ise
        {
            // Expects the active control to hold a boolean under "NewItem"; in new-record mode
            // NewItem is hidden and ActiveItem stays, otherwise ActiveItem is hidden and NewItem
            // stays.
            if ((bool)PM.ActiveDPartControl.GetData("NewItem"))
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
            if (!PM.ActiveDPartID.Equals(DPartID, StringComparison.InvariantCultureIgnoreCase))
                actions.Add(action);
        }
    }

    /// <summary>
    /// Builds the menu used once an item code is known, in this fixed order; each action passes the
    /// id of the d-part it opens so AddLocalActionData can drop it.
    /// </summary>
    private void AddSelectedItemActions(List<LocalActionData> actions)
    {
        LocalActionData actData;

        actData = new LocalActionData();
        actData.ActionData = new UILocalAction(new UIActionData("SelectItem")
        {
            Description = new LanguageResource(4, 17),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "IR");

        actData = new LocalActionData();
        actData.ActionData = new UILocalAction(new UIActionData("NewItem")
        {
            Description = new LanguageResource(4, 2542),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "NIR");

        actData = new LocalActionData();
        actData.ActionData = new UILocalAction(new UIActionData("ActiveItem")
        {
            Description = new LanguageResource(4, 1394),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "NIR");

        actData = new LocalActionData();
        actData.ActionData = new UILocalAction(new UIActionData("ShowTransactions")
        {
            Description = new LanguageResource(4, 2548),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "IT");

        actData = new LocalActionData();
        actData.ActionData = new UILocalAction(new UIActionData("ShowPriceQuantityInfo")
        {
            Description = new LanguageResource(4, 503),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "PQI");

        // The last four actions carry a render entry for PackageMajorVersionType.pmvtLowest, which
        // the earlier actions lack.
        actData = new LocalActionData();
        actData.RenderList = new List<POPRenderData>();
        actData.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
        actData.ActionData = new UILocalAction(
            new UIActionData("ShowLocalDepotBalance")
            {
                Description = new LanguageResource(4, 2546),
                CausesValidation = false
            });
        this.AddLocalActionData(actions, actData, "LDB");

        actData = new LocalActionData();
        actData.RenderList = new List<POPRenderData>();
        actData.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
        actData.ActionData = new UILocalAction(new UIActionData("ShowPriceInfo")
        {
            Description = new LanguageResource(4, 1358),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "PI");

        actData = new LocalActionData();
        actData.RenderList = new List<POPRenderData>();
        actData.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
        actData.ActionData = new UILocalAction(new UIActionData("ShowBOMInfo")
        {
            Description = new LanguageResource(4, 1768),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "BI");

        actData = new LocalActionData();
        actData.RenderList = new List<POPRenderData>();
        actData.RenderList.Add(new POPRenderData(new POPPackageRender(PackageMajorVersionType.pmvtLowest)));
        actData.ActionData = new UILocalAction(
            new UIActionData("ItemFXTransactions")
            {
                Description = new LanguageResource(4, 538),
                CausesValidation = false
            });
        this.AddLocalActionData(actions, actData, "FXT");
    }

    /// <summary>
    /// Menu used when no item code is set: only creating or selecting an item makes sense, with
    /// NewItem listed before SelectItem here, unlike the selected-item menu.
    /// </summary>
    private void AddDefaultActions(List<LocalActionData> actions)
    {
        LocalActionData actData;

        actData = new LocalActionData();
        actData.ActionData = new UILocalAction(new UIActionData("NewItem")
        {
            Description = new LanguageResource(4,
            2542),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "NIR");

        actData = new LocalActionData();
        actData.ActionData = new UILocalAction(new UIActionData("SelectItem")
        {
            Description = new LanguageResource(4, 17),
            CausesValidation = false
        });
        this.AddLocalActionData(actions, actData, "IR");
    }

    /// <summary>
    /// Reads the code from the header control, turning an unassigned value into string.Empty; every
    /// item action method passes this result to PM.ActivateDPart.
    /// </summary>
    private string GetItemCode()
    {
        object itemCode = ucItemInfo.GetData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode);
        return RCCoreLib.Assigned(itemCode) ? itemCode.ToString() : string.Empty;
    }

    private void SetItemInfoData(params object[] partData)
    {
        ucItemInfo.SetData(partData);
    }

    private object GetItemInfoData(string dataKey)
    {
        return ucItemInfo.GetData(dataKey);
    }

    /// <summary>
    /// The wrapper div and the control are toggled together so neither is shown alone.
    /// </summary>
    private void ShowItemInfo(bool show)
    {
        divItemInfo.Visible = show;
        ucItemInfo.Visible = show;
    }

    /// <summary>
    /// Visible when the item code is assigned and the active d-part id is not in the exclusion
    /// list; that list is built empty here, so it excludes no d-part.
    /// </summary>
    private bool IsItemInfoVisible()
    {
        List<string> friendDPartList = new List<string>();
        return RCCoreLib.Assigned(GetItemCode()) && !friendDPartList.Any(p => p.Equals(PM.ActiveDPartID.ToString(), StringComparison.InvariantCultureIgnoreCase));
    }

    /// <summary>
    /// Stores the clicked code in the header first, so the info panel shows the same item whose
    /// transactions are opened.
    /// </summary>
    void ItemRecords_OnShowTransactionsClicked(string itemCode)
    {
        SetItemInfoData(itemCode);
        ShowTransactionsByCode(itemCode);
    }

    /// <summary>
    /// Unlike the transactions handler, this does not write the code into the header control before
    /// opening the record.
    /// </summary>
    void ItemRecords_OnShowItemClicked(string itemCode)
    {
        ActiveItemByCode(itemCode);
    }

    /// <summary>
    /// Starts hidden; OnPreRender sets the real visibility on each request.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        ShowItemInfo(false);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handlers are attached only when the container is the item list control; for any
        // other type the as-cast gives null and no events are wired.
        NUserControls_NPTemelSet_Inventory_ItemList control = dpItemRecords.ControlContainer as NUserControls_NPTemelSet_Inventory_ItemList;
        if (RCCoreLib.Assigned(control))
        {
            control.OnShowItemClicked += ItemRecords_OnShowItemClicked;
            control.OnShowItemTransactionsClicked += ItemRecords_OnShowTransactionsClicked;
        }

    }

    /// <summary>
    /// Visibility is set before the base pre-render so the final state is the one rendered.
    /// </summary>
    protected override void OnPreRender(EventArgs e)
    {
        ShowItemInfo(IsItemInfoVisible());
        base.OnPreRender(e);
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override List<LocalActionData> DoGetLocalActions()
    {
        List<LocalActionData> actions = base.DoGetLocalActions();

        // The test reads the item code from the active d-part control, not from ucItemInfo, so the
        // menu follows whichever panel is currently shown.
        if (RCCoreLib.NotAssigned(PM.ActiveDPartControl.GetData(Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.ItemCode)))
            AddDefaultActions(actions);
        else
            AddSelectedItemActions(actions);

        return actions;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Caption resources reuse the numbers of the matching action descriptions, e.g. 2548 for
        // both ShowTransactions and dpItemTransactions, so menu entries and panel titles share
        // text.
        LangBag.AddControlPropRes(Page as RCPage, new LanguageResource(4, 17), "ContainerCaption");
        LangBag.AddControlPropRes(dpItemRecords, new LanguageResource(4, 17), "Caption");
        LangBag.AddControlPropRes(dpNewInventoryRecord, new LanguageResource(4, 1394), "Caption");
        LangBag.AddControlPropRes(dpItemFXTransactions, new LanguageResource(4, 538), "Caption");
        LangBag.AddControlPropRes(dpPriceQuantityInfo, new LanguageResource(4, 503), "Caption");
        LangBag.AddControlPropRes(dpPriceInfo, new LanguageResource(4, 1358), "Caption");
        LangBag.AddControlPropRes(dpLocalDepotBalance, new LanguageResource(4, 2546), "Caption");
        LangBag.AddControlPropRes(dpItemBOMInfo, new LanguageResource(4, 1768), "Caption");
        LangBag.AddControlPropRes(dpItemTransactions, new LanguageResource(4, 2548), "Caption");
    }

    /// <summary>
    /// Parameter keys this page asks the base class to provide, added after the base list.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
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
        list.Add("Core.FXSystem");
    }

    protected override bool GetAllowAutoTab()
    {
        return true;
    }

    protected void DoOnGetActions(List<UIAction> actions)
    {
        // Local actions are bound and appended to the list the caller supplies.
        actions.AddRange(BindLocalActions());
    }

    public void SelectItem()
    {
        PM.ActivateDPart(dpItemRecords, GetItemCode());
    }

    public void NewItem()
    {
        // Opens the same d-part as ActiveItemByCode, but passes true where that method passes
        // false.
        PM.ActivateDPart(dpNewInventoryRecord, GetItemCode(), true);
    }

    public void ActiveItem()
    {
        ActiveItemByCode(GetItemCode());
    }

    public void ActiveItemByCode(string itemCode)
    {
        // Also used by the list click handler and by Consume, with a code supplied by the caller
        // rather than read from the header.
        PM.ActivateDPart(dpNewInventoryRecord, itemCode, false);
    }

    public void ShowTransactions()
    {
        ShowTransactionsByCode(GetItemCode());
    }

    public void ShowTransactionsByCode(string itemCode)
    {
        PM.ActivateDPart(dpItemTransactions, itemCode);
    }

    public void ItemFXTransactions()
    {
        PM.ActivateDPart(dpItemFXTransactions, GetItemCode());
    }

    public void ShowBOMInfo()
    {
        PM.ActivateDPart(dpItemBOMInfo, GetItemCode());
    }

    public void ShowPriceInfo()
    {
        PM.ActivateDPart(dpPriceInfo, GetItemCode());
    }

    public void ShowLocalDepotBalance()
    {
       PM.ActivateDPart(dpLocalDepotBalance, GetItemCode());
    }

    public void ShowPriceQuantityInfo()
    {
        PM.ActivateDPart(dpPriceQuantityInfo, GetItemCode());       
    }

    public string[] Keys
    {
        // A new array is returned on each read, holding only the inventory code key.
        get { return new string[] { Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE }; }
    }

    public void Consume(Hashtable ht)
    {
        // Runs only on the first load; on postbacks the incoming table is ignored and the current
        // panel stays.
        if (!IsPostBack)
        {
            switch (FormOpenMode)
            {
                case FormOpenMode.NewRecord:
                    NewItem();
                    break;
                // With a table, the keys are tried in order: plain transaction request, then
                // customer-based transactions (which also need the inventory code), then the
                // inventory code alone.
                case FormOpenMode.FindRecord:
                    if (RCCoreLib.Assigned(ht))
                    {
                        //Cari hesap ekstresi popup'indan çaðýrýldýysa, ItemCode / CustomerBased key'leri ile menüye esit satiri getirip, hareketlerini gosterecek.
                        if (RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.Action.OpenTransaction]))
                        {
                            ShowTransactionsByCode(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.Action.OpenTransaction].ToString());
                        }
                        else if (RCCoreLib.Assigned(ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.Action.OpenCustomerBasedTransaction]) && RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE]))
                        {
                            // Passes the customer-based value as an extra argument so the
                            // transactions panel receives it together with the item code.
                            PM.ActivateDPart(dpItemTransactions, ht[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE].ToString(), ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.Inventory.Action.OpenCustomerBasedTransaction].ToString());
                        }
                        else if (RCCoreLib.Assigned(ht[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE]))
                        {
                            ActiveItemByCode(ht[Dorlevel.Catalog.Catalogs.Code.Core.Inventory.INVCODE].ToString());
                        }
                        // This break also ends the case when the table holds none of the keys, so
                        // no panel is opened; only a null table falls through to NewItem.
                        break;
                    }
                    // A find request without parameters opens an empty new-item form.
                    NewItem();
                    break;
            }
        }
    }
}
