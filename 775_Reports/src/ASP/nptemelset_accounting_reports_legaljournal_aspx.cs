namespace ASP {
    
    
    /// <summary>
    /// Compiled page of ~/NPTemelSet/Accounting/Reports/LegalJournal.aspx, built from its markup: on the Filtering
    /// master, the update panel of cphCustom1 holds the language bag and a table with the options group (month code,
    /// date and voucher number intervals, account name kind), the print options group (two columns of check boxes)
    /// and the hidden confirmation panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_reports_legaljournal_aspx : global::NPTemelSet_Accounting_Reports_LegalJournal, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_reports_legaljournal_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/Reports/LegalJournal.aspx";
        }
        
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string uiPopKey, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            // The skin is applied before the explicit properties are set, so values given in code
            // win over skin values. Keep this order in every factory below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__Check(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in argument order, which is the order they render. A null align or
        /// style leaves that attribute off.
        /// </summary>
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string align, string style, params global::System.Web.UI.Control[] content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (align != null)
                @__ctrl.Align = align;
            if (style != null)
                ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", style);
            foreach (global::System.Web.UI.Control @__c in content)
                @__ctrl.Controls.Add(@__c);
            return @__ctrl;
        }
        
        /// <summary>
        /// The method is generic so a key row passed in comes back as its own type. This lets the
        /// result be assigned straight to an RCHtmlTableRow field.
        /// </summary>
        private static T @__Row<T>(T row, params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells) where T : global::System.Web.UI.HtmlControls.HtmlTableRow {
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__c in cells)
                row.Cells.Add(@__c);
            return row;
        }
        
        /// <summary>A caption cell 180px wide and the editor cell, as every option row of the markup has.</summary>
        private static T @__EditorRow<T>(T row, global::System.Web.UI.Control label, global::System.Web.UI.Control editor) where T : global::System.Web.UI.HtmlControls.HtmlTableRow {
            // The caption cell is fixed at 180px. This lines up the editor column across every
            // option row that uses this helper.
            return @__Row(row, @__Cell("left", "width: 180px", label), @__Cell("left", null, editor));
        }
        
        /// <summary>
        /// Key rows are the only rows with an ID and UIPOPKey. The designer keeps a field for each,
        /// so code can reach the whole row, caption and editor together.
        /// </summary>
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__KeyRow(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        /// <summary>
        /// Nested layout tables get no ID or width. Only the named tables are assigned to page
        /// fields.
        /// </summary>
        private static global::System.Web.UI.HtmlControls.HtmlTable @__Table(string id, string width, params global::System.Web.UI.HtmlControls.HtmlTableRow[] rows) {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            if (id != null)
                @__ctrl.ID = id;
            if (width != null)
                @__ctrl.Width = width;
            foreach (global::System.Web.UI.HtmlControls.HtmlTableRow @__r in rows)
                @__ctrl.Rows.Add(@__r);
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__Date(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = uiPopKey;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(100);
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCMaskEdit @__VoucherNo(string id, string uiPopKey) {
            global::Dorlevel.WEB.UI.Editors.RCMaskEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMaskEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            // Both bounds use this same fifteen-position mask, so the lower and upper voucher
            // numbers accept input of the same shape.
            @__ctrl.InputMask = "000000000000000";
            @__ctrl.UIPOPKey = uiPopKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlOptionsContent(global::System.Web.UI.Control @__ctrl) {
            this.rclbMonthCode = this.@__Label("rclbMonthCode", "MonthCode", "[Ay Kodu]");
            this.rcmcMonthCode = new global::Dorlevel.WEB.UI.Common.RCMonthCode();
            this.rcmcMonthCode.ApplyStyleSheetSkin(this.Page);
            this.rcmcMonthCode.ID = "rcmcMonthCode";
            // A change of month code posts back immediately. Because the control sits inside
            // upFilter1, that postback is partial.
            this.rcmcMonthCode.AutoPostBack = true;
            this.rcmcMonthCode.UIPOPKey = "MonthCode";
            
            // The interval caption reuses the lower bound editor's key. Both date editors hang off
            // one caption.
            this.rclbAccountDateInterval = this.@__Label("rclbAccountDateInterval", "AccountDateLowerBound", "[Tarih Aralığı]");
            this.rcdcAccountDateLowerBound = this.@__Date("rcdcAccountDateLowerBound", "AccountDateLowerBound");
            this.rcdcAccountDateUpperBound = this.@__Date("rcdcAccountDateUpperBound", "AccountDateUpperBound");
            
            // Like the date interval, the caption shares its key with the lower bound editor.
            this.rclbVoucherNoInterval = this.@__Label("rclbVoucherNoInterval", "VoucherNoLowerBound", "[Fiş No Aralığı]");
            this.rcmeVoucherNoLowerBound = this.@__VoucherNo("rcmeVoucherNoLowerBound", "VoucherNoLowerBound");
            this.rcmeVoucherNoUpperBound = this.@__VoucherNo("rcmeVoucherNoUpperBound", "VoucherNoUpperBound");
            
            this.rctrAccountNameType = this.@__KeyRow("rctrAccountNameType", "AccountNameType");
            this.rclbAccountNameType = this.@__Label("rclbAccountNameType", "AccountNameType", "[Hesap Adı]");
            this.pnlAccountNameType = new global::System.Web.UI.WebControls.Panel();
            this.pnlAccountNameType.ApplyStyleSheetSkin(this.Page);
            this.pnlAccountNameType.ID = "pnlAccountNameType";
            // The panel is given the same 180px as the list inside it, so the list does not
            // overflow.
            this.pnlAccountNameType.Width = global::System.Web.UI.WebControls.Unit.Pixel(180);
            this.rcrblAccountNameType = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblAccountNameType.ApplyStyleSheetSkin(this.Page);
            this.rcrblAccountNameType.ID = "rcrblAccountNameType";
            this.rcrblAccountNameType.Width = global::System.Web.UI.WebControls.Unit.Pixel(180);
            this.rcrblAccountNameType.UIPOPKey = "AccountNameType";
            // Code sees the values "Turkish" and "Other". The bracketed texts are only what is
            // displayed.
            this.rcrblAccountNameType.Items.Add(new global::System.Web.UI.WebControls.ListItem("[Türkçe]", "Turkish"));
            this.rcrblAccountNameType.Items.Add(new global::System.Web.UI.WebControls.ListItem("[Diğer]", "Other"));
            this.pnlAccountNameType.Controls.Add(this.rcrblAccountNameType);
            
            // The rows appear top to bottom as listed. The account name row is the only key row in
            // this group.
            this.tblOptions = @__Table("tblOptions", "100%",
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbMonthCode, this.rcmcMonthCode),
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbAccountDateInterval,
                    @__Table(null, null, @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                        @__Cell("left", null, this.rcdcAccountDateLowerBound), @__Cell("left", null, this.rcdcAccountDateUpperBound)))),
                @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__Cell("left", "width: 180px", this.rclbVoucherNoInterval),
                    @__Cell(null, null, @__Table(null, null, @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                        @__Cell("left", null, this.rcmeVoucherNoLowerBound), @__Cell("left", null, this.rcmeVoucherNoUpperBound))))),
                @__EditorRow(this.rctrAccountNameType, this.rclbAccountNameType, this.pnlAccountNameType));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tblOptions);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlPrintDetailsContent(global::System.Web.UI.Control @__ctrl) {
            this.rclbSumOnlyLedgerAccountTotal = this.@__Label("rclbSumOnlyLedgerAccountTotal", "SumOnlyLedgerAccountTotal", "[Sadece Ana Toplam]");
            this.rcchbSumOnlyLedgerAccountTotal = this.@__Check("rcchbSumOnlyLedgerAccountTotal", "SumOnlyLedgerAccountTotal");
            this.rclbSumGroupAccountTotal = this.@__Label("rclbSumGroupAccountTotal", "SumGroupAccountTotal", "[Grup Hesap Toplam]");
            this.rcchbSumGroupAccountTotal = this.@__Check("rcchbSumGroupAccountTotal", "SumGroupAccountTotal");
            this.rclbPrintOnlySubsidiaryAccounts = this.@__Label("rclbPrintOnlySubsidiaryAccounts", "PrintOnlySubsidiaryAccounts", "[Sadece Muavin Hesap Basılsın]");
            this.rcchbPrintOnlySubsidiaryAccounts = this.@__Check("rcchbPrintOnlySubsidiaryAccounts", "PrintOnlySubsidiaryAccounts");
            this.rclbCumulateSubsidiaryAccounts = this.@__Label("rclbCumulateSubsidiaryAccounts", "CumulateSubsidiaryAccounts", "[Muavin Hesap Kümüle Edilsin]");
            this.rcchbCumulateSubsidiaryAccounts = this.@__Check("rcchbCumulateSubsidiaryAccounts", "CumulateSubsidiaryAccounts");
            this.rclbLegalPrint = this.@__Label("rclbLegalPrint", "LegalPrint", "[Resmi Basım]");
            this.rcchbLegalPrint = this.@__Check("rcchbLegalPrint", "LegalPrint");
            this.rctrIncludeBranchesOrEntities = this.@__KeyRow("rctrIncludeBranchesOrEntities", "IncludeBranchesOrEntities");
            this.rclbIncludeBranchesOrEntities = this.@__Label("rclbIncludeBranchesOrEntities", "IncludeBranchesOrEntities", "[Şubeler/İşletmeler Dahil Edilsin]");
            this.rcchbIncludeBranchesOrEntities = this.@__Check("rcchbIncludeBranchesOrEntities", "IncludeBranchesOrEntities");
            // The handler is attached here, but AutoPostBack is what makes a toggle post back at
            // once. Without it the event would only fire on the next unrelated postback.
            this.rcchbIncludeBranchesOrEntities.CheckedChanged += new global::System.EventHandler(this.rcchbIncludeBranchesOrEntities_CheckedChanged);
            this.rcchbIncludeBranchesOrEntities.AutoPostBack = true;
            this.rctrPrintAdjustedValues = this.@__KeyRow("rctrPrintAdjustedValues", "PrintAdjustedValues");
            this.rclbPrintAdjustedValues = this.@__Label("rclbPrintAdjustedValues", "PrintAdjustedValues", "[Düzeltilmiş Değerler Basılsın]");
            this.rcchbPrintAdjustedValues = this.@__Check("rcchbPrintAdjustedValues", "PrintAdjustedValues");
            // The first column holds seven rows. Two of them are key rows, for branches/entities
            // and adjusted values.
            this.PrintDetailsColumn1 = @__Table("PrintDetailsColumn1", "100%",
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbSumOnlyLedgerAccountTotal, this.rcchbSumOnlyLedgerAccountTotal),
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbSumGroupAccountTotal, this.rcchbSumGroupAccountTotal),
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbPrintOnlySubsidiaryAccounts, this.rcchbPrintOnlySubsidiaryAccounts),
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbCumulateSubsidiaryAccounts, this.rcchbCumulateSubsidiaryAccounts),
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbLegalPrint, this.rcchbLegalPrint),
                @__EditorRow(this.rctrIncludeBranchesOrEntities, this.rclbIncludeBranchesOrEntities, this.rcchbIncludeBranchesOrEntities),
                @__EditorRow(this.rctrPrintAdjustedValues, this.rclbPrintAdjustedValues, this.rcchbPrintAdjustedValues));
            
            this.rclbPrintQuantity = this.@__Label("rclbPrintQuantity", "PrintQuantity", "[Miktar Basılsın]");
            this.rcchbPrintQuantity = this.@__Check("rcchbPrintQuantity", "PrintQuantity");
            this.rclbPrintZeroAmount = this.@__Label("rclbPrintZeroAmount", "PrintZeroAmount", "[Tutar Sıfır Olanlar Basılsın]");
            this.rcchbPrintZeroAmount = this.@__Check("rcchbPrintZeroAmount", "PrintZeroAmount");
            this.rclbPrintVoucherType = this.@__Label("rclbPrintVoucherType", "PrintVoucherType", "[Fiş Tipi Basılsın]");
            this.rcchbPrintVoucherType = this.@__Check("rcchbPrintVoucherType", "PrintVoucherType");
            this.rctrPrintReferenceCode = this.@__KeyRow("rctrPrintReferenceCode", "PrintReferenceCode");
            this.rclbPrintReferenceCode = this.@__Label("rclbPrintReferenceCode", "PrintReferenceCode", "[Referans Kodu Basılsın]");
            this.rcchbPrintReferenceCode = this.@__Check("rcchbPrintReferenceCode", "PrintReferenceCode");
            this.rctrPrintReferenceDescription = this.@__KeyRow("rctrPrintReferenceDescription", "PrintReferenceDescription");
            this.rclbPrintReferenceDescription = this.@__Label("rclbPrintReferenceDescription", "PrintReferenceDescription", "[Referans Adı Basılsın]");
            this.rcchbPrintReferenceDescription = this.@__Check("rcchbPrintReferenceDescription", "PrintReferenceDescription");
            this.rctrPrintProjectCode = this.@__KeyRow("rctrPrintProjectCode", "PrintProjectCode");
            this.rclbPrintProjectCode = this.@__Label("rclbPrintProjectCode", "PrintProjectCode", "[Proje Kodu Basılsın]");
            this.rcchbPrintProjectCode = this.@__Check("rcchbPrintProjectCode", "PrintProjectCode");
            this.rctrPrintProjectDescription = this.@__KeyRow("rctrPrintProjectDescription", "PrintProjectDescription");
            this.rclbPrintProjectDescription = this.@__Label("rclbPrintProjectDescription", "PrintProjectDescription", "[Proje Adı Basılsın]");
            this.rcchbPrintProjectDescription = this.@__Check("rcchbPrintProjectDescription", "PrintProjectDescription");
            // The second column also holds seven rows. Four of them are key rows, for reference
            // and project code and name.
            this.tblPrintDetailsColumn2 = @__Table("tblPrintDetailsColumn2", "100%",
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbPrintQuantity, this.rcchbPrintQuantity),
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbPrintZeroAmount, this.rcchbPrintZeroAmount),
                @__EditorRow(new global::System.Web.UI.HtmlControls.HtmlTableRow(), this.rclbPrintVoucherType, this.rcchbPrintVoucherType),
                @__EditorRow(this.rctrPrintReferenceCode, this.rclbPrintReferenceCode, this.rcchbPrintReferenceCode),
                @__EditorRow(this.rctrPrintReferenceDescription, this.rclbPrintReferenceDescription, this.rcchbPrintReferenceDescription),
                @__EditorRow(this.rctrPrintProjectCode, this.rclbPrintProjectCode, this.rcchbPrintProjectCode),
                @__EditorRow(this.rctrPrintProjectDescription, this.rclbPrintProjectDescription, this.rcchbPrintProjectDescription));
            
            global::System.Web.UI.HtmlControls.HtmlTableRow @__columns = @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                @__Cell(null, null, this.PrintDetailsColumn1), @__Cell(null, null, this.tblPrintDetailsColumn2));
            // This keeps both columns aligned at the top if their row heights differ.
            @__columns.VAlign = "top";
            this.tblPrintDetails = @__Table("tblPrintDetails", "100%", @__columns);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tblPrintDetails);
        }
        
        private global::Dorlevel.WEB.UI.Common.DGroup @__Group(string id, string caption, global::System.Web.UI.BuildTemplateMethod content) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            // The template is stored now and runs later, when the group instantiates it. Until
            // then every field it assigns stays null, such as rclbMonthCode for the options group.
            // Setting TemplateControl ties those controls to this page and not to the group.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.GroupCaption = caption;
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(content);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFilterContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            // The language bag is added first, ahead of the layout table.
            @__parser.AddParsedSubObject(this.LangBag);
            
            this.rcdgOptions = this.@__Group("rcdgOptions", "[Seçenekler]", this.@__BuildControlOptionsContent);
            this.rcdgPrintDetails = this.@__Group("rcdgPrintDetails", "[Basım Seçenekleri]", this.@__BuildControlPrintDetailsContent);
            // Only the print options group is stretched to full width. The options group keeps its
            // own width.
            this.rcdgPrintDetails.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            
            this.pnlConfirm = new global::System.Web.UI.WebControls.Panel();
            this.pnlConfirm.ApplyStyleSheetSkin(this.Page);
            this.pnlConfirm.ID = "pnlConfirm";
            this.pnlConfirm.BackColor = global::System.Drawing.Color.Red;
            // A server-side hidden panel is not rendered at all. While it stays hidden,
            // rcchbConfirm is not on the page and posts no value.
            this.pnlConfirm.Visible = false;
            this.imgConfirm = new global::System.Web.UI.WebControls.Image();
            this.imgConfirm.ApplyStyleSheetSkin(this.Page);
            this.imgConfirm.ID = "imgConfirm";
            this.imgConfirm.ImageUrl = "~/NImages/NButtons/warning_24x24.png";
            this.rclbConfirm = this.@__Label("rclbConfirm", "ConfirmReport", "Onay");
            this.rclbConfirm.ForeColor = global::System.Drawing.Color.White;
            this.rcchbConfirm = this.@__Check("rcchbConfirm", "ConfirmReport");
            this.pnlConfirm.Controls.Add(@__Table(null, null, @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(),
                @__Cell(null, "width: 50px", this.imgConfirm), @__Cell(null, null, this.rclbConfirm), @__Cell(null, null, this.rcchbConfirm))));
            
            // The three rows hold options, then print options, then the confirmation panel, in
            // that order.
            this.tblLegalJournal = @__Table("tblLegalJournal", null,
                @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__Cell(null, null, this.rcdgOptions)),
                @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__Cell(null, null, this.rcdgPrintDetails)),
                @__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), @__Cell(null, null, this.pnlConfirm)));
            this.tblLegalJournal.CellPadding = 0;
            this.tblLegalJournal.CellSpacing = 2;
            // The 700px width goes into the inline style, not the width attribute.
            this.tblLegalJournal.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "700px";
            @__parser.AddParsedSubObject(this.tblLegalJournal);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            this.upFilter1 = new global::System.Web.UI.UpdatePanel();
            // The whole filter area, including both group templates, is built only when the update
            // panel instantiates this template. Code that reads the filter fields must run after
            // that.
            this.upFilter1.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlFilterContent));
            this.upFilter1.ID = "upFilter1";
            // With Conditional mode the panel re-renders only for postbacks raised inside it, or
            // when it is updated explicitly. The month code list and the branches check box post
            // back from inside, so they refresh just this panel.
            this.upFilter1.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.upFilter1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(global::System.Web.UI.Control @__ctrl) {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_accounting_reports_legaljournal_aspx @__ctrl) {
            // The master must be set here, before the content templates are added below.
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "[Yevmiye Defteri]";
            @__ctrl.EnableEventValidation = false;
            // The page's culture hook runs before any content template is added or instantiated.
            // Controls built later therefore see the chosen culture.
            this.InitializeCulture();
            // Only cphCustom1 gets real content, which is the update panel with the filter.
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // Supplying an empty template for a placeholder replaces whatever default content the
            // master puts there. The same holds for cphCustom3 to cphCustom5.
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlEmptyContent)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the control tree is built on top of it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Runs after the whole tree is built. It turns on request validation for this request,
            // so form, query string and cookie values are checked when they are first read, not
            // here.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
