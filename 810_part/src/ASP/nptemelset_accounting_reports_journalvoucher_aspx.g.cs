namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/Accounting/Reports/JournalVoucher.aspx, built from its markup: on the Filtering
    /// master, the first general filter in cphCustom1, the second general filter and the "new page with new voucher
    /// number" option in cphCustom2.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_reports_journalvoucher_aspx : global::NPTemelSet_Accounting_Reports_JournalVoucher, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_reports_journalvoucher_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/Reports/JournalVoucher.aspx";
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx @__filter = new global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx();
            this.filterGeneral1 = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "filterGeneral1";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__filter);
        }

        private void __BuildControlContent2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx @__filter = new global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx();
            this.filterGeneral2 = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "filterGeneral2";
            @__parser.AddParsedSubObject(@__filter);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td style=\"width: 11px\">\r\n            </td>\r\n            <td align=\"left\" style=\"width: 253px\">\r\n                "));
            global::Dorlevel.WEB.UI.RCLabel @__label = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbNewPageWithNewVoucherNo = @__label;
            @__label.ApplyStyleSheetSkin(this.Page);
            @__label.ID = "rclbNewPageWithNewVoucherNo";
            @__label.Text = "[Değişen Fiş Numarasında Sayfa Atlansın]";
            @__label.UIPOPKey = "NewPageWithNewVoucherNo";
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__check = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbNewPageWithNewVoucherNo = @__check;
            @__check.ApplyStyleSheetSkin(this.Page);
            @__check.ID = "rcchbNewPageWithNewVoucherNo";
            @__check.UIPOPKey = "NewPageWithNewVoucherNo";
            @__parser.AddParsedSubObject(@__check);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }

        private void __BuildControlTree(nptemelset_accounting_reports_journalvoucher_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "[Muhasebe Yevmiye Fişi]";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
