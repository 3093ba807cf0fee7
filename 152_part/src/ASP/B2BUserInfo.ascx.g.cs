namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Lorlato/B2B/B2BUserInfo.ascx, built from its markup: the user name and
    /// customer code labels in one table row.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_lorlato_b2b_b2buserinfo_ascx : global::Customization_Lorlato_B2B_B2BUserInfo {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_lorlato_b2b_b2buserinfo_ascx() {
            this.AppRelativeVirtualPath = "~/Customization/Lorlato/B2B/B2BUserInfo.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label @__BuildLabel(string id) {
            Label @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_lorlato_b2b_b2buserinfo_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.lblUsr = this.@__BuildLabel("lblUsr");
            this.lblCustCode = this.@__BuildLabel("lblCustCode");
            @__parser.AddParsedSubObject(new LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            Kullanıcı Adı :\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.lblUsr);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n        <td>\r\n            &nbsp;|&nbsp;\r\n        </td>\r\n        <td>\r\n            Müşteri Kodu :\r\n        </td>\r\n        <td>\r\n            "));
            @__parser.AddParsedSubObject(this.lblCustCode);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
