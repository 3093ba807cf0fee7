public partial class NUserControls_NPTemelSet_Budget_BudgetMasterRoleEntry : global::Dorlevel.WEB.UI.RCUIBusinessUserControl<global::Dorlevel.UIService.Core.Budget.ButceRolTraUI, global::Dorlevel.POPS.Core.Budget.ButceRolTraPOPS>
 {
    
    /// <summary>
    /// Casts the context's profile to the default profile type; the cast throws if the context
    /// holds a profile of a different type.
    /// </summary>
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
    
    /// <summary>
    /// After the base load runs, the role control gets this control's UI object as its role
    /// operator, so the operator is set again on every load.
    /// </summary>
    protected override void DoFormLoad(object sender, global::System.EventArgs e) {
        base.DoFormLoad(sender, e);
        this.UserRoles.RoleOperator = this.UIObject;
    }
    
    /// <summary>
    /// Sets the role operator again before PrepareControl, then prepares the role control with the
    /// four values last stored by SetData.
    /// </summary>
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        this.UserRoles.RoleOperator = this.UIObject;
        this.UserRoles.PrepareControl(this.BudgetId, this.UserRole, this.EntityId, this.BranchId);
    }
    
    /// <summary>
    /// partData is positional: index 0 is the budget id, 1 the role, 2 the entity id and 3 the
    /// branch id, so fewer than four items makes indexing throw. Convert.ToInt32 accepts numbers or
    /// numeric strings, so "12" becomes 12. Index 1 must already be a BudgetUserRole, or the cast
    /// throws.
    /// </summary>
    public void SetData(params object[] partData) {
        global::Dorlevel.Core.RCCoreLib.Assert(global::Dorlevel.Core.RCCoreLib.NotAssigned(partData), global::Dorlevel.Resource.Common.TextResource.CantBeNull("Part data"));
        this.BudgetId = global::System.Convert.ToInt32(partData[0]);
        this.UserRole = ((global::Dorlevel.DAL.Core.Budget.BudgetUserRole)(partData[1]));
        this.EntityId = global::System.Convert.ToInt32(partData[2]);
        this.BranchId = global::System.Convert.ToInt32(partData[3]);
    }
    
    /// <summary>
    /// Builds a new one-item list holding a root node with two children. The second child has four
    /// children of its own, and all texts are language resources.
    /// </summary>
    public global::System.Collections.Generic.List<global::Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList() {
        global::System.Collections.Generic.List<global::Dorlevel.WEB.UI.Common.PFVData> ncallistview = new global::System.Collections.Generic.List<global::Dorlevel.WEB.UI.Common.PFVData>();
        global::Dorlevel.WEB.UI.Common.PFVData ncmissingfieldsmsg = new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(45, 478));
        ncmissingfieldsmsg.Childs.Add(new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(45, 479)));
        global::Dorlevel.WEB.UI.Common.PFVData nconselect = new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(45, 480));
        nconselect.Childs.Add(new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(45, 481)));
        nconselect.Childs.Add(new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(45, 482)));
        nconselect.Childs.Add(new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(45, 483)));
        nconselect.Childs.Add(new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(45, 484)));
        // nconselect is added only after its own children, so the tree is complete when it is
        // returned.
        ncmissingfieldsmsg.Childs.Add(nconselect);
        ncallistview.Add(ncmissingfieldsmsg);
        return ncallistview;
    }
}
