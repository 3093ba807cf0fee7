namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceDocumentNumberChange.ascx, built from the fields its code-behind reads, laid out as its sibling InvoiceCopy.ascx (no markup in the repo).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_operations_invoicedocumentnumberchange_ascx : global::InvoiceDocumentNumberChange
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_operations_invoicedocumentnumberchange_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Operations/InvoiceDocumentNumberChange.ascx";
        }

        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangBagExt()
        {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildLabel(string id, string uiPOPKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPOPKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Common.RCImgButton __BuildButton(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType buttonType)
        {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = buttonType;
            ((global::System.Web.UI.WebControls.IButtonControl)(@__ctrl)).CausesValidation = false;
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell __Cell(string align, int colSpan, params global::System.Web.UI.Control[] controls)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (align != null)
                @__cell.Align = align;
            if (colSpan > 1)
                @__cell.ColSpan = colSpan;
            foreach (global::System.Web.UI.Control @__c in controls)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableRow __Row(string id, params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            if (id != null)
                @__row.ID = id;
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__cell in cells)
                @__row.Cells.Add(@__cell);
            return @__row;
        }

        private void __BuildControl__control4(global::System.Web.UI.Control @__ctrl)
        {
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__doc = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.txtDocNumber = @__doc;
            @__doc.ApplyStyleSheetSkin(this.Page);
            @__doc.ID = "txtDocNumber";
            @__doc.AutoPostBack = true;
            @__doc.Enabled = true;
            @__doc.UIPOPKey = "DocumentNumber";
            @__doc.StringCompletion = true;

            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__cust = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustCode = @__cust;
            @__cust.ApplyStyleSheetSkin(this.Page);
            @__cust.ID = "txtCustCode";
            @__cust.UIPOPKey = "CustomerCode";
            @__cust.Enabled = false;
            @__cust.DescriptionObjID = "txtCustName";

            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__name = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCustName = @__name;
            @__name.ApplyStyleSheetSkin(this.Page);
            @__name.ID = "txtCustName";
            @__name.Width = new global::System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);

            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__chk = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkNotChangeDelCurrAcc = @__chk;
            @__chk.ApplyStyleSheetSkin(this.Page);
            @__chk.ID = "chkNotChangeDelCurrAcc";
            @__chk.UIPOPKey = "NotChangeDeliveryCurrentAccount";

            this.btnOk = this.__BuildButton("btnOk", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK);
            this.btnCancel = this.__BuildButton("btnCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel);

            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Rows.Add(this.__Row("trDocNumber",
                this.__Cell(null, 1, this.__BuildLabel("lblDocNumber", "DocumentNumber")),
                this.__Cell("left", 2, @__doc)));
            @__table.Rows.Add(this.__Row("trCustCode",
                this.__Cell(null, 1, this.__BuildLabel("lblCustCode", "CustomerCode")),
                this.__Cell("left", 1, @__cust),
                this.__Cell(null, 1, @__name)));
            @__table.Rows.Add(this.__Row("trNCDCA",
                this.__Cell(null, 1, this.__BuildLabel("lblNotChangeDelCurrAcc", "NotChangeDeliveryCurrentAccount")),
                this.__Cell("left", 2, @__chk)));
            @__table.Rows.Add(this.__Row(null,
                this.__Cell("right", 1, this.btnOk),
                this.__Cell("left", 1, this.btnCancel)));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__table);
        }

        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControld()
        {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.d = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "d";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Numara Değişikliği";
            @__ctrl.Description = "";
            @__ctrl.DescriptionCellStyle.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            return @__ctrl;
        }

        private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControld());
        }

        private global::System.Web.UI.UpdatePanel __BuildControlupQuo()
        {
            global::System.Web.UI.UpdatePanel @__ctrl = new global::System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upQuo";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }

        private void __BuildControlTree(nusercontrols_nptemelset_invoice_operations_invoicedocumentnumberchange_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(this.__BuildControlupQuo());
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
