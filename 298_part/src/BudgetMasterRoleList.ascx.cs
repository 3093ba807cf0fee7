/*
 * Shows a budget's user roles by passing stored parameters to an embedded role-list control.
 * SetData takes the budget id, role, entity id and branch id. The budget id and role live in
 * ViewState, while the entity and branch ids are plain fields. On activation the child control
 * gets this control's UIObject as its role operator and is prepared with all four values. A flow
 * list describes one parent step with one child step.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Resource;
using Dorlevel.Resource.Common;
using Dorlevel.UIService;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;

[BWFModule(47)]
[BWFProgram(1)]
public class NUserControls_NPTemelSet_Budget_BudgetMasterRoleList : RCUIBusinessUserControl<ButceRolTraUI, ButceRolTraPOPS>, IDataProcess, IDataFlow
{
    protected ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx UserRoles;

    #region IDataProcess Members

    #region properties
    private int BudgetId
    {
        get
        {
            // Returns 0 when nothing was stored; the stored string is parsed back to an int.
            return RCCoreLib.Assigned(ViewState["BudgetId"]) ? Convert.ToInt32(ViewState["BudgetId"]) : 0;
        }
        set
        {
            ViewState["BudgetId"] = value.ToString();
        }
    }
    /// <summary>
    /// Plain fields, not kept in ViewState, so they hold values only when SetData ran in the same
    /// request.
    /// </summary>
    private int EntityId;
    private int BranchId;

    private BudgetUserRole UserRole
    {
        get
        {
            // Stored as an Int16 string and cast back to the enum; defaults to 0 when unset.
            return RCCoreLib.Assigned(ViewState["RoleId"]) ? (BudgetUserRole)Convert.ToInt16(ViewState["RoleId"]) : 0;
        }
        set
        {
            ViewState["RoleId"] = Convert.ToInt16(value).ToString();
        }
    }
    #endregion

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The operator is assigned again at activation so PrepareControl always sees it.
        this.UserRoles.RoleOperator = UIObject;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        this.UserRoles.RoleOperator = UIObject;
        this.UserRoles.PrepareControl(BudgetId, UserRole, EntityId, BranchId);

    }
    public void SetData(params Object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        // partData must hold at least four items in this order: budget id, role, entity id, branch
        // id.
        BudgetId = Convert.ToInt32(partData[0]);
        // The role is cast rather than converted, so a string in this slot throws.
        UserRole = (BudgetUserRole)partData[1];
        EntityId = Convert.ToInt32(partData[2]);
        BranchId = Convert.ToInt32(partData[3]);
    }
    #endregion
    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> data = new List<PFVData>();
        // Builds a two-level flow: one parent node with a single child node.
        PFVData parent = new PFVData(new LanguageResource(45, 476), true);
        parent.Childs.Add(new PFVData(new LanguageResource(45, 477)));
        data.Add(parent);

        return data;
    }

    #endregion
}
