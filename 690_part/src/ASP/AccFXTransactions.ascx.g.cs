namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NUserControls/NPTemelSet/Customer/AccFXTransactions.ascx, built from its markup: the account
    /// code hidden field, the language bag and the data list of the account's currency totals. The header row takes the
    /// captions the code-behind keeps; each item row shows the currency type (starred for the company's currency), its
    /// name and the debit and credit totals.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_accfxtransactions_ascx : global::NUserControls_NPTemelSet_Customer_AccFXTransactions {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_accfxtransactions_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccFXTransactions.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeader(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__header = new System.Web.UI.DataBoundLiteralControl(5, 4);
            @__header.SetStaticString(0, "<table cellpadding=\"5px\" cellspacing=\"0\"><tr class=\"DataList\"><th>");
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
            System.Web.UI.DataBoundLiteralControl @__item = new System.Web.UI.DataBoundLiteralControl(6, 5);
            @__item.SetStaticString(0, "<tr class=\"DataListItem\"><td>&nbsp;");
            @__item.SetStaticString(1, " ");
            @__item.SetStaticString(2, "</td><td>&nbsp;");
            @__item.SetStaticString(3, "</td><td style=\"text-align: right; font-weight: bold; color: Red\">&nbsp;");
            @__item.SetStaticString(4, "</td><td style=\"text-align: right; font-weight: bold; color: Green\">&nbsp;");
            @__item.SetStaticString(5, "</td></tr>");
            @__item.DataBinding += new System.EventHandler(this.@__DataBindingItem);
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__item);
        }
        
        private void @__DataBindingItem(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.DataListItem Container = ((System.Web.UI.WebControls.DataListItem)(@__target.BindingContainer));
            System.Data.DataRow @__row = ((System.Data.DataRowView)Container.DataItem).Row;
            @__target.SetDataBoundString(0, System.Convert.ToString(@__row["DOVIZ_TURU"], System.Globalization.CultureInfo.CurrentCulture));
            @__target.SetDataBoundString(1, CompanyFXType == (byte)@__row["DOVIZ_TURU"] ? "*" : "");
            @__target.SetDataBoundString(2, System.Convert.ToString(@__row["DOVIZ_ISIM"], System.Globalization.CultureInfo.CurrentCulture));
            @__target.SetDataBoundString(3, GetDoubleValueAsString(@__row["BORC"]));
            @__target.SetDataBoundString(4, GetDoubleValueAsString(@__row["ALACAK"]));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooter(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_customer_accfxtransactions_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.hfAccountCode = new System.Web.UI.WebControls.HiddenField();
            this.hfAccountCode.ID = "hfAccountCode";
            @__parser.AddParsedSubObject(this.hfAccountCode);
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<div style=\"padding: 5px;\">"));
            this.CustFXTransactions = new System.Web.UI.WebControls.DataList();
            this.CustFXTransactions.ID = "CustFXTransactions";
            this.CustFXTransactions.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeader));
            this.CustFXTransactions.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlItem));
            this.CustFXTransactions.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlFooter));
            @__parser.AddParsedSubObject(this.CustFXTransactions);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
