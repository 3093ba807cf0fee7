namespace ASP {

    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CRM/CrmComplaintTracingWithStok.ascx (no markup in the repo;
    /// built from the code-behind's fields): the tracing type combo with its eight types in the order of
    /// ComplaintTracingType (values 0..7), and one panel a type, each with its code editor and, for the coded
    /// types, the lookup description the editor fills (DescriptionObjID).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx : global::NUserControls_NPTemelSet_CRM_CrmComplaintTracingWithStok {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CrmComplaintTracingWithStok.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildPanel(string panelID, global::Dorlevel.WEB.UI.Editors.RCTextEdit editor, string editorID, string popKey, global::Dorlevel.WEB.UI.Common.RCLookUpDesc desc, string descID) {
            global::System.Web.UI.WebControls.Panel @__ctrl = new global::System.Web.UI.WebControls.Panel();
            @__ctrl.ID = panelID;
            editor.ApplyStyleSheetSkin(this.Page);
            editor.ID = editorID;
            @__ctrl.Controls.Add(editor);
            if (desc != null) {
                editor.UIPOPKey = popKey;
                editor.DescriptionObjID = descID;
                desc.ApplyStyleSheetSkin(this.Page);
                desc.ID = descID;
                desc.UIPOPKey = popKey;
                @__ctrl.Controls.Add(new global::System.Web.UI.LiteralControl("&nbsp;"));
                @__ctrl.Controls.Add(desc);
            }
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_crm_crmcomplainttracingwithstok_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langEx = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langEx.ID = "langEx";
            @__parser.AddParsedSubObject(this.langEx);
            this.lbComplaintTracingType = new global::Dorlevel.WEB.UI.RCLabel();
            this.lbComplaintTracingType.ApplyStyleSheetSkin(this.Page);
            this.lbComplaintTracingType.ID = "lbComplaintTracingType";
            this.lbComplaintTracingType.UIPOPKey = "ComplaintTracingType";
            this.comboComplaintTracingType = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.comboComplaintTracingType.ApplyStyleSheetSkin(this.Page);
            this.comboComplaintTracingType.ID = "comboComplaintTracingType";
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Yok", "0"));
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Stok Kodu", "1"));
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Kod 1", "2"));
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Kod 2", "3"));
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Kod 3", "4"));
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Kod 4", "5"));
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Kod 5", "6"));
            this.comboComplaintTracingType.Items.Add(new global::System.Web.UI.WebControls.ListItem("Grup Kodu", "7"));
            this.lbComplaintTracinCode = new global::Dorlevel.WEB.UI.RCLabel();
            this.lbComplaintTracinCode.ApplyStyleSheetSkin(this.Page);
            this.lbComplaintTracinCode.ID = "lbComplaintTracinCode";
            this.lbComplaintTracinCode.UIPOPKey = "ComplaintTracingCode";
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <th align=\"left\">"));
            @__parser.AddParsedSubObject(this.lbComplaintTracingType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</th>\r\n        <td>"));
            @__parser.AddParsedSubObject(this.comboComplaintTracingType);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n    <tr>\r\n        <th align=\"left\">"));
            @__parser.AddParsedSubObject(this.lbComplaintTracinCode);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</th>\r\n        <td>"));
            this.etNone = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.etNone.Enabled = false;
            this.pnlNone = this.@__BuildPanel("pnlNone", this.etNone, "etNone", null, null, null);
            @__parser.AddParsedSubObject(this.pnlNone);
            this.teInventoryCode = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.lblTracingTypeInventoryCodeExp = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.pnlInventoryCode = this.@__BuildPanel("pnlInventoryCode", this.teInventoryCode, "teInventoryCode", "ComplaintTracingCodeInventoryCode", this.lblTracingTypeInventoryCodeExp, "lblTracingTypeInventoryCodeExp");
            @__parser.AddParsedSubObject(this.pnlInventoryCode);
            this.teCode1 = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.lblTracingTypeCode1Exp = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.pnlCode1 = this.@__BuildPanel("pnlCode1", this.teCode1, "teCode1", "ComplaintTracingCodeReportCode1", this.lblTracingTypeCode1Exp, "lblTracingTypeCode1Exp");
            @__parser.AddParsedSubObject(this.pnlCode1);
            this.teCode2 = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.lblTracingTypeCode2Exp = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.pnlCode2 = this.@__BuildPanel("pnlCode2", this.teCode2, "teCode2", "ComplaintTracingCodeReportCode2", this.lblTracingTypeCode2Exp, "lblTracingTypeCode2Exp");
            @__parser.AddParsedSubObject(this.pnlCode2);
            this.teCode3 = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.lblTracingTypeCode3Exp = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.pnlCode3 = this.@__BuildPanel("pnlCode3", this.teCode3, "teCode3", "ComplaintTracingCodeReportCode3", this.lblTracingTypeCode3Exp, "lblTracingTypeCode3Exp");
            @__parser.AddParsedSubObject(this.pnlCode3);
            this.teCode4 = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.lblTracingTypeCode4Exp = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.pnlCode4 = this.@__BuildPanel("pnlCode4", this.teCode4, "teCode4", "ComplaintTracingCodeReportCode4", this.lblTracingTypeCode4Exp, "lblTracingTypeCode4Exp");
            @__parser.AddParsedSubObject(this.pnlCode4);
            this.teCode5 = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.lblTracingTypeCode5Exp = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.pnlCode5 = this.@__BuildPanel("pnlCode5", this.teCode5, "teCode5", "ComplaintTracingCodeReportCode5", this.lblTracingTypeCode5Exp, "lblTracingTypeCode5Exp");
            @__parser.AddParsedSubObject(this.pnlCode5);
            this.teGroupCode = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.lblTracingTypeGroupCodeExp = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.pnlGroupCode = this.@__BuildPanel("pnlGroupCode", this.teGroupCode, "teGroupCode", "ComplaintTracingCodeGroupCode", this.lblTracingTypeGroupCodeExp, "lblTracingTypeGroupCodeExp");
            @__parser.AddParsedSubObject(this.pnlGroupCode);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
