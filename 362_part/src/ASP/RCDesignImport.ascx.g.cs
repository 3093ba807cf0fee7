namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_rcdesignimport_ascx : global::NUserControls_NPTemelSet_Design_RCDesignImport {
        
        private static bool @__initialized;
        
        protected global::Dorlevel.WEB.UI.Common.DGroup DGImport;
        
        protected global::Dorlevel.WEB.UI.Common.RCImgButton RCImgButtonCancel;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_rcdesignimport_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/RCDesignImport.ascx";
            if ((ASP.nusercontrols_nptemelset_design_rcdesignimport_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_design_rcdesignimport_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel(string id) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEdit(string id) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCImgButton(string id, string text, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.ButtonType = buttonType;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlDGImportInner(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCLblFileName = this.@__BuildControlRCLabel("RCLblFileName");
            this.RCTEFileName = this.@__BuildControlRCTextEdit("RCTEFileName");
            this.RCLblDesignName = this.@__BuildControlRCLabel("RCLblDesignName");
            this.RCTEDesignName = this.@__BuildControlRCTextEdit("RCTEDesignName");
            this.RCImgButtonCancel = this.@__BuildControlRCImgButton("RCImgButtonCancel", "İptal", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel);
            this.RCImgButtonCancel.Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, "none");
            this.RCImgButtonOK = this.@__BuildControlRCImgButton("RCImgButtonOK", "YÜKLE", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK);
            this.RCImgButtonOK.Width = new System.Web.UI.WebControls.Unit(128, System.Web.UI.WebControls.UnitType.Pixel);
            this.RCLblInfo = this.@__BuildControlRCLabel("RCLblInfo");
            this.RCLblInfo.Visible = false;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.RCLblFileName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.RCTEFileName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.RCLblDesignName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.RCTEDesignName);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.RCImgButtonCancel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                        "));
            @__parser.AddParsedSubObject(this.RCImgButtonOK);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            "));
            @__parser.AddParsedSubObject(this.RCLblInfo);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_design_rcdesignimport_ascx @__ctrl) {
            this.DGImport = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGImport.TemplateControl = this;
            this.DGImport.ApplyStyleSheetSkin(this.Page);
            this.DGImport.ID = "DGImport";
            this.DGImport.Visible = true;
            this.DGImport.Description = "Dizayn Numarasını rehberden seçebilirsiniz. Dizaynınız belirleyeceğiniz dosya ismi ile 'Dorlevel Kök' dizini altında Dizaynlar klasörüne kaydedilecektir.";
            this.DGImport.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            this.DGImport.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlDGImportInner));
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.DGImport);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
