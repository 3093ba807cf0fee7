/*
 * Shows budget component role records in a grid, filtered to rows whose DURUMU column equals 2,
 * and lets the user pick one and go to the next part. A cell-button click reads the chosen
 * budget's id, code and name into ViewState and then activates the APFTypeSelection part. That
 * part can read them back through GetData with the key BInfo. SetData can fill the same ViewState
 * fields from another part, and GetDPartFlowList builds a three-level step tree for the part flow.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;

[BWFProgram(3)]
[BWFModule(47)]
public class NUserControls_NPTemelset_BudgetPlanRegisterList : RCXGridUserControl<BudgetComponentRoleGridUI, UIButceBilesenRolPOPS>, IDualDataProcess, IDataProcess, IDataFlow
{
    /// <summary>
    /// The values are kept in ViewState so they survive the postbacks between the click and a later
    /// GetData call; an unset key reads as an empty string.
    /// </summary>
    private string BudgetCode
    {
        get { return RCCoreLib.Assigned(ViewState["BCode"]) ? ViewState["BCode"].ToString() : string.Empty; }
        set { ViewState["BCode"] = value; }
    }

    private string BudgetName
    {
        get { return RCCoreLib.Assigned(ViewState["BName"]) ? ViewState["BName"].ToString() : string.Empty; }
        set { ViewState["BName"] = value; }
    }

    private int BudgetId
    {
        // -1 means no budget has been chosen yet.
        get { return RCCoreLib.Assigned(ViewState["BId"]) ? Convert.ToInt32(ViewState["BId"]) : -1; }
        set { ViewState["BId"] = value; }
    }

    private bool HasFX
    {
        get { return RCCoreLib.Assigned(ViewState["HasFX"]) ? Convert.ToBoolean(ViewState["HasFX"]) : false; }
        set { ViewState["HasFX"] = value; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler is attached on every form load because event subscriptions are not kept
        // across postbacks.
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // CommandName must look like id;code;name. For example, "12;B01;Main" gives id 12, code
        // B01 and name Main. A non-numeric id or fewer than three parts throws.
        string[] parts = e.CommandName.Split(new char[] { ';' });
        BudgetId = Convert.ToInt32(parts[0]);
        BudgetCode = parts[1];
        BudgetName = parts[2];
        ActiveDPartManager.ActivateDPart("APFTypeSelection", new object[] { parts[0] });
    }

    protected override void DoActivationDataBind()
    {
        ((BaseRCDataSource)ActiveDataSource).Filters = new SQLCondition("DURUMU", SQLOperator.Equal, 2);
        Grid.DataBind();
    }

    public object GetData(string dataKey)
    {
        if (dataKey == "BInfo")
        {
            // The order is id, code, name, HasFX, and callers read the items by position.
            return new object[] { BudgetId, BudgetCode, BudgetName, HasFX };
        }
        return null;
    }

    void IDataProcess.SetData(params object[] partData)
    {
        if (partData.Length > 0)
        {
            BudgetCode = partData[0].ToString();
            BudgetName = partData[1].ToString();
            // Indices 2 and 3 are skipped, so a non-empty array needs at least five items.
            BudgetId = Convert.ToInt32(partData[4]);
        }
    }

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> flowList = new List<PFVData>();
        // Only the root node gets the true flag.
        PFVData root = new PFVData(new LanguageResource(45, 536), true);
        PFVData typeSelection = new PFVData(new LanguageResource(45, 485));
        typeSelection.Childs.Add(new PFVData(new LanguageResource(45, 486)));
        root.Childs.Add(typeSelection);
        flowList.Add(root);
        return flowList;
    }
}
