namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPCommon/ReportModule/ListAllFields.ascx, built from its markup: the one check
    /// box list the code-behind fills with the report's fields.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_reportmodule_listallfields_ascx : global::NUserControls_NPCommon_ReportModule_ListAllFields {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_reportmodule_listallfields_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/ReportModule/ListAllFields.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_reportmodule_listallfields_ascx @__ctrl) {
            this.RCCheckBoxList1 = new global::Dorlevel.WEB.UI.Editors.RCCheckBoxList();
            this.RCCheckBoxList1.TemplateControl = this;
            this.RCCheckBoxList1.ApplyStyleSheetSkin(this.Page);
            this.RCCheckBoxList1.ID = "RCCheckBoxList1";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.RCCheckBoxList1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
