namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_login_b2bloginright_ascx : global::NUserControls_NPTemelSet_B2B_Login_B2BLoginRight {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_login_b2bloginright_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginRight.ascx";
            if ((ASP.nusercontrols_nptemelset_b2b_login_b2bloginright_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_b2b_login_b2bloginright_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllbLoginRightTitle() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lbLoginRightTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbLoginRightTitle";
            @__ctrl.Text = "[Right Title]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlRightContent() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlRightContent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlRightContent";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpnlRightContent));
            return @__ctrl;
        }
        
        // Writes Content when the panel renders, so a value set after load still shows.
        private void @__RenderpnlRightContent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write(Content);
            @__w.Write(" \r\n            ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_b2b_login_b2bloginright_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n    <tr>\r\n        <td style=\"text-align: center; padding-top: 5px; padding-bottom: 5px;\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControllbLoginRightTitle());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"text-align: left;  padding-bottom: 5px;\">\r\n            "));
            @__parser.AddParsedSubObject(this.@__BuildControlpnlRightContent());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
