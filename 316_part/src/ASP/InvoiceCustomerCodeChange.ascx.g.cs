namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_operations_invoicecustomercodechange_ascx : global::InvoiceCustomerCodeChange {
        
        private static bool @__initialized;
        
        protected global::System.Web.UI.UpdatePanel upQuo;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trDocNumber;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trCustCode;
        
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trNCDCA;
        
        protected global::Dorlevel.WEB.UI.RCLabel lblDocNumber;
        
        protected global::Dorlevel.WEB.UI.RCLabel lblCustCode;
        
        protected global::Dorlevel.WEB.UI.RCLabel lblNotChangeDelCurrAcc;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_operations_invoicecustomercodechange_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceCustomerCodeChange.ascx";
            if ((ASP.nusercontrols_nptemelset_invoice_operations_invoicecustomercodechange_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_invoice_operations_invoicecustomercodechange_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel(string id, string uiPOPKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }
        
        /// <summary>A row of the form: its caption cell and the cell (spanning the rest) of its editors.</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlRow(string id, System.Web.UI.Control caption, int colSpan, params System.Web.UI.Control[] editors) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__ctrl.ID = id;
            global::System.Web.UI.HtmlControls.HtmlTableCell captionCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            captionCell.Controls.Add(caption);
            @__ctrl.Cells.Add(captionCell);
            for (int i = 0; i < editors.Length; i++) {
                global::System.Web.UI.HtmlControls.HtmlTableCell editorCell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
                if (i == 0) {
                    editorCell.Align = "left";
                    if (colSpan > 1)
                        editorCell.ColSpan = colSpan;
                }
                editorCell.Controls.Add(editors[i]);
                @__ctrl.Cells.Add(editorCell);
            }
            return @__ctrl;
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
        private void @__BuildControldInner(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblDocNumber = this.@__BuildControlRCLabel("lblDocNumber", "DocumentNumber");
            this.txtDocNumber = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.txtDocNumber.ApplyStyleSheetSkin(this.Page);
            this.txtDocNumber.ID = "txtDocNumber";
            this.txtDocNumber.AutoPostBack = false;
            this.txtDocNumber.Enabled = false;
            this.txtDocNumber.UIPOPKey = "DocumentNumber";
            this.txtDocNumber.StringCompletion = true;
            this.trDocNumber = @__BuildControlRow("trDocNumber", this.lblDocNumber, 2, this.txtDocNumber);
            
            this.lblCustCode = this.@__BuildControlRCLabel("lblCustCode", "CustomerCode");
            this.txtCustCode = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustCode.ApplyStyleSheetSkin(this.Page);
            this.txtCustCode.ID = "txtCustCode";
            this.txtCustCode.UIPOPKey = "CustomerCode";
            this.txtCustCode.Enabled = true;
            this.txtCustCode.DescriptionObjID = "txtChangeCustName";
            this.txtChangeCustName = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtChangeCustName.ApplyStyleSheetSkin(this.Page);
            this.txtChangeCustName.ID = "txtChangeCustName";
            this.txtChangeCustName.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            this.trCustCode = @__BuildControlRow("trCustCode", this.lblCustCode, 1, this.txtCustCode, this.txtChangeCustName);
            
            this.lblNotChangeDelCurrAcc = this.@__BuildControlRCLabel("lblNotChangeDelCurrAcc", "NotChangeDeliveryCurrentAccount");
            this.chkNotChangeDelCurrAcc = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkNotChangeDelCurrAcc.ApplyStyleSheetSkin(this.Page);
            this.chkNotChangeDelCurrAcc.ID = "chkNotChangeDelCurrAcc";
            this.chkNotChangeDelCurrAcc.UIPOPKey = "NotChangeDeliveryCurrentAccount";
            this.trNCDCA = @__BuildControlRow("trNCDCA", this.lblNotChangeDelCurrAcc, 2, this.chkNotChangeDelCurrAcc);
            
            this.btnOk = this.@__BuildControlRCImgButton("btnOk", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK);
            this.btnCancel = this.@__BuildControlRCImgButton("btnCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        "));
            @__parser.AddParsedSubObject(this.trDocNumber);
            @__parser.AddParsedSubObject(this.trCustCode);
            @__parser.AddParsedSubObject(this.trNCDCA);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td align=\"right\">\r\n                                "));
            @__parser.AddParsedSubObject(this.btnOk);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("   \r\n                            </td>\r\n                            <td align=\"left\">\r\n                                "));
            @__parser.AddParsedSubObject(this.btnCancel);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent(System.Web.UI.Control @__container) {
            this.d = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.d.TemplateControl = this;
            this.d.ApplyStyleSheetSkin(this.Page);
            this.d.ID = "d";
            this.d.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.d.GroupCaption = "test";
            this.d.ImageURL = "~/NImages/Invoice/kod_degisikligi_dgroup.png";
            this.d.Description = "Kaydedilmiş belgenin cari kodu değiştirilir";
            this.d.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            this.d.InnerPanel.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControldInner));
            ((System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.d);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_invoice_operations_invoicecustomercodechange_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            this.upQuo = new System.Web.UI.UpdatePanel();
            this.upQuo.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent));
            this.upQuo.ID = "upQuo";
            this.upQuo.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            @__parser.AddParsedSubObject(this.upQuo);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
