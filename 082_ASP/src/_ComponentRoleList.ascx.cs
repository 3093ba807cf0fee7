/*
 * A user control that passes its UI object to a child role-list control when the form loads. On
 * activation data bind, it gives that control four values that SetData stored earlier, so SetData
 * should be called before binding. GetDPartFlowList returns one flow node with one child node.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.Resource.Common;
using Dorlevel.Resource.PTemelSet;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI;

public partial class NUserControls_NPTemelSet_Budget_ComponentRoleList : RCUIBusinessUserControl<ButceBilesenRolTraUI, ButceBilesenRolTraPOPS> {
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e) {
        base.DoFormLoad(sender, e);
        // The assignment runs after the base load, so the child control gets the UI object the
        // base class exposes.
        UserRoles.RoleOperator = UIObject;
    }

    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        UserRoles.PrepareControl(Id, UserRole, EntityId, BranchId);
    }

    public void SetData(params object[] partData) {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        // Elements are read by position. Fewer than four elements throws IndexOutOfRangeException,
        // and a null element converts to 0.
        Id = Convert.ToInt32(partData[0]);
        // The integer is cast to the enum without checking that the value is defined.
        UserRole = (BudgetComponentUserRole)Convert.ToInt32(partData[1]);
        EntityId = Convert.ToInt32(partData[2]);
        BranchId = Convert.ToInt32(partData[3]);
    }

    public List<PFVData> GetDPartFlowList() {
        List<PFVData> DataList = new List<PFVData>();
        // A single parent node is added to the list, with one child node; each node is labelled by
        // a language resource.
        PFVData ActionNode = new PFVData(new LanguageResource(45, 506));
        ActionNode.Childs.Add(new PFVData(new LanguageResource(45, 507)));      
        DataList.Add(ActionNode);
        return DataList;
    }
}
