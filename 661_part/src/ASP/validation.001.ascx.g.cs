namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/Errors/validation.001.ascx, built from its markup (661_part/src/validation.001.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_errors_validation_001_ascx : global::UserControls_RCError_Validation001 {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_errors_validation_001_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/Errors/validation.001.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlwarn() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.warn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "warn";
            @__ctrl.ImageUrl = "~/NImages/NWebModal/info.gif";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblExcMessage() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblExcMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblExcMessage";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_errors_validation_001_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table cellspacing=\"10\" cellpadding=\"10\">\n    <tr>\n        <td>\n            "));
            @__parser.AddParsedSubObject(this.__BuildControlwarn());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        </td>\n        <th>\n            "));
            @__parser.AddParsedSubObject(this.__BuildControllblExcMessage());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n        </th>\n    </tr>\n</table>\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
