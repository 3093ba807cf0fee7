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

public partial class NPTemelSet_Inventory_Reports_InventoryMonthlySummary : Dorlevel.WEB.WebForms.Core.Inventory.Common.InventoryReportWPage<InvMonthlySummaryUI, InvMonthlySummaryPOPS, IFDOFInvMonthlySummary, NECOPOPS>
{
    /// <summary>
    /// Clears the target, then copies each item as a new ListItem so selection in one combo does
    /// not change another; the source order is kept.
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
        // Runs on every load, including postbacks.
        ProjFilterBlock.GroupingOnSalesmanCodeVisible = false;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        CopyItems(cbBeginTypeCode, cbExcBeginTypeCode);
        CopyItems(cbBeginTypeCode, cbEndTypeCode);
        CopyItems(cbBeginTypeCode, cbExcEndTypeCode);
        ListItem sampleItem = new ListItem() { Text = "", Value = "None" };
        cbExcBeginTypeCode.Items.Insert(0, sampleItem);
        // The blank entry pushes every type down one place, so dropping the last item keeps the
        // count equal to the source; the last type is not offered for exclusion.
        cbExcBeginTypeCode.Items.RemoveAt(cbExcBeginTypeCode.Items.Count - 1);
        cbExcEndTypeCode.Items.Insert(0, sampleItem);
        cbExcEndTypeCode.Items.RemoveAt(cbExcEndTypeCode.Items.Count - 1);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender1.AddObjectPropRes(pnlCodeProjFilt, new Dorlevel.Core.LanguageResource(5, 2376), "GroupingText");
        // Resources are matched by index, so cbBeginTypeCode and cbEndTypeCode need at least
        // lr_Types.Length items in the same order.
        for(int j=0; j<this.lr_Types.Length; j++)
        {
            LanguageBagExtender1.AddObjectPropRes(cbBeginTypeCode.Items[j], lr_Types[j], "Text");
            LanguageBagExtender1.AddObjectPropRes(cbEndTypeCode.Items[j], lr_Types[j], "Text");
        }
        // The exclusion lists are one position shifted and lack the last type, hence the j+1 index
        // and stopping one short of lr_Types.
        for (int j = 0; j < this.lr_Types.Length-1; j++)
        {
            LanguageBagExtender1.AddObjectPropRes(cbExcBeginTypeCode.Items[j+1], lr_Types[j], "Text");
            LanguageBagExtender1.AddObjectPropRes(cbExcEndTypeCode.Items[j+1], lr_Types[j], "Text");
        }
    }

    protected override void DoBeforeApplyPOPFunctions()
    {
        base.DoBeforeApplyPOPFunctions();
        ProjFilterBlock.SetMainPOPS((BaseNECOUI)this.UIObject);
    }
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    public NPTemelSet_Inventory_Reports_InventoryMonthlySummary()
    {
        // The order here must follow the type combo items, since texts are assigned by position.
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
