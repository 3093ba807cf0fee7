namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelset/Common/RCTemplateList.ascx, built from its markup (672_part/src/RCTemplateList.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_common_rctemplatelist_ascx : global::NUserControls_RCTemplateList {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_common_rctemplatelist_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelset/Common/RCTemplateList.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlgclm() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.gclm = @__ctrl;
            @__ctrl.ID = "gclm";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_common_rctemplatelist_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table style=\"width: 95%\">\n    <tr>\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlgclm());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n    </tr>\n</table>\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
