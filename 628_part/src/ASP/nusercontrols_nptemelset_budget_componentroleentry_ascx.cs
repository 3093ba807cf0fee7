namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/ComponentRoleEntry.ascx: the component's user role entry
    /// (BudgetUserRoleEntryBase), its only control.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_componentroleentry_ascx : global::NUserControls_NPTemelSet_Budget_ComponentRoleEntry {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_componentroleentry_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/ComponentRoleEntry.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_componentroleentry_ascx @__ctrl) {
            global::ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx @__ctrl1 = new global::ASP.nusercontrols_nptemelset_budget_budgetuserroleentrybase_ascx();
            // The field is set first, so it refers to the same child that is added to the tree
            // below.
            this.UserRoles = @__ctrl1;
            // The child is tied to this page before its ID is set and before it joins the control
            // tree.
            @__ctrl1.InitializeAsUserControl(this.Page);
            @__ctrl1.ID = "UserRoles";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Base setup runs first, then the child is built into this control.
            this.@__BuildControlTree(this);
        }
    }
}
