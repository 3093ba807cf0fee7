namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_print_querydesign_ascx : global::NUserControls_NPTemelSet_Design_Print_QueryDesign {
        
        private static bool @__initialized;
        
        protected global::Dorlevel.WEB.UI.Common.DGroup DGroup2;
        
        protected global::Dorlevel.WEB.UI.Common.DGroup DGroup1;
        
        protected global::Dorlevel.WEB.UI.RCLabel lblConstraint;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_print_querydesign_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/Print/QueryDesign.ascx";
            if ((ASP.nusercontrols_nptemelset_design_print_querydesign_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_design_print_querydesign_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel(string id, string uiPOPKey, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (uiPOPKey != null)
                @__ctrl.UIPOPKey = uiPOPKey;
            if (text != null)
                @__ctrl.Text = text;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup(string id, string groupCaption, string description, System.Web.UI.BuildTemplateMethod inner) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Visible = true;
            @__ctrl.GroupCaption = groupCaption;
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Description = description;
            @__ctrl.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(inner);
            return @__ctrl;
        }
        
        /// <summary>One two-column form row: caption cell, then the editor cell.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__AddRow(System.Web.UI.IParserAccessor @__parser, System.Web.UI.Control caption, System.Web.UI.Control editor) {
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td colspan =\"2\">\r\n                                        "));
            @__parser.AddParsedSubObject(caption);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan =\"2\">\r\n                                        "));
            @__parser.AddParsedSubObject(editor);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContainerPanel3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblConstraint = this.@__BuildControlRCLabel("lblConstraint", "DesignType", null);
            this.rcteDocType = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteDocType.ApplyStyleSheetSkin(this.Page);
            this.rcteDocType.ID = "rcteDocType";
            this.rcteDocType.UIPOPKey = "DesignType";
            this.rcteDocType.ReadOnly = true;
            this.rcteSelectedDesign = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteSelectedDesign.ApplyStyleSheetSkin(this.Page);
            this.rcteSelectedDesign.ID = "rcteSelectedDesign";
            this.rcteSelectedDesign.UIPOPKey = "SelectedDesign";
            this.rcteSelectedDesign.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            this.rccbPrinterCode = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbPrinterCode.ApplyStyleSheetSkin(this.Page);
            this.rccbPrinterCode.ID = "rccbPrinterCode";
            this.cbPrintPreview = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbPrintPreview.ApplyStyleSheetSkin(this.Page);
            this.cbPrintPreview.ID = "cbPrintPreview";
            this.cbPrintPreview.Enabled = false;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table>"));
            @__AddRow(@__parser, this.lblConstraint, this.rcteDocType);
            @__AddRow(@__parser, this.@__BuildControlRCLabel("RCLabel1", null, "Varsayılan Dizayn"), this.rcteSelectedDesign);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <tr><td style =\"width:120px\"></td><td></td><td></td><td></td></tr>\r\n                                "));
            @__AddRow(@__parser, this.@__BuildControlRCLabel("RCLabel3", null, "Yazıcı Listesi"), this.rccbPrinterCode);
            @__AddRow(@__parser, this.@__BuildControlRCLabel("RCLabel4", null, "Baskı Önizleme"), this.cbPrintPreview);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </table>\r\n                         "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCImgButton(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = buttonType;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContainerPanel1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.RCRadioButtonList1 = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCRadioButtonList1.ApplyStyleSheetSkin(this.Page);
            this.RCRadioButtonList1.ID = "RCRadioButtonList1";
            this.RCRadioButtonList1.RepeatColumns = 4;
            this.RCIBCancel = this.@__BuildControlRCImgButton("RCIBCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel);
            this.RCIBOK = this.@__BuildControlRCImgButton("RCIBOK", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n                                    <td colspan =\"4\">\r\n                                        "));
            @__parser.AddParsedSubObject(this.RCRadioButtonList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                        <td colspan = \"2\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.RCIBCancel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan = \"2\" style =\"width:120px\">\r\n                                            "));
            @__parser.AddParsedSubObject(this.RCIBOK);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                            </table>\r\n                         "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__container) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__container));
            this.DGroup2 = this.@__BuildControlDGroup("DGroup2", "Dizayn Sorgulama Ekranı", "Seçilen 'Evrak tipini' ve 'Modül Dizaynları' bölümünden atanmış 'Varsayılan Dizayn' ı gösterir.", new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContainerPanel3));
            this.DGroup2.InnerPanel.ID = "ContainerPanel3";
            @__parser.AddParsedSubObject(this.DGroup2);
            this.DGroup1 = this.@__BuildControlDGroup("DGroup1", "Belge Tipinde Dizaynlar", "Belgeye Tipinde Tasarlanmış dizaynların listesi. Varsayılan dizaynınız yoksa ya da Seçili belgenizi farklı bir dizayn ile basmak isterseniz, bu kısımdan yeni dizaynınızı seçmelisiniz.", new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContainerPanel1));
            this.DGroup1.InnerPanel.ID = "ContainerPanel1";
            @__parser.AddParsedSubObject(this.DGroup1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_design_print_querydesign_ascx @__ctrl) {
            this.UpdatePanel1 = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent));
            this.UpdatePanel1.ID = "UpdatePanel1";
            this.UpdatePanel1.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.UpdatePanel1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
