namespace ASP
{
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_popups_script_ascx : global::NUserControls_NPTemelSet_Design_Popups_Script
    {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_popups_script_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Popups/Script.ascx";
            if ((global::ASP.nusercontrols_nptemelset_design_popups_script_ascx.@__initialized == false))
            {
                global::ASP.nusercontrols_nptemelset_design_popups_script_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRClblScript()
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RClblScript = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RClblScript";
            @__ctrl.Text = "Script Cümlesi Giriniz";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__BuildControlRCMLEScript()
        {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCMLEScript = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCMLEScript";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(200D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                   "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlRClblScript();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl2 = this.@__BuildControlRCMLEScript();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n           \r\n            \r\n        </table>\r\n                           \r\n "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl)
        {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup2()
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGroup2";
            @__ctrl.Visible = true;
            @__ctrl.BodyCellStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_design_popups_script_ascx @__ctrl)
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlDGroup2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
