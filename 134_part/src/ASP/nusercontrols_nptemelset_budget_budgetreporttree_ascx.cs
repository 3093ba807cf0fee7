namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/BudgetReportTree.ascx (no markup in the repo): it builds the
    /// component tree (RCCompTree) that the code-behind fills through DrawTree and DrawTreeByCode.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgetreporttree_ascx : global::NUserControls_BudgetReportTree {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgetreporttree_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetReportTree.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgetreporttree_ascx @__ctrl) {
            this.RCCompTree = new global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
            this.RCCompTree.ID = "RCCompTree";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RCCompTree);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
