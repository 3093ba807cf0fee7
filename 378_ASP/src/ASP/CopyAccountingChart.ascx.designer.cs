public partial class NUserControls_NPTemelSet_Accounting_CopyAccountingChart {

    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCompany;

    protected global::Dorlevel.WEB.UI.Editors.RCComboBox rccbCompanies;

    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgCopy;

    protected global::Dorlevel.WEB.UI.Common.RCImgButton rcimgCancel;

    protected global::Dorlevel.WEB.UI.Common.DGroup rcdgCopy;

    protected global::System.Web.UI.UpdatePanel upCopyAccChart;
}

namespace ASP {
    
    
    /// <summary>
    /// nusercontrols_nptemelset_accounting_copyaccountingchart_ascx class.
    /// </summary>
    public class nusercontrols_nptemelset_accounting_copyaccountingchart_ascx : global::NUserControls_NPTemelSet_Accounting_CopyAccountingChart {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        public nusercontrols_nptemelset_accounting_copyaccountingchart_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/CopyAccountingChart.ascx";
            if (!__initialized) {
                __stringResource = this.ReadStringResource();
                __initialized = true;
            }
        }
        
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "LangBag";
            return __ctrl;
        }
        
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCompany() {
            global::Dorlevel.WEB.UI.RCLabel __ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCompany = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rclbCompany";
            return __ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCComboBox __BuildControlrccbCompanies() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox __ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbCompanies = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rccbCompanies";
            return __ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlrcimgCopy() {
            global::Dorlevel.WEB.UI.Common.RCImgButton __ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgCopy = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcimgCopy";
            __ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.CoreNew;
            ((global::Infragistics.WebUI.WebControls.Buttons.WebButtonBase)(__ctrl)).Text = "Kopyala";
            return __ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlrcimgCancel() {
            global::Dorlevel.WEB.UI.Common.RCImgButton __ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgCancel = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcimgCancel";
            __ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Close;
            ((global::Infragistics.WebUI.WebControls.Buttons.WebButtonBase)(__ctrl)).Text = "Kopyala";
            return __ctrl;
        }
        
        private void __BuildControl__control4(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n   " +
                            "                     <tr>\r\n                            <td style=\"width: 100px;" +
                            "\">\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControlrclbCompany());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                    " +
                            "            "));
            __parser.AddParsedSubObject(this.__BuildControlrccbCompanies());
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 298, true));
            __parser.AddParsedSubObject(this.__BuildControlrcimgCopy());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControlrcimgCancel());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                 " +
                            "   </table>\r\n                "));
        }
        
        private void __BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgCopy() {
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgCopy = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rcdgCopy";
            __ctrl.GroupCaption = "[]";
            __ctrl.ImageURL = "";
            ((global::System.Web.UI.WebControls.WebControl)(__ctrl)).Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control3(__ctrl.InnerPanel);
            return __ctrl;
        }
        
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(this.__BuildControlLangBag());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            __parser.AddParsedSubObject(this.__BuildControlrcdgCopy());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupCopyAccChart() {
            global::System.Web.UI.UpdatePanel __ctrl = new global::System.Web.UI.UpdatePanel();
            this.upCopyAccChart = __ctrl;
            __ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ID = "upCopyAccChart";
            return __ctrl;
        }
        
        private void __BuildControlTree(nusercontrols_nptemelset_accounting_copyaccountingchart_ascx __ctrl) {
            global::System.Web.UI.UpdatePanel __panel = this.__BuildControlupCopyAccChart();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__panel);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
