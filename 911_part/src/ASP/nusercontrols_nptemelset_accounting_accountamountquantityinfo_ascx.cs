namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Accounting/AccountAmountQuantityInfo.ascx: the hidden account code,
    /// the language bag and the dlAmountQuantityInfo list. Its header opens a table with the column captions; each data
    /// item writes twelve month rows (month name, debit, credit and balance amounts, debit, credit and balance
    /// quantities, read from the BOAY_TUTn, ALAY_TUTn, BOAY_MIKn and ALAY_MIKn columns); the footer holds the total
    /// labels the code-behind fills and closes the table.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx : global::NUserControls_NPTemelSet_Accounting_AccountAmountQuantityInfo {
        
        private const string CellStart = "\r\n            <td style=\"text-align: right\">\r\n                ";
        private const string CellEnd = "\r\n            </td>";
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/AccountAmountQuantityInfo.ascx";
        }
        
        /// <summary>
        /// A literal whose text is set when the template's container is data bound (a &lt;%# %&gt; expression).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__Bound(global::System.Func<global::System.Data.DataRowView, string> value) {
            global::System.Web.UI.WebControls.Literal @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.DataBinding += delegate(object sender, global::System.EventArgs e) {
                global::System.Web.UI.Control @__target = (global::System.Web.UI.Control)sender;
                ((global::System.Web.UI.WebControls.Literal)sender).Text = value(((global::System.Web.UI.IDataItemContainer)(@__target.BindingContainer)).DataItem as global::System.Data.DataRowView);
            };
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeader(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Func<global::System.Data.DataRowView, string>[] @__captions = new global::System.Func<global::System.Data.DataRowView, string>[] {
                r => this.LangResMonths, r => this.LangResDebitAmount, r => this.LangResCreditAmount, r => this.LangResBalanceAmount,
                r => this.LangResDebitQuantity, r => this.LangResCreditQuantity, r => this.LangResBalanceQuantity };
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"5px\" cellspacing=\"0\" width=\"100%\">\r\n            <tr class=\"DataList\">"));
            foreach (global::System.Func<global::System.Data.DataRowView, string> @__caption in @__captions) {
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <th>\r\n                    "));
                @__parser.AddParsedSubObject(this.@__Bound(@__caption));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </th>"));
            }
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </tr>\r\n    "));
        }
        
        /// <summary>
        /// Debit minus credit of one month's pair of columns, as the markup computes it from their text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static double @__Balance(global::System.Data.DataRowView row, string debitColumn, string creditColumn) {
            return double.Parse(row.Row[debitColumn].ToString()) - double.Parse(row.Row[creditColumn].ToString());
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItem(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Func<global::System.Data.DataRowView, string>[] @__months = new global::System.Func<global::System.Data.DataRowView, string>[] {
                r => this.LangResJanuary, r => this.LangResFebruary, r => this.LangResMarch, r => this.LangResApril,
                r => this.LangResMay, r => this.LangResJune, r => this.LangResJuly, r => this.LangResAugust,
                r => this.LangResSeptember, r => this.LangResOctober, r => this.LangResNovember, r => this.LangResDecember };
            for (int i = 1; i <= 12; i++) {
                string @__n = i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <tr class=\"DataListItem\">\r\n            <td style=\"font-weight: bold\">\r\n                "));
                @__parser.AddParsedSubObject(this.@__Bound(@__months[i - 1]));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd + CellStart));
                @__parser.AddParsedSubObject(this.@__Bound(r => this.GetDoubleValueAsAmountString(r.Row["BOAY_TUT" + @__n])));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd + CellStart));
                @__parser.AddParsedSubObject(this.@__Bound(r => this.GetDoubleValueAsAmountString(r.Row["ALAY_TUT" + @__n])));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd + CellStart));
                @__parser.AddParsedSubObject(this.@__Bound(r => this.GetDoubleValueAsAmountString(@__Balance(r, "BOAY_TUT" + @__n, "ALAY_TUT" + @__n))));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd + CellStart));
                @__parser.AddParsedSubObject(this.@__Bound(r => this.GetDoubleValueAsQuantityString(r.Row["BOAY_MIK" + @__n])));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd + CellStart));
                @__parser.AddParsedSubObject(this.@__Bound(r => this.GetDoubleValueAsQuantityString(r.Row["ALAY_MIK" + @__n])));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd + CellStart));
                @__parser.AddParsedSubObject(this.@__Bound(r => this.GetDoubleValueAsQuantityString(@__Balance(r, "BOAY_MIK" + @__n, "ALAY_MIK" + @__n))));
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd + "\r\n        </tr>"));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooter(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <tr class=\"DataListItem\">\r\n            <td style=\"font-weight: bold\">\r\n                "));
            @__parser.AddParsedSubObject(this.@__Bound(r => this.LangResTotal));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd));
            foreach (string @__id in new string[] { "rcnlbDebitAmount", "rcnlbCreditAmount", "rcnlbBalanceAmount", "rcnlbDebitQuantity", "rcnlbCreditQuantity", "rcnlbBalanceQuantity" }) {
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <td style=\"text-align: right; font-weight: bold\">\r\n                "));
                global::Dorlevel.WEB.UI.Common.RCDBNumberLabel @__label = new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel();
                @__label.TemplateControl = this;
                @__label.ApplyStyleSheetSkin(this.Page);
                @__label.ID = @__id;
                @__label.Font.Bold = true;
                @__label.Text = "";
                @__parser.AddParsedSubObject(@__label);
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(CellEnd));
            }
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </tr>\r\n        </table>\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_accounting_accountamountquantityinfo_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.hfAccountCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hfAccountCode.ID = "hfAccountCode";
            @__parser.AddParsedSubObject(this.hfAccountCode);
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.dlAmountQuantityInfo = new global::System.Web.UI.WebControls.DataList();
            this.dlAmountQuantityInfo.TemplateControl = this;
            this.dlAmountQuantityInfo.ApplyStyleSheetSkin(this.Page);
            this.dlAmountQuantityInfo.ID = "dlAmountQuantityInfo";
            this.dlAmountQuantityInfo.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.dlAmountQuantityInfo.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeader));
            this.dlAmountQuantityInfo.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlItem));
            this.dlAmountQuantityInfo.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlFooter));
            @__parser.AddParsedSubObject(this.dlAmountQuantityInfo);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
