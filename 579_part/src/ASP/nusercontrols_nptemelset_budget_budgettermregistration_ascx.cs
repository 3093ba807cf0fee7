namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/Budget/BudgetTermRegistration.ascx: the language bag and a table
    /// with two update panels. The first holds the DGMain group (term type, start date, term count and the view
    /// button); the second the DGTerms group with the DlTerms list (header captions, one row a term with its date
    /// choosers and labels, name, description and the add/extract row buttons) and the undo, save and delete cells.
    /// Controls inside a group are null until the group instantiates its template.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_budget_budgettermregistration_ascx : global::Budget_BudgetTermRegistration {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_budget_budgettermregistration_ascx() {
            // ASP.NET resolves relative URLs and resources for this control against this virtual
            // path.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Budget/BudgetTermRegistration.ascx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            // Setting TemplateControl ties the control to this user control, so its "~/" image and
            // resource paths resolve relative to this control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__ImgButton(string id, string imageUrl) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
            @__ctrl.CustomImageURL = imageUrl;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(params global::System.Web.UI.Control[] content) {
            // The cell is given the "td" tag explicitly, so it never renders as a header cell.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            foreach (global::System.Web.UI.Control @__c in content)
                @__cell.Controls.Add(@__c);
            return @__cell;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__Row(params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__c in cells)
                @__row.Cells.Add(@__c);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Data.DataRow @__DataRow(object sender) {
            // The cast requires every bound item to be a DataRow, such as an array or list of
            // rows. Binding a DataTable or DataView directly yields DataRowView items, and this
            // cast throws InvalidCastException for each one.
            return (global::System.Data.DataRow)((global::System.Web.UI.IDataItemContainer)(((global::System.Web.UI.Control)(sender)).BindingContainer)).DataItem;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlMainContent(global::System.Web.UI.Control @__container) {
            this.RCTermTypeLbl = this.@__Label("RCTermTypeLbl");
            this.RCTermTypeCmb = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.RCTermTypeCmb.TemplateControl = this;
            this.RCTermTypeCmb.ApplyStyleSheetSkin(this.Page);
            this.RCTermTypeCmb.ID = "RCTermTypeCmb";
            this.RCTermTypeCmb.CellPadding = 0;
            this.RCTermTypeCmb.CellSpacing = 0;
            // This builds five options with values "1" to "5" and empty text. Invariant-culture
            // formatting keeps the values stable under any request culture. Only value "1" starts
            // selected, so a term type is always chosen on first render.
            for (int i = 1; i <= 5; i++) {
                global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem("", i.ToString(global::System.Globalization.CultureInfo.InvariantCulture));
                @__item.Selected = i == 1;
                this.RCTermTypeCmb.Items.Add(@__item);
            }
            this.RCStartDateLbl = this.@__Label("RCStartDateLbl");
            this.RCStartDateLbl.UIPOPKey = "StartDate";
            this.RCStartDateChsr = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.RCStartDateChsr.TemplateControl = this;
            this.RCStartDateChsr.ApplyStyleSheetSkin(this.Page);
            this.RCStartDateChsr.ID = "RCStartDateChsr";
            this.RCStartDateChsr.UIPOPKey = "StartDate";
            this.RCStartDateChsr.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "135px";
            this.RCTermCountLbl = this.@__Label("RCTermCountLbl");
            this.RCTermCountTxt = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCTermCountTxt.TemplateControl = this;
            this.RCTermCountTxt.ApplyStyleSheetSkin(this.Page);
            this.RCTermCountTxt.ID = "RCTermCountTxt";
            // Int16 mode limits the term count to the 16-bit signed range.
            this.RCTermCountTxt.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Int16;
            this.RCTermCountTxt.Width = global::System.Web.UI.WebControls.Unit.Pixel(130);
            this.BtnView = this.@__ImgButton("BtnView", "~/NImages/NButtons/getData.gif");
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__viewCell = this.@__Cell(this.BtnView);
            @__viewCell.Style[global::System.Web.UI.HtmlTextWriterStyle.PaddingTop] = "3px";
            global::System.Web.UI.HtmlControls.HtmlTable @__countTable = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__countTable.Rows.Add(this.@__Row(this.@__Cell(this.RCTermCountTxt), @__viewCell));
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "95%";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__first = this.@__Cell(this.RCTermTypeLbl);
            // This fixed 115px label column keeps the type, date and count rows aligned.
            @__first.Style[global::System.Web.UI.HtmlTextWriterStyle.Width] = "115px";
            global::System.Web.UI.HtmlControls.HtmlTableCell @__type = this.@__Cell(this.RCTermTypeCmb);
            @__type.Align = "left";
            @__table.Rows.Add(this.@__Row(@__first, @__type));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__date = this.@__Cell(this.RCStartDateChsr);
            @__date.Align = "left";
            @__date.Style[global::System.Web.UI.HtmlTextWriterStyle.PaddingLeft] = "10px";
            @__table.Rows.Add(this.@__Row(this.@__Cell(this.RCStartDateLbl), @__date));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__count = this.@__Cell(@__countTable);
            @__count.Align = "left";
            @__table.Rows.Add(this.@__Row(this.@__Cell(this.RCTermCountLbl), @__count));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTopContent(global::System.Web.UI.Control @__container) {
            this.DGMain = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain.TemplateControl = this;
            this.DGMain.ApplyStyleSheetSkin(this.Page);
            this.DGMain.ID = "DGMain";
            this.DGMain.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGMain.Description = "test";
            this.DGMain.ImageURL = "~/NImages/NButtons/settings_24x24.png";
            this.DGMain.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            // The inner content is a deferred template. The fields built by
            // __BuildControlMainContent stay null until DGMain instantiates it, so code must not
            // reach RCTermTypeCmb and its siblings before that point.
            this.DGMain.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlMainContent));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.DGMain);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeader(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The header opens the table and its header row. Item rows follow, and only the footer
            // closes the table, so these three templates must change together to keep the markup
            // balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n<tr>"));
            // These seven headers must stay in the same order as the item cells in
            // __BuildControlItem: count, start, end, name, description, add and extract. Adding or
            // moving a column means changing both places.
            foreach (string @__id in new string[] { "RCCountLbl", "RCStartDateLbl", "RCEndDateLbl", "RCTermNameLbl", "RCTermDescriptionLbl", "RCAddBtn", "RCExtBtn" }) {
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<th>\r\n"));
                global::Dorlevel.WEB.UI.RCLabel @__label = this.@__Label(@__id);
                if (@__id == "RCCountLbl") {
                    // Only the count header gets a fixed width and literal text. The other six
                    // header labels keep empty text here.
                    @__label.Width = global::System.Web.UI.WebControls.Unit.Pixel(10);
                    @__label.Text = "#";
                }
                @__parser.AddParsedSubObject(@__label);
                @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</th>"));
            }
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</tr>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__DateChooser(string id, string column) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(80);
            // A DBNull or non-DateTime value in the column throws InvalidCastException.
            // ToShortDateString formats with the current culture, so the text the chooser receives
            // depends on the request culture.
            @__ctrl.DataBinding += delegate(object sender, global::System.EventArgs e) {
                ((global::Dorlevel.WEB.UI.Editors.RCDateChooser)(sender)).Value = ((global::System.DateTime)this.@__DataRow(sender)[column]).ToShortDateString();
            };
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__DateLabel(string id, string column) {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(80);
            // The same DateTime cast rule as the chooser applies here: DBNull in the column throws
            // rather than showing an empty label.
            @__ctrl.DataBinding += delegate(object sender, global::System.EventArgs e) {
                ((global::Dorlevel.WEB.UI.Common.RCDBLabel)(sender)).Text = ((global::System.DateTime)this.@__DataRow(sender)[column]).ToShortDateString();
            };
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__TextEdit(string id, double width, string column) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Percentage(width);
            // Convert.ToString returns an empty string for DBNull, so an empty name or description
            // binds as blank text instead of throwing.
            @__ctrl.DataBinding += delegate(object sender, global::System.EventArgs e) {
                ((global::Dorlevel.WEB.UI.Editors.RCTextEdit)(sender)).Text = global::System.Convert.ToString(this.@__DataRow(sender)[column], global::System.Globalization.CultureInfo.CurrentCulture);
            };
            return @__ctrl;
        }
        
        /// <summary>
        /// A row button whose command argument is the row number (DlTerms.Items.Count + 1 while the row binds).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__RowButton(string id, string imageUrl, string commandName) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.ImageUrl = imageUrl;
            @__ctrl.CommandName = commandName;
            // This uses the same Count + 1 rule as the row label, so the AddRow and ExtractRow
            // arguments match the number shown in the row. A new argument is computed only when
            // the list binds.
            @__ctrl.DataBinding += delegate(object sender, global::System.EventArgs e) {
                ((global::System.Web.UI.WebControls.ImageButton)(sender)).CommandArgument = global::System.Convert.ToString(this.DlTerms.Items.Count + 1, global::System.Globalization.CultureInfo.CurrentCulture);
            };
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlItem(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<tr>\r\n<td>\r\n"));
            global::Dorlevel.WEB.UI.RCLabel @__count = this.@__Label("RCCountVal");
            @__count.Width = global::System.Web.UI.WebControls.Unit.Pixel(5);
            // This shows the 1-based row number. The DataList adds an item to Items only after it
            // has bound, so while a row binds, Count equals that row's zero-based index. For
            // example, the third row binds while two items exist and shows "3". The header is
            // never in Items, so it does not shift the count.
            @__count.DataBinding += delegate(object sender, global::System.EventArgs e) {
                ((global::Dorlevel.WEB.UI.RCLabel)(sender)).Text = global::System.Convert.ToString(this.DlTerms.Items.Count + 1, global::System.Globalization.CultureInfo.CurrentCulture);
            };
            @__parser.AddParsedSubObject(@__count);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td>\r\n"));
            // Each date cell gets both an editable chooser and a read-only label bound to the same
            // column. Their IDs only need to be unique within one DataList item.
            @__parser.AddParsedSubObject(this.@__DateChooser("RCStartDateChsr", "BASLANGIC_TARIHI"));
            @__parser.AddParsedSubObject(this.@__DateLabel("RCStartDateDlbl", "BASLANGIC_TARIHI"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td>\r\n"));
            @__parser.AddParsedSubObject(this.@__DateChooser("RCEndDateChsr", "BITIS_TARIHI"));
            @__parser.AddParsedSubObject(this.@__DateLabel("RCEndDateDlbl", "BITIS_TARIHI"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td>\r\n"));
            // The name box is 95% and the description box 99% of their cells, both as percentages.
            @__parser.AddParsedSubObject(this.@__TextEdit("RCTermNameTxt", 95, "DONEM_ISMI"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td>\r\n"));
            @__parser.AddParsedSubObject(this.@__TextEdit("RCTermDescriptionTxt", 99, "ACIKLAMA"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td align=\"center\">\r\n"));
            @__parser.AddParsedSubObject(this.@__RowButton("RCBtnAdd", "~/NImages/NButtons/add.gif", "AddRow"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n<td align=\"center\">\r\n"));
            @__parser.AddParsedSubObject(this.@__RowButton("RCBtnExtract", "~/NImages/NButtons/minus_16x16.gif", "ExtractRow"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</td>\r\n</tr>\r\n"));
        }
        
        /// <summary>
        /// This closes the table opened in __BuildControlHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFooter(global::System.Web.UI.Control @__ctrl) {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__ButtonCell(string id, string width, global::System.Web.UI.Control button) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = this.@__Cell(button);
            @__cell.ID = id;
            @__cell.Align = "right";
            @__cell.Width = width;
            return @__cell;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTermsContent(global::System.Web.UI.Control @__container) {
            this.DlTerms = new global::System.Web.UI.WebControls.DataList();
            this.DlTerms.TemplateControl = this;
            this.DlTerms.ApplyStyleSheetSkin(this.Page);
            this.DlTerms.ID = "DlTerms";
            this.DlTerms.BorderWidth = global::System.Web.UI.WebControls.Unit.Pixel(1);
            this.DlTerms.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            // The header, item and footer builders run once per instantiation. The item builder
            // runs once for every data row, which creates a new set of per-row controls each time.
            this.DlTerms.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeader));
            this.DlTerms.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlItem));
            this.DlTerms.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlFooter));
            // ItemDataBound fires after an item's own DataBinding handlers have set its row number
            // and values.
            this.DlTerms.ItemDataBound += new global::System.Web.UI.WebControls.DataListItemEventHandler(this.DlTerms_ItemDataBound);
            
            this.RCUndoBtn = this.@__ImgButton("RCUndoBtn", "~/NImages/NButtons/undo_16x16.png");
            // A control with Visible set to false is not rendered at all. The undo button
            // therefore cannot be clicked until code sets it visible again.
            this.RCUndoBtn.Visible = false;
            this.RCSaveBtn = this.@__ImgButton("RCSaveBtn", "~/NImages/NButtons/save_16x16.png");
            this.RCDeleteBtn = this.@__ImgButton("RCDeleteBtn", "~/NImages/NButtons/delete.png");
            // The three button cells are 80%, 10% and 10% wide, which fills the 100% button table.
            // The wide undo cell pushes the save and delete buttons to the right.
            this.UndoCell = this.@__ButtonCell("UndoCell", "80%", this.RCUndoBtn);
            this.SaveCell = this.@__ButtonCell("SaveCell", "10%", this.RCSaveBtn);
            this.DeleteCell = this.@__ButtonCell("DeleteCell", "10%", this.RCDeleteBtn);
            global::System.Web.UI.HtmlControls.HtmlTable @__buttons = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__buttons.Width = "100%";
            @__buttons.Rows.Add(this.@__Row(this.UndoCell, this.SaveCell, this.DeleteCell));
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            @__table.Rows.Add(this.@__Row(this.@__Cell(this.DlTerms)));
            @__table.Rows.Add(this.@__Row(this.@__Cell(@__buttons)));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlGridContent(global::System.Web.UI.Control @__container) {
            this.DGTerms = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGTerms.TemplateControl = this;
            this.DGTerms.ApplyStyleSheetSkin(this.Page);
            this.DGTerms.ID = "DGTerms";
            this.DGTerms.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            this.DGTerms.Description = "test";
            this.DGTerms.ImageURL = "~/NImages/Budget/budget_term_cal.png";
            this.DGTerms.DescriptionCellStyle.Width = global::System.Web.UI.WebControls.Unit.Pixel(150);
            // DlTerms, the button cells and their buttons are built only when DGTerms instantiates
            // this template, and they are null before that.
            this.DGTerms.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlTermsContent));
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(this.DGTerms);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_budget_budgettermregistration_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag is added ahead of the layout table, so it is the first child
            // control, before any labels that it may fill.
            this.RcLangBagExt = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt.TemplateControl = this;
            this.RcLangBagExt.ID = "RcLangBagExt";
            @__parser.AddParsedSubObject(this.RcLangBagExt);
            
            this.UpdTop = new global::System.Web.UI.UpdatePanel();
            this.UpdTop.ID = "UpdTop";
            // UpdTop's content is also built from a template, so DGMain is null until the panel
            // instantiates it.
            this.UpdTop.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlTopContent));
            this.UpdGrid = new global::System.Web.UI.UpdatePanel();
            this.UpdGrid.ID = "UpdGrid";
            // With Conditional mode, the grid panel refreshes only when its own controls or
            // triggers post back, or when Update() is called. UpdTop keeps the default Always mode
            // and refreshes on every asynchronous postback.
            this.UpdGrid.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.UpdGrid.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlGridContent));
            
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            @__table.Rows.Add(this.@__Row(this.@__Cell(this.UpdTop)));
            @__table.Rows.Add(this.@__Row(this.@__Cell(this.UpdGrid)));
            @__parser.AddParsedSubObject(@__table);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built after base initialization and before Init runs, so every field
            // assigned here at the top level exists by the time the code-behind's handlers run.
            this.@__BuildControlTree(this);
        }
    }
}
