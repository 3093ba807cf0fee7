namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Accounting/Reports/ClassicJournalVoucher.aspx, built from its markup: the first
    /// general filter in the Filtering master page's first custom tab; the second general filter and the group of print
    /// options in its second.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_reports_classicjournalvoucher_aspx : global::NPTemelSet_Accounting_Reports_ClassicJournalVoucher, System.Web.SessionState.IRequiresSessionState, System.Web.SessionState.IReadOnlySessionState, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_reports_classicjournalvoucher_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/Reports/ClassicJournalVoucher.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string text, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildCheckBox(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx @__uc = new global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx();
            this.filterGeneral1 = @__uc;
            @__uc.InitializeAsUserControl(this);
            @__uc.ID = "filterGeneral1";
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__uc);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlInner(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.rclbSumLedgerAccount = this.@__BuildLabel("rclbSumLedgerAccount", "[Ana Hesap Toplansın]", "SumLedgerAccount");
            this.rcchbSumLedgerAccount = this.@__BuildCheckBox("rcchbSumLedgerAccount", "SumLedgerAccount");
            this.rclbSumGroupAccounts = this.@__BuildLabel("rclbSumGroupAccounts", "[Grup Hesaplar Toplansın]", "SumGroupAccounts");
            this.rcchbSumGroupAccounts = this.@__BuildCheckBox("rcchbSumGroupAccounts", "SumGroupAccounts");
            this.rclbPrintSubsidiaryAccounts = this.@__BuildLabel("rclbPrintSubsidiaryAccounts", "[Muavin Hesaplar Dökülsün]", "PrintSubsidiaryAccounts");
            this.rcchbPrintSubsidiaryAccounts = this.@__BuildCheckBox("rcchbPrintSubsidiaryAccounts", "PrintSubsidiaryAccounts");
            this.rclbPrintLegalJournalNo = this.@__BuildLabel("rclbPrintLegalJournalNo", "[Resmi Defter No Basılsın]", "PrintLegalJournalNo");
            this.rcchbPrintLegalJournalNo = this.@__BuildCheckBox("rcchbPrintLegalJournalNo", "PrintLegalJournalNo");
            this.rclbTransferReferenceNo = this.@__BuildLabel("rclbTransferReferenceNo", "[Aktarım Ref.No]", "TransferReferenceNo");
            this.rcneTransferReferenceNo = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneTransferReferenceNo.TemplateControl = this;
            this.rcneTransferReferenceNo.ApplyStyleSheetSkin(this);
            this.rcneTransferReferenceNo.ID = "rcneTransferReferenceNo";
            this.rcneTransferReferenceNo.DataMode = (global::Infragistics.WebUI.WebDataInput.NumericDataMode)6;
            this.rcneTransferReferenceNo.UIPOPKey = "TransferReferenceNo";
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td align=\"left\" style=\"width: 152px\">\r\n                            "));
            @__parser.AddParsedSubObject(this.rclbSumLedgerAccount);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.rcchbSumLedgerAccount);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                            "));
            @__parser.AddParsedSubObject(this.rclbSumGroupAccounts);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.rcchbSumGroupAccounts);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                            "));
            @__parser.AddParsedSubObject(this.rclbPrintSubsidiaryAccounts);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.rcchbPrintSubsidiaryAccounts);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                            "));
            @__parser.AddParsedSubObject(this.rclbPrintLegalJournalNo);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.rcchbPrintLegalJournalNo);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td align=\"left\">\r\n                            "));
            @__parser.AddParsedSubObject(this.rclbTransferReferenceNo);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            @__parser.AddParsedSubObject(this.rcneTransferReferenceNo);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx @__uc = new global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx();
            this.filterGeneral2 = @__uc;
            @__uc.InitializeAsUserControl(this);
            @__uc.ID = "filterGeneral2";
            this.dgMain = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgMain.TemplateControl = this;
            this.dgMain.ApplyStyleSheetSkin(this);
            this.dgMain.ID = "dgMain";
            this.dgMain.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlInner));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__uc);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.dgMain);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_accounting_reports_classicjournalvoucher_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "[Muhasebe Klasik Yevmiye Fişi]";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlContent2)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
