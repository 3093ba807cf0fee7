namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/RQ/RQSummary.ascx (no markup in any part): one
    /// caption and one data-aware value a row, for the document number, date, customer and totals.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_rq_rqsummary_ascx : global::RQSummary
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_rq_rqsummary_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/RQ/RQSummary.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlLabel(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T __BuildControlValue<T>(T @__ctrl, string id, string popKey, string dataField) where T : global::Dorlevel.WEB.UI.Common.RCDBLabel
        {
            // The skin is applied first, so the ID, key and data field set after it win over any
            // skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            // Names the column of the bound row this value shows, e.g. BRUTTUTAR for dblblTotal.
            @__ctrl.DataField = dataField;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __AddRow(global::System.Web.UI.IParserAccessor @__parser, global::System.Web.UI.Control label, global::System.Web.UI.Control value)
        {
            // Each row is opening literal, caption cell, value cell, closing literal; the literals
            // must stay paired so every row is well-formed table markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>"));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n        <td>"));
            @__parser.AddParsedSubObject(value);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td>\r\n    </tr>"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_rq_rqsummary_ascx @__ctrl)
        {
            // Each caption and its value share one pop key, e.g. "Total" for rclblTotal and
            // dblblTotal. All twelve fields are set before anything is added to the tree.
            this.rclblDocNumber = this.__BuildControlLabel("rclblDocNumber", "DocumentNumber");
            this.dblblDocNumber = this.__BuildControlValue(new global::Dorlevel.WEB.UI.Common.RCDBLabel(), "dblblDocNumber", "DocumentNumber", "FATIRS_NO");
            this.rclblDate = this.__BuildControlLabel("rclblDate", "Date");
            this.dblblDate = this.__BuildControlValue(new global::Dorlevel.WEB.UI.Common.RCDBLabel(), "dblblDate", "Date", "TARIH");
            this.rclblCustCode = this.__BuildControlLabel("rclblCustCode", "CustomerId");
            this.dblblCustCode = this.__BuildControlValue(new global::Dorlevel.WEB.UI.Common.RCDBLabel(), "dblblCustCode", "CustomerId", "CARI_KODU");
            this.rclblTotal = this.__BuildControlLabel("rclblTotal", "Total");
            // The totals need RCDBNumberLabel: the fields are declared with that type, so passing
            // a plain RCDBLabel would not compile.
            this.dblblTotal = this.__BuildControlValue(new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel(), "dblblTotal", "Total", "BRUTTUTAR");
            this.rclblVAT = this.__BuildControlLabel("rclblVAT", "VAT");
            this.dblblVAT = this.__BuildControlValue(new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel(), "dblblVAT", "VAT", "KDV");
            this.rclblFinalTotal = this.__BuildControlLabel("rclblFinalTotal", "FinalTotal");
            this.dblblFinalTotal = this.__BuildControlValue(new global::Dorlevel.WEB.UI.Common.RCDBNumberLabel(), "dblblFinalTotal", "FinalTotal", "GENELTOPLAM");

            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table>"));
            // Rows render in call order, between the opening and closing table literals.
            this.__AddRow(@__parser, this.rclblDocNumber, this.dblblDocNumber);
            this.__AddRow(@__parser, this.rclblDate, this.dblblDate);
            this.__AddRow(@__parser, this.rclblCustCode, this.dblblCustCode);
            this.__AddRow(@__parser, this.rclblTotal, this.dblblTotal);
            this.__AddRow(@__parser, this.rclblVAT, this.dblblVAT);
            this.__AddRow(@__parser, this.rclblFinalTotal, this.dblblFinalTotal);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
