/*
 * A budget role entry control that collects a budget id, a BudgetUserRole, an entity id and a
 * branch id through SetData and passes them to its nested UserRoles control. DoActivationDataBind
 * gives that control this control's UIObject as RoleOperator and then calls PrepareControl with
 * the stored values, so SetData has to run first or PrepareControl receives zeros and a null role.
 * GetDPartFlowList returns a fixed tree of flow entries. The ASP subclass sets the control's
 * virtual path and, in FrameworkInitialize, builds a control tree holding the UserRoles child
 * followed by a line-break literal.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.Budget;
using Dorlevel.POPS.Core.Budget;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.WEB.UI.Common;
using System.Collections.Generic;

[Dorlevel.WEB.UI.BWFModuleAttribute(47)]
[Dorlevel.WEB.UI.BWFProgramAttribute(1)]
public class NUserControls_NPTemelSet_Budget_BudgetMasterRoleEntry : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Budget.ButceRolTraUI, Dorlevel.POPS.Core.Budget.ButceRolTraPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow {
    
    /// <summary>
    /// Assigned by __BuildControlUserRoles during FrameworkInitialize, so it is set before
    /// DoFormLoad or DoActivationDataBind reads it.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx UserRoles;
    
    /// <summary>
    /// This field and the three below are written only by SetData and stay 0 or null until it is
    /// called.
    /// </summary>
    private int BudgetId;
    
    private int EntityId;
    
    private int BranchId;
    
    private Dorlevel.DAL.Core.Budget.BudgetUserRole UserRole;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// RoleOperator is set here and again in DoActivationDataBind, so the nested control has it
    /// whichever of the two runs.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        UserRoles.RoleOperator = this.UIObject;
    }

    /// <summary>
    /// The base binding runs before the nested control is prepared with the values stored by
    /// SetData.
    /// </summary>
    protected override void DoActivationDataBind() {
        base.DoActivationDataBind();
        UserRoles.RoleOperator = this.UIObject;
        UserRoles.PrepareControl(BudgetId, UserRole, EntityId, BranchId);
    }

    /// <summary>
    /// Needs at least four entries: 0 is the budget id, 1 the BudgetUserRole, 2 the entity id and 3
    /// the branch id. Fewer entries throw IndexOutOfRangeException, and a non-numeric string throws
    /// FormatException in Convert.ToInt32, while null converts to 0.
    /// </summary>
    public void SetData(params object[] partData) {
        RCCoreLib.Assert(RCCoreLib.NotAssigned(partData), TextResource.CantBeNull("Part data"));
        this.BudgetId = Convert.ToInt32(partData[0]);
        // A null entry casts to a null role, and any other type throws InvalidCastException.
        this.UserRole = ((Dorlevel.DAL.Core.Budget.BudgetUserRole)(partData[1]));
        this.EntityId = Convert.ToInt32(partData[2]);
        this.BranchId = Convert.ToInt32(partData[3]);
    }

    /// <summary>
    /// Builds one root entry, created with true as its second argument, that has two children. The
    /// second child has four children of its own, so the tree holds seven entries.
    /// </summary>
    public System.Collections.Generic.List<PFVData> GetDPartFlowList() {
        List<PFVData> flow = new List<PFVData>();
        PFVData base_I_U = new PFVData(new LanguageResource(45, 478), true);
        base_I_U.Childs.Add(new PFVData(new LanguageResource(45, 479)));
        PFVData masterIUD = new PFVData(new LanguageResource(45, 480));
        masterIUD.Childs.Add(new PFVData(new LanguageResource(45, 481)));
        masterIUD.Childs.Add(new PFVData(new LanguageResource(45, 482)));
        masterIUD.Childs.Add(new PFVData(new LanguageResource(45, 483)));
        masterIUD.Childs.Add(new PFVData(new LanguageResource(45, 484)));
        base_I_U.Childs.Add(masterIUD);
        flow.Add(base_I_U);
        return flow;
    }
}
namespace ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetmasterroleentry_ascx : global::NUserControls_NPTemelSet_Budget_BudgetMasterRoleEntry {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetmasterroleentry_ascx() {
            // Sets the path the control is resolved from before any tree building takes place.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetMasterRoleEntry.ascx";
            if ((global::ASP.nusercontrols_nptemelset_budget_budgetmasterroleentry_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_budget_budgetmasterroleentry_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx __BuildControlUserRoles() {
            global::ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx();
            this.UserRoles = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserRoles";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetmasterroleentry_ascx __ctrl) {
            global::ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlUserRoles();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    internal class FastObjectFactory_app_web_budgetmasterroleentry_ascx_11d21b9 {
        
        private FastObjectFactory_app_web_budgetmasterroleentry_ascx_11d21b9() {
        }
        
        /// <summary>
        /// Returns a new instance of the control each time it is called.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_budget_budgetmasterroleentry_ascx() {
            return new ASP.nusercontrols_nptemelset_budget_budgetmasterroleentry_ascx();
        }
    }
}
