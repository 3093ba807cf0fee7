namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceItem.ascx (the enterprise invoice item
    /// entry, beside InvoiceMaster.ascx): the document number and customer code hidden fields, the language bag and the
    /// item group DGIL with the action band actBand.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_enterprise_invoiceitem_ascx : global::InvoiceItem
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_invoice_enterprise_invoiceitem_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceItem.ascx";
        }

        private void __BuildControlInner(global::System.Web.UI.Control @__container)
        {
            this.actBand = new global::Dorlevel.WEB.UI.ActionsBand();
            this.actBand.TemplateControl = this;
            this.actBand.ApplyStyleSheetSkin(this.Page);
            this.actBand.ID = "actBand";
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.CellPadding = 0;
            @__table.CellSpacing = 3;
            @__table.Border = 0;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Controls.Add(this.actBand);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(new global::System.Web.UI.HtmlControls.HtmlTableCell());
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_invoice_enterprise_invoiceitem_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.hdnDocNo = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDocNo.ID = "hdnDocNo";
            @__parser.AddParsedSubObject(this.hdnDocNo);
            this.hdnCustCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCustCode.ID = "hdnCustCode";
            @__parser.AddParsedSubObject(this.hdnCustCode);
            this.RcLangBagExtender = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtender.ID = "RcLangBagExtender";
            @__parser.AddParsedSubObject(this.RcLangBagExtender);
            this.DGIL = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGIL.TemplateControl = this;
            this.DGIL.ApplyStyleSheetSkin(this.Page);
            this.DGIL.ID = "DGIL";
            this.DGIL.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGIL.Description = "";
            this.DGIL.GroupCaption = "Kalem Bilgileri";
            this.DGIL.ImageURL = "~/NImages/Inventory/stok_hareket_kayitlari_16.png";
            this.DGIL.ImagePosition = global::Dorlevel.WEB.UI.Common.DGroup.DGroupImagePosition.Left;
            this.DGIL.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(300);
            this.DGIL.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlInner);
            @__parser.AddParsedSubObject(this.DGIL);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
