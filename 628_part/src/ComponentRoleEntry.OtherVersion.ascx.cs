/*
 * Holds the budget, user role, entity and branch identifiers that SetData receives and hands them
 * to the UserRoles child control when activation binding runs, so SetData has to be called before
 * that binding. On form load, UIObject becomes the child control's role operator. GetDPartFlowList
 * returns a fixed two-level tree of language-resource items.
 */
using System;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;

public partial class NUserControls_NPTemelSet_Budget_ComponentRoleEntry : RCUIBusinessUserControl<ButceBilesenRolTraUI, ButceBilesenRolTraPOPS>
{
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        UserRoles.RoleOperator = UIObject;
    }
    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        UserRoles.PrepareControl(BudgetId, UserRole, EntityId, BranchId);
    }
    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        // partData is read by position (budget id, role, entity id, branch id) through
        // Convert.ToInt32, so a string "7" becomes 7, and fewer than four items throws.
        BudgetId = Convert.ToInt32(partData[0]);
        UserRole = (BudgetUserRole)Convert.ToInt32(partData[1]);
        EntityId = Convert.ToInt32(partData[2]);
        BranchId = Convert.ToInt32(partData[3]);        
    }

    public System.Collections.Generic.List<PFVData> GetDPartFlowList()
    {
        var pfvList = new System.Collections.Generic.List<PFVData>();
        PFVData pfvd1 = new PFVData(new LanguageResource(45, 508));
        pfvd1.Childs.Add(new PFVData(new LanguageResource(45, 509)));

        PFVData pfvd2 = new PFVData(new LanguageResource(45, 480));
        pfvd2.Childs.Add(new PFVData(new LanguageResource(45, 510)));
        pfvd2.Childs.Add(new PFVData(new LanguageResource(45, 511)));
        pfvd2.Childs.Add(new PFVData(new LanguageResource(45, 512)));
        pfvd2.Childs.Add(new PFVData(new LanguageResource(45, 513)));

        // pfvd2 is attached after its own children, giving one root whose second child holds four
        // items.
        pfvd1.Childs.Add(pfvd2);
        pfvList.Add(pfvd1);
        
        return pfvList;
    }
}
