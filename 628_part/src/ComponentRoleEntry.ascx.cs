/*
 * A budget component-role user control that receives budget, role, entity and branch values
 * through SetData and keeps them in fields. It forwards those values to the embedded UserRoles
 * control when activation data binding runs, so SetData must run before that bind. It also builds
 * a fixed tree describing the part's flow.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Core;
using System.Collections.Generic;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Resource.Common;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.DAL.Core;

[BWFProgram(2)]
[BWFModule(47)]
public partial class NUserControls_NPTemelSet_Budget_ComponentRoleEntry : RCUIBusinessUserControl<ButceBilesenRolTraUI, ButceBilesenRolTraPOPS>, IDataProcess, IDataFlow
{
    private int BudgetId;

    private int EntityId;

    private int BranchId;

    protected NUserControls_NPTemelSet_Budget_BudgetUserRoleEntry UserRoles;

    private BudgetUserRole UserRole;

    protected override void DoFormLoad(object sender, System.EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Hands this control's UI object to the child control before any binding, so the child has
        // it when PrepareControl later runs.
        UserRoles.RoleOperator = this.UIObject;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        UserRoles.PrepareControl(BudgetId, UserRole, EntityId, BranchId);
    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        // partData must hold at least four items in this order: budget id, role, entity id, branch
        // id. Convert.ToInt32 turns a null item into 0.
        BudgetId = Convert.ToInt32(partData[0]);
        // The enum cast accepts any integer, including values that no BudgetUserRole member
        // defines.
        UserRole = (BudgetUserRole)Convert.ToInt32(partData[1]);
        EntityId = Convert.ToInt32(partData[2]);
        BranchId = Convert.ToInt32(partData[3]);
    }

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> m_OpArgs = new List<PFVData>();
        // The result holds a single root with two children: a leaf and a form node holding four
        // leaves.
        PFVData m_RootLE = new PFVData(new LanguageResource(45, 508));
        m_RootLE.Childs.Add(new PFVData(new LanguageResource(45, 509)));
        PFVData m_FormLE = new PFVData(new LanguageResource(45, 480));
        m_FormLE.Childs.Add(new PFVData(new LanguageResource(45, 510)));
        m_FormLE.Childs.Add(new PFVData(new LanguageResource(45, 511)));
        m_FormLE.Childs.Add(new PFVData(new LanguageResource(45, 512)));
        m_FormLE.Childs.Add(new PFVData(new LanguageResource(45, 513)));
        m_RootLE.Childs.Add(m_FormLE);
        m_OpArgs.Add(m_RootLE);
        return m_OpArgs;
    }
}
