/*
 * Filters a grid of budget payment plans by lock state and opens a detail part for a clicked row.
 * A three-item radio list posts back on change, and its handler sets a filter on the KILITLI
 * column of the active data source, then rebinds the grid. Localized texts for the three items
 * come from the language bag extender, addressed by item index. The grid sits inside the
 * GridColumn table cell, and a cell button click activates the "dpPlanReg" part.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;

[BWFProgram(4)]
[BWFModule(47)]
public class BudgetPaymentPlanList : RCXGridUserControl<BudgetPaymentPlanGridUI, UIButceOdePlanMasPOPS>, IDataFlow
{
    protected RCRadioButtonList rcrbPlanStatus;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel updBudgetList;
    protected LanguageBagExtender RCLangBagExt;

    private readonly LanguageResource OPEN = new LanguageResource(45, 631);
    private readonly LanguageResource LOCKED = new LanguageResource(45, 291);
    private readonly LanguageResource ALL = new LanguageResource(779);

    public BudgetPaymentPlanList()
    {
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Indexes 0, 1 and 2 match the three radio items in the order they were added.
        RCLangBagExt.AddObjectPropRes(rcrbPlanStatus.Items[0], OPEN, "Text");
        RCLangBagExt.AddObjectPropRes(rcrbPlanStatus.Items[1], LOCKED, "Text");
        RCLangBagExt.AddObjectPropRes(rcrbPlanStatus.Items[2], ALL, "Text");
    }

    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected void rcrbPlanStatus_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Items carry the values "0", "1" and "2"; for example "2" (All) reaches the default
        // branch and removes the filter.
        switch (Convert.ToByte(rcrbPlanStatus.SelectedValue))
        {
            case 0:
                // Open means KILITLI equals 'H' or is null, so rows with no value also count as
                // open.
                ActiveDataSource.Filters = new SQLOrGroup(new SQLFilter[]
                {
                    new SQLCondition("KILITLI", SQLOperator.Equal, 'H'),
                    new SQLNullCondition("KILITLI")
                });
                break;
            case 1:
                ActiveDataSource.Filters = new SQLCondition("KILITLI", SQLOperator.Equal, 'E');
                break;
            default:
                ActiveDataSource.Filters = null;
                break;
        }
        // Rebinding is needed so the grid reflects the new filter on this postback.
        Grid.DataBind();
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The clicked button's CommandName is passed on as the part's single argument.
        ActiveDPartManager.ActivateDPart("dpPlanReg", new object[] { e.CommandName });
    }

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();
        // Returns one root entry, flagged true, with four child captions in a fixed order.
        PFVData root = new PFVData((CaptionResource)new LanguageResource(45, 850), true);
        root.Childs.Add(new PFVData((CaptionResource)new LanguageResource(45, 852)));
        root.Childs.Add(new PFVData((CaptionResource)new LanguageResource(45, 851)));
        root.Childs.Add(new PFVData((CaptionResource)new LanguageResource(45, 853)));
        root.Childs.Add(new PFVData((CaptionResource)new LanguageResource(45, 849)));
        flowList.Add(root);
        return flowList;
    }
}
