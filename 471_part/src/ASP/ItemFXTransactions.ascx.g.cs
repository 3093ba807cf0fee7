namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Inventory/ItemFXTransactions.ascx, built from its markup: the item
    /// code hidden field and the data list of the item's currency totals. The header row takes the captions the
    /// code-behind keeps; each item row shows the currency type, its name and the in and out totals.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_itemfxtransactions_ascx : global::NUserControls_NPTemelSet_Inventory_ItemFXTransactions {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_itemfxtransactions_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemFXTransactions.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeader(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__header = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__header.SetStaticString(0, "<table cellpadding=\"5px\" cellspacing=\"0\" width=\"100%\"><tr class=\"DataList\"><th>");
            @__header.SetStaticString(1, "</th><th>");
            @__header.SetStaticString(2, "</th><th>");
            @__header.SetStaticString(3, "</th><th>");
            @__header.SetStaticString(4, "</th></tr>");
            @__header.DataBinding += new System.EventHandler(this.@__DataBindingHeader);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__header);
        }
        
        private void @__DataBindingHeader(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            @__target.SetDataBoundString(0, System.Convert.ToString(this.LangResFXType, System.Globalization.CultureInfo.CurrentCulture));
            @__target.SetDataBoundString(1, System.Convert.ToString(this.LangResFXName, System.Globalization.CultureInfo.CurrentCulture));
            @__target.SetDataBoundString(2, System.Convert.ToString(this.LangResDebitTotal, System.Globalization.CultureInfo.CurrentCulture));
            @__target.SetDataBoundString(3, System.Convert.ToString(this.LangResCreditTotal, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItem(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__item = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__item.SetStaticString(0, "<tr class=\"DataListItem\"><td>");
            @__item.SetStaticString(1, "&nbsp;</td><td>");
            @__item.SetStaticString(2, "&nbsp;</td><td style=\"text-align: right; font-weight: bold; color: Red\">");
            @__item.SetStaticString(3, "&nbsp;</td><td style=\"text-align: right; font-weight: bold; color: Green\">");
            @__item.SetStaticString(4, "&nbsp;</td></tr>");
            @__item.DataBinding += new System.EventHandler(this.@__DataBindingItem);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__item);
        }
        
        private void @__DataBindingItem(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__target.BindingContainer));
            System.Data.DataRow @__row = ((System.Data.DataRowView)Container.DataItem).Row;
            @__target.SetDataBoundString(0, System.Convert.ToString(@__row["DOVIZ_TURU"], System.Globalization.CultureInfo.CurrentCulture));
            @__target.SetDataBoundString(1, System.Convert.ToString(@__row["DOVIZ_ISIM"], System.Globalization.CultureInfo.CurrentCulture));
            @__target.SetDataBoundString(2, GetDoubleValueAsString(@__row["TOPLAM_GIRIS"]));
            @__target.SetDataBoundString(3, GetDoubleValueAsString(@__row["TOPLAM_CIKIS"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooter(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_inventory_itemfxtransactions_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.hfItemCode = new System.Web.UI.WebControls.HiddenField();
            this.hfItemCode.ID = "hfItemCode";
            @__parser.AddParsedSubObject(this.hfItemCode);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div style=\"padding: 5px;\">"));
            this.ItemFXTransactions = new System.Web.UI.WebControls.DataList();
            this.ItemFXTransactions.ID = "ItemFXTransactions";
            this.ItemFXTransactions.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeader));
            this.ItemFXTransactions.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlItem));
            this.ItemFXTransactions.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlFooter));
            @__parser.AddParsedSubObject(this.ItemFXTransactions);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
