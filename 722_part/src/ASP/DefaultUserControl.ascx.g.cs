namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPCommon/PageDesigner/DefaultUserControl.ascx, the page designer's web
    /// part control before a user control file is named: its markup is one paragraph of text.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagedesigner_defaultusercontrol_ascx : global::NPCommon_PageDesigner_DefaultUserControl {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pagedesigner_defaultusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageDesigner/DefaultUserControl.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            ((global::System.Web.UI.IParserAccessor)(this)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<p>\r\n    Use Edit mode to change User Control File Name...</p>\r\n"));
        }
    }
}
