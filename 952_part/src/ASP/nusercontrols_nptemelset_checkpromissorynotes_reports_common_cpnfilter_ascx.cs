namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx: the language
    /// bag, the filter update panel (number range, due dates, state, order, report code, bank info, remainder amount,
    /// branches rows) and the project group, laid out as the other version of the control (CPNFilter.OtherVersion.ascx.cs)
    /// builds them.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/Common/CPNFilter.ascx";
        }
        
        /// <summary>
        /// A width of 0 or less leaves Width unset. The project labels pass 0 and take their width
        /// from the 144px cell around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string text, string popKey, int width) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            // The skin is applied before ID, Width and Text, so these explicit values override the
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (width > 0)
                @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(width);
            @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__BuildCodeEdit(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.InitialCharIsSerial = true;
            @__ctrl.CodeType = global::Dorlevel.WEB.UI.Editors.CodeTypes.Serial;
            @__ctrl.StringCompletion = true;
            // Each edit of a number bound posts back. The edit sits in updFilter, so that panel
            // refreshes for it even in Conditional mode.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildDateChooser(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(130);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildTextEdit(string id, string popKey, int width) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(width);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildCheckBox(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// The posted values (Pending, Paid, Bounced, Return, All; CPNNumber, DueDate, None) are what the report reads;
        /// the code-behind binds the captions by item position and drops "Return" when StateHasReturn is false.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildRadioButtonList(string id, string popKey, params string[] textsAndValues) {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // With two columns and the default vertical direction, the five state items fill 3
            // rows (Pending, Paid, Bounced | Return, All). Dropping Return leaves 2 rows, and the
            // three order items also take 2 rows.
            @__ctrl.RepeatColumns = 2;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(316);
            @__ctrl.UIPOPKey = popKey;
            // textsAndValues holds text and value in turn. An odd count throws
            // IndexOutOfRangeException at the last text. Items are added in argument order, which
            // is the order the captions are bound by.
            for (int i = 0; i < textsAndValues.Length; i += 2)
                @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem(textsAndValues[i], textsAndValues[i + 1]));
            return @__ctrl;
        }
        
        /// <summary>A null argument skips that setting; with all three null the cell is an empty spacer.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildCell(string align, string style, global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (align != null)
                @__ctrl.Align = align;
            if (style != null)
                @__ctrl.Attributes["style"] = style;
            if (content != null)
                @__ctrl.Controls.Add(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static void @__AddRow(global::System.Web.UI.HtmlControls.HtmlTable table, global::System.Web.UI.HtmlControls.HtmlTableRow row, params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells) {
            // Cells are added in argument order, so the first argument is the leftmost column.
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell cell in cells)
                row.Cells.Add(cell);
            table.Rows.Add(row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFilterContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // tblSlct is plain markup, not a server control, so the class cannot reach it. Only
            // the label and the two code edits inside it are kept as fields.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table style=\"width: 100%\" id=\"tblSlct\"><tr><td align=\"left\" style=\"width: 150px\">"));
            // Only this label gets TemplateControl set; the other labels are built without it.
            this.rclbCPNNumberLowerBound = this.@__BuildLabel("rclbCPNNumberLowerBound", "[Çek No]", "CPNNumberLowerBound", 150);
            this.rclbCPNNumberLowerBound.TemplateControl = this;
            @__parser.AddParsedSubObject(this.rclbCPNNumberLowerBound);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td align=\"left\">"));
            // The lower and upper number bounds share one label, and each edit carries its own
            // key.
            this.rcteCPNNumberLowerBound = this.@__BuildCodeEdit("rcteCPNNumberLowerBound", "CPNNumberLowerBound");
            @__parser.AddParsedSubObject(this.rcteCPNNumberLowerBound);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td><td align=\"left\" style=\"width: 100%\">"));
            this.rcteCPNNumberUpperBound = this.@__BuildCodeEdit("rcteCPNNumberUpperBound", "CPNNumberUpperBound");
            @__parser.AddParsedSubObject(this.rcteCPNNumberUpperBound);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
            
            this.tblFilter = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblFilter.TemplateControl = this;
            this.tblFilter.Attributes["style"] = "width: 100%";
            this.tblFilter.ID = "tblFilter";
            
            // The interval label carries the lower bound's key, DueDateLowerBound, rather than a
            // key of its own.
            this.rclbDueDateInterval = this.@__BuildLabel("rclbDueDateInterval", "[Vade Tarihi Aralığı]", "DueDateLowerBound", 150);
            this.rcdcDueDateLowerBound = this.@__BuildDateChooser("rcdcDueDateLowerBound", "DueDateLowerBound");
            this.rcdcDueDateUpperBound = this.@__BuildDateChooser("rcdcDueDateUpperBound", "DueDateUpperBound");
            @__AddRow(this.tblFilter, new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                @__BuildCell("left", "width: 150px", this.rclbDueDateInterval),
                @__BuildCell("left", "width: 150px", this.rcdcDueDateLowerBound),
                @__BuildCell("left", "width: 150px", this.rcdcDueDateUpperBound),
                @__BuildCell(null, "width: 100%", null));
            
            // trState is kept in a field and has an ID. The order row is not kept anywhere, so
            // only the state row is reachable as a whole.
            this.trState = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trState.ID = "trState";
            this.rclbState = this.@__BuildLabel("rclbState", "[Durumu]", "State", 120);
            this.rcrblState = this.@__BuildRadioButtonList("rcrblState", "State",
                "[Beklemede]", "Pending", "[Ödenmiş]", "Paid", "[Karşılıksız]", "Bounced", "[İade]", "Return", "[Hepsi]", "All");
            global::System.Web.UI.HtmlControls.HtmlTableCell @__stateLabel = @__BuildCell("left", null, this.rclbState);
            // Top alignment keeps the label level with the first row of the three-row list instead
            // of its middle.
            @__stateLabel.VAlign = "top";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__stateList = @__BuildCell(null, null, this.rcrblState);
            // The list spans two columns, so the label and list fill the first three of the four
            // columns set by the date row.
            @__stateList.ColSpan = 2;
            @__AddRow(this.tblFilter, this.trState, @__stateLabel, @__stateList);
            
            this.rclbOrder = this.@__BuildLabel("rclbOrder", "[Sıralama]", "Order", 120);
            this.rcrblOrder = this.@__BuildRadioButtonList("rcrblOrder", "Order",
                "[Çek Numarası]", "CPNNumber", "[Vade Tarihi]", "DueDate", "[Hiçbiri]", "None");
            global::System.Web.UI.HtmlControls.HtmlTableCell @__orderLabel = @__BuildCell("left", null, this.rclbOrder);
            @__orderLabel.VAlign = "top";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__orderList = @__BuildCell(null, null, this.rcrblOrder);
            @__orderList.ColSpan = 2;
            @__AddRow(this.tblFilter, new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__orderLabel, @__orderList);
            
            this.rclbReportCode = this.@__BuildLabel("rclbReportCode", "[Rapor kodu]", "ReportCode", 120);
            this.rcteReportCode = this.@__BuildTextEdit("rcteReportCode", "ReportCode", 20);
            @__AddRow(this.tblFilter, new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                @__BuildCell("left", null, this.rclbReportCode), @__BuildCell("left", null, this.rcteReportCode), @__BuildCell(null, null, null));
            
            // Hidden until DoFormLoad shows it (Treasury and Collections).
            this.trPrintBankInfo = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPrintBankInfo.ID = "trPrintBankInfo";
            // With Visible false the row is left out of the HTML entirely, so its checkbox cannot
            // be set while the row is hidden.
            this.trPrintBankInfo.Visible = false;
            this.rclbPrintBankInfo = this.@__BuildLabel("rclbPrintBankInfo", "[Banka Bilgisi Basılsın]", "PrintBankInfo", 120);
            this.rcchbPrintBankInfo = this.@__BuildCheckBox("rcchbPrintBankInfo", "PrintBankInfo");
            @__AddRow(this.tblFilter, this.trPrintBankInfo,
                @__BuildCell("left", null, this.rclbPrintBankInfo), @__BuildCell("left", null, this.rcchbPrintBankInfo), @__BuildCell(null, null, null));
            
            // Hidden until DoFormLoad shows it (Payables with UseRemainderAmount).
            this.trRemainderAmount = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trRemainderAmount.ID = "trRemainderAmount";
            this.trRemainderAmount.Visible = false;
            this.rclbPrintRemainderAmount = this.@__BuildLabel("rclbPrintRemainderAmount", "[Eksik ödemelerde tutar basılsın]", "PrintRemainderAmount", 120);
            this.rcchbPrintRemainderAmount = this.@__BuildCheckBox("rcchbPrintRemainderAmount", "PrintRemainderAmount");
            @__AddRow(this.tblFilter, this.trRemainderAmount,
                @__BuildCell("left", null, this.rclbPrintRemainderAmount), @__BuildCell("left", null, this.rcchbPrintRemainderAmount), @__BuildCell(null, null, null));
            
            this.rctrIncludeBranches = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIncludeBranches.ID = "rctrIncludeBranches";
            // The row itself carries the IncludeBranches key, the same key as its label and
            // checkbox.
            this.rctrIncludeBranches.UIPOPKey = "IncludeBranches";
            this.rclbIncludeBranches = this.@__BuildLabel("rclbIncludeBranches", "[Şubeler Dahil]", "IncludeBranches", 120);
            this.rcchbIncludeBranches = this.@__BuildCheckBox("rcchbIncludeBranches", "IncludeBranches");
            @__AddRow(this.tblFilter, this.rctrIncludeBranches,
                @__BuildCell("left", null, this.rclbIncludeBranches), @__BuildCell("left", null, this.rcchbIncludeBranches), @__BuildCell(null, null, null));
            
            @__parser.AddParsedSubObject(this.tblFilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlProjectContent(global::System.Web.UI.Control @__ctrl) {
            this.tblProj = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblProj.TemplateControl = this;
            this.tblProj.Attributes["style"] = "width: 100%";
            this.tblProj.ID = "tblProj";
            
            this.rctrGroupOnProjectCode = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrGroupOnProjectCode.ID = "rctrGroupOnProjectCode";
            this.rctrGroupOnProjectCode.UIPOPKey = "GroupingOnProjectCode";
            // A width of 0 leaves the label unsized, so the 144px cell sets its width.
            this.rclbGroupingOnProjectCode = this.@__BuildLabel("rclbGroupingOnProjectCode", "[Proje Kırılımı]", "GroupingOnProjectCode", 0);
            this.rcchbGroupingOnProjectCode = this.@__BuildCheckBox("rcchbGroupingOnProjectCode", "GroupingOnProjectCode");
            @__AddRow(this.tblProj, this.rctrGroupOnProjectCode,
                @__BuildCell("left", "width: 144px", this.rclbGroupingOnProjectCode), @__BuildCell("left", null, this.rcchbGroupingOnProjectCode));
            
            this.rctrProjectCodeInterval = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrProjectCodeInterval.ID = "rctrProjectCodeInterval";
            this.rctrProjectCodeInterval.UIPOPKey = "ProjectCode";
            this.rclbProjectCode = this.@__BuildLabel("rclbProjectCode", "[Proje Kodu]", "ProjectCode", 0);
            this.rcteProjectCode = this.@__BuildTextEdit("rcteProjectCode", "ProjectCode", 250);
            @__AddRow(this.tblProj, this.rctrProjectCodeInterval,
                @__BuildCell("left", "width: 144px", this.rclbProjectCode), @__BuildCell("left", null, this.rcteProjectCode));
            
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tblProj);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            
            this.updFilter = new global::System.Web.UI.UpdatePanel();
            // The filter controls are built when updFilter instantiates this template, so their
            // fields are still null when this method returns.
            this.updFilter.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlFilterContent));
            this.updFilter.ID = "updFilter";
            // In Conditional mode the panel refreshes only when one of its own controls posts back
            // or an update is requested explicitly, not on every async postback of the page.
            this.updFilter.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__parser.AddParsedSubObject(this.updFilter);
            
            this.dgPrj = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgPrj.ApplyStyleSheetSkin(this.Page);
            this.dgPrj.ID = "dgPrj";
            this.dgPrj.GroupCaption = "[Proje Seçenekleri]";
            // The group shares the GroupingOnProjectCode key with the first project row.
            this.dgPrj.UIPOPKey = "GroupingOnProjectCode";
            // Like the filter rows, the project rows exist only after the group's inner panel
            // instantiates this template.
            this.dgPrj.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlProjectContent));
            @__parser.AddParsedSubObject(this.dgPrj);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base class runs first, then the tree is built on top of it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
