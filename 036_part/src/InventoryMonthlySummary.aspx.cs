/*
 * Sets up a monthly inventory transaction summary report page on top of a generic inventory report
 * page base. When the form is created, the items of rccbBeginTypeCode are copied into three other
 * type combos. The two exclusion combos then get a blank "None" entry at the top and lose their
 * last item. The lr_Types language resources are then bound to item texts by index, shifted by one
 * for the exclusion combos. The project filter block is linked to the page's UI object before POP
 * functions are applied, and the summary checkbox turns project grouping on or off.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using Dorlevel.UIService.Core.Inventory.Reports;
using Dorlevel.POPS.Core.Inventory.Reports;
using Dorlevel.DAL.Core.Inventory.Reports;

using Dorlevel.Core;

using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Editors;

public partial class NPTemelSet_Inventory_Reports_InventoryTransactionMonthlySummary : Dorlevel.WEB.WebForms.Core.Inventory.Common.InventoryReportWPage<InventoryTransactionMonthlySummaryUI, IFDOfInventoryTransactionMonthlySummaryPOPS, IFDOfInventoryTransactionMonthlySummary>
{
    /// <summary>
    /// Thirteen resources, filled in by the constructor in the order of the type combo items;
    /// DoAddManualLanguageResource reads them by position.
    /// </summary>
    private LanguageResource[] lr_Types;

    /// <summary>
    /// Rebuilds the target with new ListItem objects carrying Selected, Text and Value, so later
    /// inserts or removals on the target leave the source's items untouched.
    /// </summary>
    private void CopyItems(RCComboBox source, RCComboBox target)
    {
        target.Items.Clear();
        foreach (ListItem li in source.Items)
        {
            target.Items.Add(new ListItem()
            {
                Selected = li.Selected,
                Text = li.Text,
                Value = li.Value
            });
        }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every load, postbacks included, so salesman-code grouping stays hidden.
        ProjFilterBlock.GroupingOnSalesmanCodeVisible = false;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // All three targets start as exact copies of rccbBeginTypeCode, so item indices line up
        // with lr_Types.
        CopyItems(rccbBeginTypeCode, rccbExcBeginTypeCode);
        CopyItems(rccbBeginTypeCode, rccbEndTypeCode);
        CopyItems(rccbBeginTypeCode, rccbExcEndTypeCode);
        // Inserting at 0 and then removing the last item keeps the count but shifts every type
        // down by one and drops the final type. With 13 types, indices 1..12 end up holding
        // original types 0..11.
        ListItem sampleItem = new ListItem() { Text = "", Value = "None" };
        rccbExcBeginTypeCode.Items.Insert(0, sampleItem);
        rccbExcBeginTypeCode.Items.RemoveAt(rccbExcBeginTypeCode.Items.Count - 1);
        // A fresh ListItem is used here so each exclusion combo owns its own blank entry instead
        // of sharing sampleItem.
        rccbExcEndTypeCode.Items.Insert(0, new ListItem() { Text = sampleItem.Text, Value = sampleItem.Value });
        rccbExcEndTypeCode.Items.RemoveAt(rccbExcEndTypeCode.Items.Count - 1);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // These keys are added after the base class's own keys.
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Resources are matched by index, so rccbBeginTypeCode and rccbEndTypeCode need at least
        // lr_Types.Length items in the same order.
        for(int j=0; j<this.lr_Types.Length; j++)
        {
            LangBag.AddObjectPropRes(rccbBeginTypeCode.Items[j], lr_Types[j], "Text");
            LangBag.AddObjectPropRes(rccbEndTypeCode.Items[j], lr_Types[j], "Text");
        }
        // Because of the shift made in DoFormCreate, exclusion items 1..Length-1 take resources
        // 0..Length-2. The blank item at index 0 gets no resource.
        for (int j = 0; j < this.lr_Types.Length-1; j++)
        {
            LangBag.AddObjectPropRes(rccbExcBeginTypeCode.Items[j+1], lr_Types[j], "Text");
            LangBag.AddObjectPropRes(rccbExcEndTypeCode.Items[j+1], lr_Types[j], "Text");
        }
    }

    protected override void DoBeforeApplyPOPFunctions()
    {
        base.DoBeforeApplyPOPFunctions();
        // The cast throws if UIObject is not a BaseNECOUI.
        ProjFilterBlock.SetMainPOPS((BaseNECOUI)this.UIObject);
    }
    /// <summary>
    /// Summary-only clears and locks project grouping and the project code; unchecking re-enables
    /// only the grouping option.
    /// </summary>
    protected void rcchbReportWithSummary_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbReportWithSummary.Checked)
        {
            ProjFilterBlock.GroupingOnProjectCodeChecked = false;
            ProjFilterBlock.GroupingOnProjectCodeEnabled = false;
            ProjFilterBlock.ProjectCodeEnabled = false;
        }
        else
        {
            ProjFilterBlock.GroupingOnProjectCodeEnabled = true;
        }
    }
    protected override int GetVisibleCustomTabsCount()
    {
        // Fixed at two custom tabs, whatever the other page state.
        return 2;
    }

    public NPTemelSet_Inventory_Reports_InventoryTransactionMonthlySummary()
    {
        // The order and count here must match the type combo items, because binding is purely
        // positional.
        lr_Types = new LanguageResource[] { new LanguageResource(4, 721),
                                                            new LanguageResource(4, 722),
                                                            new LanguageResource(4, 723),
                                                            new LanguageResource(4, 724),
                                                            new LanguageResource(4, 725),
                                                            new LanguageResource(4, 726),
                                                            new LanguageResource(4, 727),
                                                            new LanguageResource(4, 728),
                                                            new LanguageResource(4, 729),
                                                            new LanguageResource(4, 730),
                                                            new LanguageResource(4, 731),
                                                            new LanguageResource(4, 732),
                                                            new LanguageResource(4, 913)};
    }
}
