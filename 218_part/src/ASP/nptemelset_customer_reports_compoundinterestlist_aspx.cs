namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NPTemelSet/Customer/Reports/CompoundInterestList.aspx, built from its markup: the Filtering
    /// master page's first custom tab holds the customer filter; the second the language bag and an update panel with
    /// the base, start and end dates, the monthly interest rate, the summary / due-date / FX options and the project
    /// code filter. The other custom tabs are empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_customer_reports_compoundinterestlist_aspx : global::NPTemelSet_Customer_Reports_CompoundInterestList, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_customer_reports_compoundinterestlist_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Reports/CompoundInterestList.aspx";
        }
        
        /// <summary>
        /// Sets the default caption text and a UIPOPKey. Each label shares its key with the editor
        /// in the same row, e.g. rclbTraBaseDate and rcdcTraBaseDate both use "TraBaseDate". The
        /// skin is taken from this page, since this class is the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string text, string uiPopKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// Every date chooser made here is 130px wide. The id and the key are given separately, so
        /// keep them matched with the label in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__Date(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__Check(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds content as the cell's only child. A control has one parent, so pass each control to
        /// one cell only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string align, global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Align = align;
            @__cell.Controls.Add(content);
            return @__cell;
        }
        
        /// <summary>
        /// The caption cell goes first and the value cell second. Rows are appended, so the call
        /// order is the display order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRow(global::System.Web.UI.HtmlControls.HtmlTableRow row, global::System.Web.UI.HtmlControls.HtmlTableCell caption, global::System.Web.UI.HtmlControls.HtmlTableCell value, global::System.Web.UI.HtmlControls.HtmlTable table) {
            row.Cells.Add(caption);
            row.Cells.Add(value);
            table.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            // The filter is created with new rather than loaded from its file.
            // InitializeAsUserControl must run before it is added so that it builds its own
            // controls against this page.
            this.cfilter = new global::ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx();
            this.cfilter.InitializeAsUserControl(this);
            this.cfilter.ID = "cfilter";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.cfilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPanelContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // All editor fields are assigned only when UpdPanFilter instantiates this template and
            // stay null until then.
            this.rclbTraBaseDate = this.@__Label("rclbTraBaseDate", "Baz Alınacak Tarih", "TraBaseDate");
            this.rcdcTraBaseDate = this.@__Date("rcdcTraBaseDate", "TraBaseDate");
            this.rclbTraStartDate = this.@__Label("rclbTraStartDate", "Başlangıç Tarihi", "TraStartDate");
            this.rcdcTraStartDate = this.@__Date("rcdcTraStartDate", "TraStartDate");
            this.rclbTraEndDate = this.@__Label("rclbTraEndDate", "Bitiş Tarihi", "TraEndDate");
            this.rcdcTraEndDate = this.@__Date("rcdcTraEndDate", "TraEndDate");
            this.rclbMonthlyInterestRate = this.@__Label("rclbMonthlyInterestRate", "Aylık Faiz Oranı", "MonthlyInterestRate");
            this.rcpeMonthlyInterestRate = new global::Dorlevel.WEB.UI.Editors.RCPercentEdit();
            this.rcpeMonthlyInterestRate.TemplateControl = this;
            this.rcpeMonthlyInterestRate.ApplyStyleSheetSkin(this);
            this.rcpeMonthlyInterestRate.ID = "rcpeMonthlyInterestRate";
            this.rcpeMonthlyInterestRate.Width = global::System.Web.UI.WebControls.Unit.Pixel(60);
            this.rcpeMonthlyInterestRate.UIPOPKey = "MonthlyInterestRate";
            this.rclbReportWithSummary = this.@__Label("rclbReportWithSummary", "İcmal", "ReportWithSummary");
            this.rcchbReportWithSummary = this.@__Check("rcchbReportWithSummary", "ReportWithSummary");
            // A tick posts back at once and runs rcchbReportWithSummary_CheckedChanged. The box
            // sits inside UpdPanFilter, so that postback is also what refreshes the conditional
            // panel.
            this.rcchbReportWithSummary.AutoPostBack = true;
            // The summary option starts unticked on first render.
            this.rcchbReportWithSummary.Checked = false;
            this.rcchbReportWithSummary.CheckedChanged += new global::System.EventHandler(this.rcchbReportWithSummary_CheckedChanged);
            this.rclbAcceptAsDueDates = this.@__Label("rclbAcceptAsDueDates", "Girilen Tarihler Vade Tarihi Kabul Edilsin", "AcceptAsDueDates");
            this.rcchbAcceptAsDueDates = this.@__Check("rcchbAcceptAsDueDates", "AcceptAsDueDates");
            this.rclbUseFXValues = this.@__Label("rclbUseFXValues", "Döviz Değerleri Alınsın", "UseFXValues");
            this.rcchbUseFXValues = this.@__Check("rcchbUseFXValues", "UseFXValues");
            
            // tblGeneral is fixed at 282px. It holds the three option rows and is itself placed in
            // the last row of the outer table.
            this.tblGeneral = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblGeneral.ID = "tblGeneral";
            this.tblGeneral.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "282px";
            this.tblGeneral.CellPadding = 0;
            this.tblGeneral.CellSpacing = 0;
            this.@__AddRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.@__Cell("left", this.rclbReportWithSummary), this.@__Cell("right", this.rcchbReportWithSummary), this.tblGeneral);
            this.@__AddRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.@__Cell("left", this.rclbAcceptAsDueDates), this.@__Cell("right", this.rcchbAcceptAsDueDates), this.tblGeneral);
            // A named RCHtmlTableRow replaces a plain row, so code-behind can reach the whole
            // UseFXValues row as a field and by its UIPOPKey, not just its label and box.
            this.rctrUseFXValues = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrUseFXValues.ID = "rctrUseFXValues";
            this.rctrUseFXValues.UIPOPKey = "UseFXValues";
            this.@__AddRow(this.rctrUseFXValues, this.@__Cell("left", this.rclbUseFXValues), this.@__Cell("right", this.rcchbUseFXValues), this.tblGeneral);
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "100%";
            // Only the first caption cell is given 150px. The other rows share this table, so that
            // width sets the caption column for all of them.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__first = this.@__Cell("left", this.rclbTraBaseDate);
            @__first.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "150px";
            this.@__AddRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__first, this.@__Cell("left", this.rcdcTraBaseDate), @__table);
            this.@__AddRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.@__Cell("left", this.rclbTraStartDate), this.@__Cell("left", this.rcdcTraStartDate), @__table);
            this.@__AddRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.@__Cell("left", this.rclbTraEndDate), this.@__Cell("left", this.rcdcTraEndDate), @__table);
            this.@__AddRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.@__Cell("left", this.rclbMonthlyInterestRate), this.@__Cell("left", this.rcpeMonthlyInterestRate), @__table);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__optionsRow = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            // ColSpan 2 lets the nested options table span both the caption and the value columns.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__options = this.@__Cell("left", this.tblGeneral);
            @__options.ColSpan = 2;
            @__optionsRow.Cells.Add(@__options);
            @__table.Rows.Add(@__optionsRow);
            @__parser.AddParsedSubObject(@__table);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n            "));
            // Like cfilter, this is created with new, so InitializeAsUserControl runs before it is
            // added.
            this.ProjFilterBlock = new global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
            this.ProjFilterBlock.InitializeAsUserControl(this);
            this.ProjFilterBlock.ID = "ProjFilterBlock";
            @__parser.AddParsedSubObject(this.ProjFilterBlock);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <br />\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.UpdPanFilter = new global::System.Web.UI.UpdatePanel();
            this.UpdPanFilter.ID = "UpdPanFilter";
            // Conditional: the panel re-renders only on postbacks from its own children or on an
            // explicit Update() call. Controls outside it cannot refresh these fields by
            // themselves.
            this.UpdPanFilter.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.UpdPanFilter.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlPanelContent));
            @__parser.AddParsedSubObject(this.UpdPanFilter);
        }
        
        /// <summary>
        /// Adds only a line break, so cphCustom3 to cphCustom5 show nothing of the master's own
        /// default content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_customer_reports_compoundinterestlist_aspx @__ctrl) {
            @__ctrl.Title = "Compound Interest List";
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            // "cphCustom1" to "cphCustom5" must match placeholder IDs in Filtering.master.
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            // cphCustom3 to cphCustom5 are empty in the markup.
            for (int i = 3; i <= 5; i++)
                this.AddContentTemplate("cphCustom" + i, new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Marks the request so that later reads of Form, QueryString and Cookies go through
            // request validation.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
