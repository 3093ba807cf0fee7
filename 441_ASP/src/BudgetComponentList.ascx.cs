/*
 * Shows a paged, full-width grid of budget component role rows, filtered when the control is
 * activated. When a cell button is clicked, it stores that row's budget id and status and opens
 * the "DPBudgetMasInfo" part for that budget. The status is kept in the hidden field and the id in
 * ViewState, so both persist across postbacks. GetData returns the status under the "Status" key,
 * and GetDPartFlowList returns a fixed tree of three language-resource nodes.
 */
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using System;
using System.Collections.Generic;

[BWFModule(47)]
[BWFProgram(2)]
public class Budget_BudgetComponentList : RCXGridUserControl<BudgetComponentRoleGridUI, UIButceBilesenRolPOPS>, IDataFlow, IDualDataProcess
{
    /// <summary>
    /// ViewState key under which BudgetId is stored.
    /// </summary>
    private const string BUDGET_ID = "Bid";

    protected System.Web.UI.WebControls.HiddenField hdnStatus;
    protected System.Web.UI.HtmlControls.HtmlTableCell GridColumn;
    protected System.Web.UI.UpdatePanel updBudgetList;
    protected LanguageBagExtender langBagBudgetStatus;

    /// <summary>
    /// The status is stored as the text of its byte value, for example a status of 3 becomes "3".
    /// An empty field reads back as the enum default.
    /// </summary>
    private BudgetStatus BStatus
    {
        get
        {
            if (hdnStatus.Value != string.Empty)
                return (BudgetStatus)Convert.ToByte(hdnStatus.Value);
            return default(BudgetStatus);
        }
        set
        {
            hdnStatus.Value = Convert.ToByte(value).ToString();
        }
    }

    private int BudgetId
    {
        get
        {
            // Returns 0 until a value has been stored under the key.
            return RCCoreLib.Assigned(ViewState[BUDGET_ID]) ? Convert.ToInt32(ViewState[BUDGET_ID]) : 0;
        }
        set
        {
            ViewState[BUDGET_ID] = value;
        }
    }

    private void prepareGrid()
    {
        Grid.AllowPaging = true;
        Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100);
        Grid.ClickCellButton += new EventHandler<System.Web.UI.WebControls.CommandEventArgs>(Grid_ClickCellButton);
    }

    private void Grid_ClickCellButton(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        // CommandName holds semicolon-separated fields; index 0 is the id and index 4 the status.
        // For example, "12;a;b;c;2" gives BudgetId 12 and status 2. Fewer than five fields throws
        // an exception.
        string[] values = e.CommandName.Split(';');
        BudgetId = Convert.ToInt32(values[0]);
        BStatus = (BudgetStatus)Convert.ToInt32(values[4]);
        // The id and status are stored first, so the activated part and GetData see the clicked
        // row.
        ActiveDPartManager.ActivateDPart("DPBudgetMasInfo", new object[] { BudgetId });
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        prepareGrid();
    }

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        // The grid is placed inside the markup cell that also holds the hidden field.
        return GridColumn.Controls;
    }

    protected override void DoActivationDataBind()
    {
        // Rows must match both conditions: DURUMU equal to 2 and ROL_ID not equal to 8.
        SQLAndGroup filter = new SQLAndGroup(new SQLFilter[]
        {
            new SQLCondition("DURUMU", SQLOperator.Equal, 2),
            new SQLCondition("ROL_ID", SQLOperator.NotEqual, 8)
        });
        ActiveDataSource.Filters = filter;
        Grid.DataBind();
    }

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();
        PFVData root = new PFVData(new LanguageResource(45, 536), true);
        PFVData child = new PFVData(new LanguageResource(45, 485));
        child.Childs.Add(new PFVData(new LanguageResource(45, 486)));
        root.Childs.Add(child);
        flowList.Add(root);
        return flowList;
    }

    public object GetData(string dataKey)
    {
        // Any other key returns null.
        if (dataKey == "Status")
            return BStatus;
        return null;
    }
}
