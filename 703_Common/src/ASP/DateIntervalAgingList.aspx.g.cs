namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Customer/Reports/DateIntervalAgingList.aspx, built from its markup: the
    /// customer filter in the first custom tab of the Filtering master page; in the second, an update panel with the
    /// language bag, the dates, day count, listing, debit/credit and interval types, the overdue options, the balance
    /// options group and the project filter; in the third, an update panel with the transaction description and the
    /// print details, grouping and currency option groups.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_customer_reports_dateintervalaginglist_aspx : global::NPTemelSet_Customer_Reports_DateIntervalAgingList, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_customer_reports_dateintervalaginglist_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Reports/DateIntervalAgingList.aspx";
        }
        
        private static global::System.Web.UI.LiteralControl @__L(string text) {
            return new global::System.Web.UI.LiteralControl(text);
        }
        
        /// <summary>Sets up a markup control the way the parser does: template control, skin, ID, POP key and width.</summary>
        private T @__Editor<T>(T ctrl, string id, string popKey, int width) where T : global::System.Web.UI.WebControls.WebControl, global::Dorlevel.Core.UI.INECOPOPUIImplementation {
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = id;
            ctrl.UIPOPKey = popKey;
            if (width > 0)
                ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(width);
            return ctrl;
        }
        
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string popKey) {
            return this.@__Editor(new global::Dorlevel.WEB.UI.RCLabel(), id, popKey, 0);
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__Check(string id, string popKey) {
            return this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), id, popKey, 0);
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__Radio(string id, string popKey, string firstText, string firstValue, string secondText, string secondValue) {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList(), id, popKey, 150);
            @__ctrl.RepeatColumns = 4;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(firstText, firstValue));
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(secondText, secondValue));
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Common.DGroup @__Group(string id, string caption, string popKey, global::System.Web.UI.BuildTemplateMethod inner) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.GroupCaption = caption;
            if (popKey != null)
                @__ctrl.UIPOPKey = popKey;
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(inner);
            return @__ctrl;
        }
        
        /// <summary>Adds one "label | editor" row of plain markup, the label cell with the given style (or none).</summary>
        private static void @__Row(global::System.Web.UI.IParserAccessor @__parser, string labelStyle, global::System.Web.UI.Control label, global::System.Web.UI.Control editor) {
            @__parser.AddParsedSubObject(@__L(labelStyle == null ? "<tr><td>" : "<tr><td style=\"" + labelStyle + "\">"));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(@__L("</td><td>"));
            @__parser.AddParsedSubObject(editor);
            @__parser.AddParsedSubObject(@__L("</td></tr>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            this.cfilter = new global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx();
            this.cfilter.InitializeAsUserControl(this.Page);
            this.cfilter.ID = "cfilter";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.cfilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBalanceOptions(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbCheckCurrBalance = this.@__Label("rclbCheckCurrBalance", "CheckCurrBalance");
            this.rcchbCheckCurrBalance = this.@__Check("rcchbCheckCurrBalance", "CheckCurrBalance");
            this.rcchbCheckCurrBalance.AutoPostBack = true;
            this.rcchbCheckCurrBalance.CheckedChanged += new global::System.EventHandler(this.rcchbCheckCurrBalance_CheckedChanged);
            this.rclbBalanceFXType = this.@__Label("rclbBalanceFXType", "BalanceFXType");
            this.rcneBalanceFXType = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "rcneBalanceFXType", "BalanceFXType", 60);
            this.rclbBalanceAmount = this.@__Label("rclbBalanceAmount", "BalanceAmount");
            this.rcneBalanceAmount = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "rcneBalanceAmount", "BalanceAmount", 85);
            @__parser.AddParsedSubObject(@__L("<table width=\"100%\">"));
            @__Row(@__parser, null, this.rclbCheckCurrBalance, this.rcchbCheckCurrBalance);
            @__Row(@__parser, null, this.rclbBalanceFXType, this.rcneBalanceFXType);
            @__Row(@__parser, null, this.rclbBalanceAmount, this.rcneBalanceAmount);
            @__parser.AddParsedSubObject(@__L("</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlupIAL(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            this.rclbBeginDate = this.@__Label("rclbBeginDate", "BeginDate");
            this.rcdcBeginDate = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "rcdcBeginDate", "BeginDate", 120);
            this.rclbBaseDate = this.@__Label("rclbBaseDate", "BaseDate");
            this.rcdcBaseDate = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "rcdcBaseDate", "BaseDate", 120);
            this.rclbLimitDate = this.@__Label("rclbLimitDate", "LimitDate");
            this.rcdcLimitDate = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), "rcdcLimitDate", "LimitDate", 120);
            this.rclbDayInYear = this.@__Label("rclbDayInYear", "DayInYear");
            this.rcteDayInYear = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteDayInYear", "DayInYear", 60);
            this.rclbAgingListingType = this.@__Label("rclbAgingListingType", "AgingListingType");
            this.rcrblAgingListingType = this.@__Radio("rcrblAgingListingType", "AgingListingType", "tKayit", "RecordDate", "tVade", "DueDate");
            this.rclbDebitCredit = this.@__Label("rclbDebitCredit", "DebitCredit");
            this.rcrblType = this.@__Radio("rcrblType", "DebitCredit", "tBorc", "Debit", "tAlacak", "Credit");
            this.rclbDateIntervalTypeKV = this.@__Label("rclbDateIntervalTypeKV", "DateIntervalTypeKV");
            this.rcrblDateIntervalTypeKV = this.@__Radio("rcrblDateIntervalTypeKV", "DateIntervalTypeKV", "tKayit", "RecordDate", "tVade", "DueDate");
            this.rclbExcludePayingRecordsAfterBaseDate = this.@__Label("rclbExcludePayingRecordsAfterBaseDate", "ExcludePayingRecordsAfterBaseDate");
            this.rcchbExcludePayingRecordsAfterBaseDate = this.@__Check("rcchbExcludePayingRecordsAfterBaseDate", "ExcludePayingRecordsAfterBaseDate");
            this.rclbListOnlyOverdued = this.@__Label("rclbListOnlyOverdued", "ListOnlyOverdued");
            this.rcchbListOnlyOverdued = this.@__Check("rcchbListOnlyOverdued", "ListOnlyOverdued");
            this.rcdgBakiyeSenecekleri = this.@__Group("rcdgBakiyeSenecekleri", "tBakiyeSecenekleri", "CheckCurrBalance", this.@__BuildControlBalanceOptions);
            this.ProjFilterBlock = new global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
            this.ProjFilterBlock.InitializeAsUserControl(this.Page);
            this.ProjFilterBlock.ID = "ProjFilterBlock";
            
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(@__L("<table width=\"100%\"><tr><td align=\"left\"><table style=\"border: 0px;\"><tr><td><table width=\"100%\">"));
            @__Row(@__parser, null, this.rclbBeginDate, this.rcdcBeginDate);
            @__Row(@__parser, null, this.rclbBaseDate, this.rcdcBaseDate);
            @__Row(@__parser, null, this.rclbLimitDate, this.rcdcLimitDate);
            @__Row(@__parser, null, this.rclbDayInYear, this.rcteDayInYear);
            @__Row(@__parser, null, this.rclbAgingListingType, this.rcrblAgingListingType);
            @__Row(@__parser, null, this.rclbDebitCredit, this.rcrblType);
            @__Row(@__parser, null, this.rclbDateIntervalTypeKV, this.rcrblDateIntervalTypeKV);
            @__Row(@__parser, null, this.rclbExcludePayingRecordsAfterBaseDate, this.rcchbExcludePayingRecordsAfterBaseDate);
            @__Row(@__parser, null, this.rclbListOnlyOverdued, this.rcchbListOnlyOverdued);
            @__parser.AddParsedSubObject(@__L("<tr><td colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.rcdgBakiyeSenecekleri);
            @__parser.AddParsedSubObject(@__L("</td></tr></table></td></tr><tr><td>"));
            @__parser.AddParsedSubObject(this.ProjFilterBlock);
            @__parser.AddParsedSubObject(@__L("</td></tr></table></td></tr></table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            this.upIAL = new global::System.Web.UI.UpdatePanel();
            this.upIAL.TemplateControl = this;
            this.upIAL.ID = "upIAL";
            this.upIAL.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upIAL.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlupIAL));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.upIAL);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPrintDetails(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbPrintGroupCodes = this.@__Label("rclbPrintGroupCodes", "PrintGroupCodes");
            this.rcchbPrintGroupCodes = this.@__Check("rcchbPrintGroupCodes", "PrintGroupCodes");
            this.rclbListpendingchecks = this.@__Label("rclbListpendingchecks", "Listpendingchecks");
            this.rcchbListpendingchecks = this.@__Check("rcchbListpendingchecks", "Listpendingchecks");
            this.rclbCustDesc1 = this.@__Label("rclbCustDesc1", "CustDesc1");
            this.rcchbCustDesc1 = this.@__Check("rcchbCustDesc1", "CustDesc1");
            this.rclbCustDesc2 = this.@__Label("rclbCustDesc2", "CustDesc2");
            this.rcchbCustDesc2 = this.@__Check("rcchbCustDesc2", "CustDesc2");
            this.rclbCustDesc3 = this.@__Label("rclbCustDesc3", "CustDesc3");
            this.rcchbCustDesc3 = this.@__Check("rcchbCustDesc3", "CustDesc3");
            @__parser.AddParsedSubObject(@__L("<table width=\"100%\">"));
            @__Row(@__parser, null, this.rclbPrintGroupCodes, this.rcchbPrintGroupCodes);
            @__Row(@__parser, null, this.rclbListpendingchecks, this.rcchbListpendingchecks);
            @__Row(@__parser, null, this.rclbCustDesc1, this.rcchbCustDesc1);
            @__Row(@__parser, null, this.rclbCustDesc2, this.rcchbCustDesc2);
            @__Row(@__parser, null, this.rclbCustDesc3, this.rcchbCustDesc3);
            @__parser.AddParsedSubObject(@__L("</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlGroupingOptions(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbGroupingOnFXType = this.@__Label("rclbGroupingOnFXType", "GroupingOnFXType");
            this.rcchbGroupingOnFXType = this.@__Check("rcchbGroupingOnFXType", "GroupingOnFXType");
            this.rclbPageBreakOnCustGrouping = this.@__Label("rclbPageBreakOnCustGrouping", "PageBreakOnCustGrouping");
            this.rcchbPageBreakOnCustGrouping = this.@__Check("rcchbPageBreakOnCustGrouping", "PageBreakOnCustGrouping");
            @__parser.AddParsedSubObject(@__L("<table width=\"100%\">"));
            @__Row(@__parser, "width: 183px", this.rclbGroupingOnFXType, this.rcchbGroupingOnFXType);
            @__Row(@__parser, "width: 183px", this.rclbPageBreakOnCustGrouping, this.rcchbPageBreakOnCustGrouping);
            @__parser.AddParsedSubObject(@__L("</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFXOptions(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbFXType = this.@__Label("rclbFXType", "FXType");
            this.rcteFXType = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), "rcteFXType", "FXType", 60);
            this.rclbListByInternalAccountingType = this.@__Label("rclbListByInternalAccountingType", "ListByInternalAccountingType");
            this.rcchbListByInternalAccountingType = this.@__Check("rcchbListByInternalAccountingType", "ListByInternalAccountingType");
            this.rclbListonCompanyFXtype = this.@__Label("rclbListonCompanyFXtype", "ListonCompanyFXtype");
            this.rcchbListonCompanyFXtype = this.@__Check("rcchbListonCompanyFXtype", "ListonCompanyFXtype");
            this.rcchbListonCompanyFXtype.AutoPostBack = true;
            this.rcchbListonCompanyFXtype.CheckedChanged += new global::System.EventHandler(this.rcchbListonCompanyFXtype_CheckedChanged);
            @__parser.AddParsedSubObject(@__L("<table width=\"100%\">"));
            @__Row(@__parser, "width: 230px", this.rclbFXType, this.rcteFXType);
            @__Row(@__parser, "width: 230px", this.rclbListByInternalAccountingType, this.rcchbListByInternalAccountingType);
            @__Row(@__parser, "width: 230px", this.rclbListonCompanyFXtype, this.rcchbListonCompanyFXtype);
            @__parser.AddParsedSubObject(@__L("</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlupdatepanFXOptions(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbCaharDesc = this.@__Label("rclbCaharDesc", "CaharDesc");
            this.rcteCaharDesc = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteCaharDesc", "CaharDesc", 285);
            this.dgPrintDetails = this.@__Group("dgPrintDetails", "tEk bilgiler", null, this.@__BuildControlPrintDetails);
            this.DGGroupingOptions = this.@__Group("DGGroupingOptions", "tKirilim Senecekleri", null, this.@__BuildControlGroupingOptions);
            this.dgFXOptions = this.@__Group("dgFXOptions", "tDoviz secenekleri", "FXType", this.@__BuildControlFXOptions);
            @__parser.AddParsedSubObject(@__L("<br /><table width=\"100%\">"));
            @__Row(@__parser, "width: 192px", this.rclbCaharDesc, this.rcteCaharDesc);
            @__parser.AddParsedSubObject(@__L("</table><br /><table width=\"100%\"><tr><td>"));
            @__parser.AddParsedSubObject(this.dgPrintDetails);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td>"));
            @__parser.AddParsedSubObject(this.DGGroupingOptions);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td>"));
            @__parser.AddParsedSubObject(this.dgFXOptions);
            @__parser.AddParsedSubObject(@__L("</td></tr></table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(global::System.Web.UI.Control @__ctrl) {
            this.updatepanFXOptions = new global::System.Web.UI.UpdatePanel();
            this.updatepanFXOptions.TemplateControl = this;
            this.updatepanFXOptions.ID = "updatepanFXOptions";
            this.updatepanFXOptions.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.updatepanFXOptions.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlupdatepanFXOptions));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.updatepanFXOptions);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_customer_reports_dateintervalaginglist_aspx @__ctrl) {
            @__ctrl.Title = "Date Interval Aging List";
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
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
