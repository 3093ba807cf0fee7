namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPCommon/ReportModule/ListViews.ascx: it builds the views list box of
    /// its markup.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_reportmodule_listviews_ascx : global::NUserControls_NPCommon_ReportModule_ListViews {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_reportmodule_listviews_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPCommon/ReportModule/ListViews.ascx";
            if ((ASP.nusercontrols_npcommon_reportmodule_listviews_ascx.@__initialized == false)) {
                ASP.nusercontrols_npcommon_reportmodule_listviews_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_reportmodule_listviews_ascx @__ctrl) {
            this.lstViews = new global::System.Web.UI.WebControls.ListBox();
            this.lstViews.ApplyStyleSheetSkin(this.Page);
            this.lstViews.ID = "lstViews";
            this.lstViews.Height = new global::System.Web.UI.WebControls.Unit(282D, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.lstViews.Width = new global::System.Web.UI.WebControls.Unit(212D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.lstViews);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
