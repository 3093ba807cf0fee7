/*
 * Code-behind for an inventory report filter page. It labels list items from language resources
 * and keeps two translated warning texts in ViewState. It also keeps dependent filter controls in
 * step with the selected costing type and the cost offset checkbox. On the first request,
 * DoFormLoad calls the change handlers once so controls start in a consistent state. After that,
 * postback events rerun the same handlers.
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.UIService.Core.Inventory.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.Inventory.Common;

[BWFProgram(164),BWFModule(4)]
public partial class NPTemelSet_Inventory_Reports_FreeCostWarehouseReport : InventoryReportWPage<FreeCostWareHouseReportUI, IFDOfFreeCostWarehouseReportPOPS, IFDOfFreeCostWarehouseReport>
{

    #region Language Resources
    private readonly LanguageResource lr_CaptionWarning = new LanguageResource(189);
    private readonly LanguageResource lr_CostOffSetMonthlySelectionWarning = new LanguageResource(4, 2185);
    
    private readonly LanguageResource lr_Unit1 = new LanguageResource(4, 2078);
    private readonly LanguageResource lr_Unit2 = new LanguageResource(4, 2079);

    /// <summary>
    /// Entry i labels rccbCostingType item i, so the combo needs at least these 20 items, in this
    /// order.
    /// </summary>
    private readonly LanguageResource[] lr_costingTypes = new LanguageResource[] {new LanguageResource(4, 701),new LanguageResource(4, 702),new LanguageResource(4, 703),
                                                                                      new LanguageResource(4, 704),new LanguageResource(4, 705),new LanguageResource(4, 706),new LanguageResource(4, 540),
                                                                                      new LanguageResource(4, 707),new LanguageResource(4, 708),new LanguageResource(4, 709),new LanguageResource(4, 710),
                                                                                      new LanguageResource(4, 711),new LanguageResource(4, 712),new LanguageResource(4, 713),new LanguageResource(4, 714),
                                                                                      new LanguageResource(4, 715),new LanguageResource(4, 716),new LanguageResource(4, 717),new LanguageResource(4, 718),
                                                                                      new LanguageResource(4, 719)};
    /// <summary>
    /// The first 12 entries label both account lists. The 13th labels only rccbSalesAccount, so
    /// that list needs one more item than rccbPurchaseAccount.
    /// </summary>
    private readonly LanguageResource[] lr_accTyps = new LanguageResource [] {  new LanguageResource(4, 770), new LanguageResource(4, 773), new LanguageResource(4, 772), new LanguageResource(4, 771), new LanguageResource(4, 774), new LanguageResource(4, 775), new LanguageResource(4,776),
                                                                                new LanguageResource(4, 1821), new LanguageResource(4, 1822), new LanguageResource(4, 1823), new LanguageResource(4, 1824), new LanguageResource(4, 1825),
                                                                                new LanguageResource(4, 1515)};
    #endregion Language Resources

    #region Constants
    /// <summary>
    /// These keys serve both as ViewState keys and as code resource keys in the "CAPS" language
    /// group.
    /// </summary>
    private const string WARN_CAPTION = "WarningCaption";
    private const string MONTHLY_SELECTION = "CostOffSetMonthlySelectionWarning";
    #endregion Constants

    #region Properties

    /// <summary>
    /// Stored in ViewState so a caption set during the language bag step is still there on later
    /// postbacks. It reads as string.Empty when RCCoreLib.Assigned reports no entry.
    /// </summary>
    private string WarningCaption
    {
        set
        {
            ViewState[WARN_CAPTION] = value;
        }
        get
        {
            return RCCoreLib.Assigned(ViewState[WARN_CAPTION]) ? ViewState[WARN_CAPTION].ToString() : string.Empty;
        }
    }

    private string MonthlySelectionWarning
    {
        set
        {
            ViewState[MONTHLY_SELECTION] = value;
        }
        get
        {
            return RCCoreLib.Assigned(ViewState[MONTHLY_SELECTION]) ? ViewState[MONTHLY_SELECTION].ToString() : string.Empty;
        }
    }

    protected new System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected new ASP.global_asax ApplicationInstance { get { return ((ASP.global_asax)(Context.ApplicationInstance)); } }

    #endregion Properties

    #region Event Handlers
    /// <summary>
    /// On postbacks only the base load runs. The handlers are called directly here to set initial
    /// enabled states and visibility, and they ignore sender and e.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        if (Page.IsPostBack) return;
        CheckIncludeBranchEnabled();
        CheckrcchbCalculateFromCostAccountingEnabled();
        rccbCostingType_SelectedIndexChanged(sender, e);
        rcchbCreateCostOffSet_CheckedChanged(sender, e);
    }

    /// <summary>
    /// rcchbFXCost is disabled on every dynamic draw, whatever the visibility. For IncludeBranches,
    /// usage type 2 always shows it, while type 1 shows it only at headquarters. For example, type
    /// 1 with IsHeadQuarter false hides it.
    /// </summary>
    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        rcchbFXCost.Enabled = false;
        if (args.Visible)
        {
            switch (args.POPObject.POPKey)
            {
                case "IncludeBranches":
                    byte usageType = (byte)(Page as RCBusinessPage).Parameters["CAUsageType"];
                    bool isHeadquart = Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.IsHeadQuarter"]);
                    args.Visible = (usageType == 1 && isHeadquart) || (usageType == 2);
                    break;
            }
        }
    }
    /// <summary>
    /// Adding these keys is what makes Parameters["CAUsageType"] and
    /// Parameters["Core.IsHeadQuarter"] available in DoDrawDynamicControl.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Items 3 and 4 of the measure unit list get their text from the two unit resources.
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[3], lr_Unit1, "Text");
        LangBag.AddObjectPropRes(rcrblMeasureUnit.Items[4], lr_Unit2, "Text");

        // The loop stops one short of the end, so the last account resource is applied separately
        // to the sales list only.
        for (int i = 0; i < lr_accTyps.Length - 1; i++)
        {
            LangBag.AddObjectPropRes(rccbPurchaseAccount.Items[i], lr_accTyps[i], "Text");
            LangBag.AddObjectPropRes(rccbSalesAccount.Items[i], lr_accTyps[i], "Text");
        }
        // With 13 resources this labels rccbSalesAccount item 12.
        LangBag.AddObjectPropRes(rccbSalesAccount.Items[lr_accTyps.Length - 1], lr_accTyps[lr_accTyps.Length - 1], "Text");

        for (int i = 0; i < lr_costingTypes.Length; i++)
            LangBag.AddObjectPropRes(rccbCostingType.Items[i], lr_costingTypes[i], "Text");

        LangGrp groups = LangBag.AddGroup("CAPS");
        groups.AddCodeRes(WARN_CAPTION, lr_CaptionWarning);
        groups.AddCodeRes(MONTHLY_SELECTION, lr_CostOffSetMonthlySelectionWarning);
    }
    /// <summary>
    /// Runs once the language bag is ready, so the translated captions can be copied into the
    /// ViewState-backed properties used by the modal.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        WarningCaption = LanguageBagExtender.GetCaption(lr_CaptionWarning);
        MonthlySelectionWarning = LanguageBagExtender.GetCaption(lr_CostOffSetMonthlySelectionWarning);
    }

    protected override int GetVisibleCustomTabsCount()
    {
       return 2;
    }

    /// <summary>
    /// A checked FX cost option locks the costing type choice, and unchecking unlocks it.
    /// </summary>
    protected void rcchbFXCost_CheckedChanged(object sender, EventArgs e)
    {
        rccbCostingType.Enabled = !rcchbFXCost.Checked;
    }

    /// <summary>
    /// The info modal appears only when the box becomes checked. Each call resets purchase to the
    /// first item and sales to the last item, so earlier selections are lost whenever the box
    /// changes.
    /// </summary>
    protected void rcchbCreateCostOffSet_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbCreateCostOffSet.Checked)
            WebModal.ShowInfo(this.UpdPanFilter.ContentTemplateContainer, WarningCaption, MonthlySelectionWarning);
        pnlacctype.Visible = rcchbCreateCostOffSet.Checked;
        rccbPurchaseAccount.SelectedIndex = 0;
        rccbSalesAccount.SelectedIndex = rccbSalesAccount.Items.Count - 1;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so the warehouse code shows for indexes 4 through 16 and
    /// for 18. For example, 17 hides it and resets its value to 0, while 18 shows it.
    /// </summary>
    protected void rccbCostingType_SelectedIndexChanged(object sender, EventArgs e)
    {
        int value = rccbCostingType.SelectedIndex;

        if (!(value >= 4 && value <= 16 || value == 18))
        {
            rclbWarehouseCode.Style.Add("display", "none");
            rcneWarehouseCode.Style.Add("display", "none");
            rcneWarehouseCode.SetValue(0);
        }
        else
        {
            rcneWarehouseCode.Style.Add("display", "block");
            rclbWarehouseCode.Style.Add("display", "block");
        }
        // Dependent checkboxes are rechecked after every costing type change so their enabled
        // state follows the new index.
        CheckrcchbCalculateFromCostAccountingEnabled();
        CheckIncludeBranchEnabled();
        rccbCostingType.Focus();
    }

    private void CheckrcchbCalculateFromCostAccountingEnabled()
    {
        // Only costing type index 18 enables this option. When it is disabled it is also
        // unchecked, so a stale checked value is not kept.
        rcchbCalculateFromCostAccounting.Enabled = rccbCostingType.SelectedIndex == 18;
        if (!rcchbCalculateFromCostAccounting.Enabled) rcchbCalculateFromCostAccounting.Checked = false;
    }

    private void CheckIncludeBranchEnabled()
    {
        // Indexes 2, 3 and 18 enable the include branches option, and any other index disables and
        // unchecks it.
        rcchbIncludeBranches.Enabled = (rccbCostingType.SelectedIndex == 2) || (rccbCostingType.SelectedIndex == 3) || (rccbCostingType.SelectedIndex == 18);
        if (!rcchbIncludeBranches.Enabled) rcchbIncludeBranches.Checked = false;
    }
    #endregion Event Handlers
}
