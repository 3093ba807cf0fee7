namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/BudgetMasterRoleList.ascx: the budget's user role list
    /// (BudgetUserRoleListBase) followed by a line break, as its sibling ComponentRoleList.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetmasterrolelist_ascx : global::NUserControls_NPTemelSet_Budget_BudgetMasterRoleList {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetmasterrolelist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetMasterRoleList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx @__BuildControlUserRoles() {
            global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_budget_budgetuserrolelistbase_ascx();
            // UserRoles is set before the child is initialized, so the field already points at
            // this instance while the child builds its own tree.
            this.UserRoles = @__ctrl;
            // A user control created with new, rather than loaded from its path, builds its own
            // children only once InitializeAsUserControl ties it to this page. Without the call
            // UserRoles would render with no content.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "UserRoles";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetmasterrolelist_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControlUserRoles());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
