namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Customer/Reports/CustomerTransactionMonthlySummary.aspx, built from its
    /// markup: the customer filter in the first custom tab of the Filtering master page; in the second, the language
    /// bag and the update panel with the transaction type range, the month range, the year, the date type, the
    /// summary and transaction-only options and the project filter.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_customer_reports_customertransactionmonthlysummary_aspx : global::NPTemelSet_Customer_Reports_CustomerTransactionMonthlySummary, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_customer_reports_customertransactionmonthlysummary_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Reports/CustomerTransactionMonthlySummary.aspx";
        }
        
        private static System.Web.UI.LiteralControl @__L(string text) {
            return new System.Web.UI.LiteralControl(text);
        }
        
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string popKey, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__TypeCombo(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Common.RCMonthCode @__Month(string id, string popKey) {
            global::Dorlevel.WEB.UI.Common.RCMonthCode @__ctrl = new global::Dorlevel.WEB.UI.Common.RCMonthCode();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__CheckBox(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx @__filter = new global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx();
            this.cfilter = @__filter;
            @__filter.InitializeAsUserControl(this.Page);
            @__filter.ID = "cfilter";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__filter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlUpdPanFilter(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbTraTypeInterval = this.@__Label("rclbTraTypeInterval", "BeginTraType", "Hareket Tip Aralığı");
            this.rccbBeginTraType = this.@__TypeCombo("rccbBeginTraType", "BeginTraType");
            string[] @__types = new string[] { "TransferFromOldYear", "A..", "Invoice", "B..", "ReturnInvoice", "C..", "Cash", "D..",
                "CustomerPNotes", "E..", "CompanyPNote", "F..", "CustomerCheck", "G..", "CompanyCheck", "H..", "ProtestedPNote", "I..",
                "BoncedCheck", "J..", "Statement", "K..", "Miscellaneous", "L.." };
            for (int i = 0; i < @__types.Length; i += 2)
                this.rccbBeginTraType.Items.Add(new System.Web.UI.WebControls.ListItem(@__types[i + 1], @__types[i]));
            this.rccbEndTraType = this.@__TypeCombo("rccbEndTraType", "EndTraType");
            this.rclbBeginMonth = this.@__Label("rclbBeginMonth", "BeginMonth", "Başlangıç Ay");
            this.rcmcBeginMonth = this.@__Month("rcmcBeginMonth", "BeginMonth");
            this.rcmcEndMonth = this.@__Month("rcmcEndMonth", "EndMonth");
            this.rclbYear = this.@__Label("rclbYear", "Year", "Rapor Yılı");
            this.rcteYear = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteYear.TemplateControl = this;
            this.rcteYear.ApplyStyleSheetSkin(this);
            this.rcteYear.ID = "rcteYear";
            this.rcteYear.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            this.rcteYear.UIPOPKey = "Year";
            this.rclbAgingListingType = this.@__Label("rclbAgingListingType", "AgingListingType", "Tarih Türü");
            this.rcrblAgingListingType = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblAgingListingType.TemplateControl = this;
            this.rcrblAgingListingType.ApplyStyleSheetSkin(this);
            this.rcrblAgingListingType.ID = "rcrblAgingListingType";
            this.rcrblAgingListingType.Width = System.Web.UI.WebControls.Unit.Pixel(134);
            this.rcrblAgingListingType.UIPOPKey = "AgingListingType";
            System.Web.UI.WebControls.ListItem @__recordDate = new System.Web.UI.WebControls.ListItem("Kayıt", "RecordDate");
            @__recordDate.Selected = true;
            this.rcrblAgingListingType.Items.Add(@__recordDate);
            this.rcrblAgingListingType.Items.Add(new System.Web.UI.WebControls.ListItem("Vade", "DueDate"));
            this.rclbReportWithSummary = this.@__Label("rclbReportWithSummary", "ReportWithSummary", "İcmal");
            this.rcchbReportWithSummary = this.@__CheckBox("rcchbReportWithSummary", "ReportWithSummary");
            this.rcchbReportWithSummary.AutoPostBack = true;
            this.rcchbReportWithSummary.Checked = false;
            this.rcchbReportWithSummary.CheckedChanged += new System.EventHandler(this.rcchbReportWithSummary_CheckedChanged);
            this.rclbListInventoryThatOnlyHaveTransaction = this.@__Label("rclbListInventoryThatOnlyHaveTransaction", "ListInventoryThatOnlyHaveTransaction", "Sadece Hareketi Olan Cariler Listelensin");
            this.rcchbListInventoryThatOnlyHaveTransaction = this.@__CheckBox("rcchbListInventoryThatOnlyHaveTransaction", "ListInventoryThatOnlyHaveTransaction");
            global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__proj = new global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
            this.ProjFilterBlock = @__proj;
            @__proj.InitializeAsUserControl(this.Page);
            @__proj.ID = "ProjFilterBlock";
            
            @__parser.AddParsedSubObject(@__L("<table style=\"width:100%\"><tr><td align=\"left\" style=\"width:150px\">"));
            @__parser.AddParsedSubObject(this.rclbTraTypeInterval);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" style=\"width:150px\">"));
            @__parser.AddParsedSubObject(this.rccbBeginTraType);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rccbEndTraType);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr valign=\"top\"><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbBeginMonth);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" colspan=\"2\"><table><tr><td align=\"left\" style=\"height:20px\">"));
            @__parser.AddParsedSubObject(this.rcmcBeginMonth);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\" style=\"height:20px\">"));
            @__parser.AddParsedSubObject(this.rcmcEndMonth);
            @__parser.AddParsedSubObject(@__L("</td></tr></table></td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbYear);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.rcteYear);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\" valign=\"top\">"));
            @__parser.AddParsedSubObject(this.rclbAgingListingType);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcrblAgingListingType);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" valign=\"top\"><table style=\"width:100%\"><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbReportWithSummary);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.rcchbReportWithSummary);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbListInventoryThatOnlyHaveTransaction);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.rcchbListInventoryThatOnlyHaveTransaction);
            @__parser.AddParsedSubObject(@__L("</td></tr></table></td></tr></table><br />"));
            @__parser.AddParsedSubObject(@__proj);
            @__parser.AddParsedSubObject(@__L("<br />"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.UpdPanFilter = new System.Web.UI.UpdatePanel();
            this.UpdPanFilter.TemplateControl = this;
            this.UpdPanFilter.ID = "UpdPanFilter";
            this.UpdPanFilter.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.UpdPanFilter.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlUpdPanFilter));
            @__parser.AddParsedSubObject(this.UpdPanFilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_customer_reports_customertransactionmonthlysummary_aspx @__ctrl) {
            @__ctrl.Title = "Customer Transaction Monthly Summary";
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            // cphCustom3 to cphCustom5 are empty in the markup.
            for (int i = 3; i <= 5; i++)
                this.AddContentTemplate("cphCustom" + i, new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlEmptyContent));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
