namespace ASP
{
    using System.Runtime.CompilerServices;

    [CompilerGlobalScopeAttribute]
    public class nusercontrols_nptemelset_design_print_printerror_ascx : global::NUserControls_NPTemelSet_Design_Print_PrintError {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_print_printerror_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Print/PrintError.ascx";
            if ((global::ASP.nusercontrols_nptemelset_design_print_printerror_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_design_print_printerror_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_design_print_printerror_ascx.__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrcLblTitle() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rcLblTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "rcLblTitle";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrcLblBody() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rcLblBody = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "rcLblBody";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton __BuildControlRCIBOK() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCIBOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "RCIBOK";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.OK;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td align=\"center\" colspan=\"2\">\r\n" +
                        "                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl32;
            __ctrl32 = this.__BuildControlrcLblTitle();
            __parser.AddParsedSubObject(__ctrl32);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colsp" +
                        "an=\"2\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl31;
            __ctrl31 = this.__BuildControlrcLblBody();
            __parser.AddParsedSubObject(__ctrl31);
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 269, true));
            Dorlevel.WEB.UI.Common.RCImgButton __ctrl30;
            __ctrl30 = this.__BuildControlRCIBOK();
            __parser.AddParsedSubObject(__ctrl30);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            return;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGroup1() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Control)(this)).Page);
            @__ctrl.ID = "DGroup1";
            @__ctrl.Visible = true;
            @__ctrl.GroupCaption = "Basım Hata Ekranı";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Description = "Basım Hata Ekranı.";
            this.__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_design_print_printerror_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            Dorlevel.WEB.UI.Common.DGroup __ctrl33;
            __ctrl33 = this.__BuildControlDGroup1();
            __parser.AddParsedSubObject(__ctrl33);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_design_print_printerror_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }

        private static bool __initialized;

        private static object __stringResource;
    }
}
namespace __ASP {
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Hosting;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_printerror_ascx_650f9060 {
        
        private FastObjectFactory_app_web_printerror_ascx_650f9060() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_design_print_printerror_ascx() {
            return new ASP.nusercontrols_nptemelset_design_print_printerror_ascx();
        }
    }
}
