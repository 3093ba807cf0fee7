namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Common/RCCopyTemplate.ascx, built from its markup (585_part/src/RCCopyTemplate.ascx).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_common_rccopytemplate_ascx : global::NUserControls_NPTemelSet_Common_RCCopyTemplate {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_common_rccopytemplate_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Common/RCCopyTemplate.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRCLangExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangExt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLangExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlRcCopiedCodelbl() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.RcCopiedCodelbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcCopiedCodelbl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel __BuildControlRcCopiedCodeTxt() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.RcCopiedCodeTxt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcCopiedCodeTxt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblKod() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblKod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKod";
            @__ctrl.UIPOPKey = "TemplateCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltxtkod() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtkod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtkod";
            @__ctrl.UIPOPKey = "TemplateCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblAd() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblAd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAd";
            @__ctrl.UIPOPKey = "TemplateName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlTxtAd() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.TxtAd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TxtAd";
            @__ctrl.UIPOPKey = "TemplateName";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 200px");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlRCImgCancel() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCImgCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCImgCancel";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/back_16x16.png";
            @__ctrl.Text = "İleri";
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildControlRCImgOk() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCImgOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCImgOk";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = "~/NImages/NButtons/ok_16x16.png";
            @__ctrl.Text = "İleri";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n            <table style=\"width: 99%\">\n                <tr>\n                    <td style=\"width: 150px\">\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlRcCopiedCodelbl());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlRcCopiedCodeTxt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n                \n                <tr>\n                    <td style=\"width: 150px\">\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControllblKod());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControltxtkod());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n                <tr>\n                    <td style=\"width: 150px\">\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControllblAd());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlTxtAd());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n                <tr>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlRCImgCancel());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                    <td>\n                        "));
            @__parser.AddParsedSubObject(this.__BuildControlRCImgOk());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n                    </td>\n                </tr>\n            </table>\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlDGMInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMInfo";
            @__ctrl.GroupCaption = "Değer Tanımalam";
            @__ctrl.Description = "denem";
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_common_rccopytemplate_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlRCLangExt());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            @__parser.AddParsedSubObject(this.__BuildControlDGMInfo());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
