namespace ASP {
    
    
    /// <summary>
    /// Compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx: the language
    /// bag and the panel (default button rcimgOK) holding the filter table (place, status, due date and amount ranges,
    /// received from, issued to, bank, serial no, bank account no, amount type, FX type) and the OK/Cancel buttons.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cnpfilterpanel_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CPNSelection_CNPFilterPanel {
        
        /// <summary>
        /// Created by the table builder and filled by the row helpers, which add to it. They are
        /// only valid after it is created.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTable @__tbl;
        
        /// <summary>
        /// The virtual path is set here, so it is in place before FrameworkInitialize builds the
        /// tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cnpfilterpanel_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx";
        }
        
        /// <summary>
        /// Shared setup for the WebControls here: template control, skin from the page, then ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private T @__Init<T>(T @__ctrl, string id) where T : global::System.Web.UI.WebControls.WebControl {
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildLabel(string id, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = this.@__Init(new global::Dorlevel.WEB.UI.RCLabel(), id);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildDateChooser(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = this.@__Init(new global::Dorlevel.WEB.UI.Editors.RCDateChooser(), id);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildNumericEdit(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = this.@__Init(new global::Dorlevel.WEB.UI.Editors.RCNumericEdit(), id);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildTextEdit(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = this.@__Init(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), id);
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        /// <summary>A null key leaves UIPOPKey unset (the amount type list has none).</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildRadioButtonList(string id, string popKey, string selected, params string[] valuesAndTexts) {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = this.@__Init(new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList(), id);
            if (popKey != null)
                @__ctrl.UIPOPKey = popKey;
            // Entries come in value/text pairs, value first. For example ("P", "[Portföy]", "C",
            // "[Ciro]") with selected "P" gives two items, and only the first is selected. An odd
            // count throws on the missing text. ListItem takes text first, so the indexes are
            // swapped here on purpose.
            for (int i = 0; i < valuesAndTexts.Length; i += 2) {
                global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem(valuesAndTexts[i + 1], valuesAndTexts[i]);
                // This is an exact string match. A selected value found in no pair leaves nothing
                // selected, and a value listed twice would select both items.
                @__item.Selected = valuesAndTexts[i] == selected;
                @__ctrl.Items.Add(@__item);
            }
            return @__ctrl;
        }
        
        /// <summary>
        /// Buttons are built without the shared setup because they also need a type, text and click
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildButton(string id, global::Dorlevel.WEB.UI.Common.RCImgButtonType type, string text, global::Infragistics.WebUI.WebDataInput.ClickHandler click) {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.CausesValidation = false;
            @__ctrl.ButtonType = type;
            @__ctrl.Text = text;
            // Both callers pass a handler, so each button is wired to its own filter action.
            @__ctrl.Click += click;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildRCRow(string id, string popKey) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            @__ctrl.ID = id;
            // Only trCurrency passes null here.
            if (popKey != null)
                @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildCell(int colSpan, global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A span of 1 is not written, so single cells carry no colspan attribute.
            if (colSpan > 1)
                @__ctrl.ColSpan = colSpan;
            @__ctrl.Controls.Add(content);
            return @__ctrl;
        }
        
        /// <summary>Label cell, then the editor across three cells.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRow(global::System.Web.UI.HtmlControls.HtmlTableRow row, global::System.Web.UI.Control label, global::System.Web.UI.Control editor) {
            row.Cells.Add(@__BuildCell(1, label));
            // The label cell plus a span of three gives four columns, the same width as a range
            // row. Both row kinds rely on this.
            row.Cells.Add(@__BuildCell(3, editor));
            this.@__tbl.Rows.Add(row);
        }
        
        /// <summary>Label cell, lower bound, "&amp;", upper bound.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRangeRow(global::System.Web.UI.Control label, global::System.Web.UI.Control lower, global::System.Web.UI.Control upper) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(@__BuildCell(1, label));
            @__row.Cells.Add(@__BuildCell(1, lower));
            // The separator takes a cell of its own so the range row also fills four columns:
            // label, lower bound, separator, upper bound.
            @__row.Cells.Add(@__BuildCell(1, new global::System.Web.UI.LiteralControl("&nbsp;<span style=\"font-weight: bold\">&</span>&nbsp;")));
            @__row.Cells.Add(@__BuildCell(1, upper));
            this.@__tbl.Rows.Add(@__row);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTbl() {
            // The table must exist before any row helper runs.
            this.@__tbl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.@__tbl.ID = "tbl";
            this.@__tbl.CellPadding = 2;
            this.@__tbl.CellSpacing = 0;
            
            this.trPlace = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPlace.ID = "trPlace";
            // Portföy is preselected. The single-space value is the [Hepsi] option.
            this.rcrblPlaceCode = this.@__BuildRadioButtonList("rcrblPlaceCode", "InternalPlaceCode", "P",
                "P", "[Portföy]", "C", "[Ciro]", "T", "[Tahsil]", "E", "[Teminat]", "I", "[İade]", " ", "[Hepsi]");
            this.@__AddRow(this.trPlace, this.@__BuildLabel("RCLabel1", "InternalPlaceCode"), this.rcrblPlaceCode);
            
            // Unlike trPlace, this row stays a local and gets no field.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__trStatus = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__trStatus.ID = "trStatus";
            // Beklemede is preselected. A single space again stands for [Hepsi].
            this.rcrblStatus = this.@__BuildRadioButtonList("rcrblStatus", "Status", "B",
                "B", "[Beklemede]", "O", "[Ödendi]", "P", "[Protestolu]", " ", "[Hepsi]");
            this.@__AddRow(@__trStatus, this.@__BuildLabel("RCLabel2", "Status"), this.rcrblStatus);
            
            this.rcdcDueDateStart = this.@__BuildDateChooser("rcdcDueDateStart", "DueDate");
            this.rcdcDueDateEnd = this.@__BuildDateChooser("rcdcDueDateEnd", "DueDate");
            this.@__AddRangeRow(this.@__BuildLabel("RCLabel3", "DueDate"), this.rcdcDueDateStart, this.rcdcDueDateEnd);
            
            this.rcneAmountStart = this.@__BuildNumericEdit("rcneAmountStart", "Amount");
            this.rcneAmountEnd = this.@__BuildNumericEdit("rcneAmountEnd", "Amount");
            this.@__AddRangeRow(this.@__BuildLabel("RCLabel5", "Amount"), this.rcneAmountStart, this.rcneAmountEnd);
            
            this.rcteReceivedFromCode = this.@__BuildTextEdit("rcteReceivedFromCode", "ReceivedFrom");
            this.@__AddRow(this.@__BuildRCRow("RCHtmlTableRow8", "ReceivedFrom"), this.@__BuildLabel("RCLabel7", "ReceivedFrom"), this.rcteReceivedFromCode);
            
            this.rcteIssuedToCode = this.@__BuildTextEdit("rcteIssuedToCode", "IssuedToCode");
            this.@__AddRow(this.@__BuildRCRow("RCHtmlTableRow6", "IssuedToCode"), this.@__BuildLabel("RCLabel8", "IssuedToCode"), this.rcteIssuedToCode);
            
            this.rcteBank = this.@__BuildTextEdit("rcteBank", "ArrangedAt");
            this.@__AddRow(this.@__BuildRCRow("RCHtmlTableRow1", "ArrangedAt"), this.@__BuildLabel("RCLabel9", "ArrangedAt"), this.rcteBank);
            
            this.rcteSerialNo = this.@__BuildTextEdit("rcteSerialNo", "SerialNo");
            this.@__AddRow(this.@__BuildRCRow("RCHtmlTableRow2", "SerialNo"), this.@__BuildLabel("RCLabel11", "SerialNo"), this.rcteSerialNo);
            
            // The markup gives this row the SerialNo key, so it shows and hides with the serial number row.
            this.rcteBankAccountNo = this.@__BuildTextEdit("rcteBankAccountNo", "BankAccountNo");
            this.@__AddRow(this.@__BuildRCRow("RCHtmlTableRow7", "SerialNo"), this.@__BuildLabel("RCLabel12", "BankAccountNo"), this.rcteBankAccountNo);
            
            // A null key leaves the row's UIPOPKey unset, unlike the other RC rows.
            this.trCurrency = this.@__BuildRCRow("trCurrency", null);
            this.rcrblAmountType = this.@__BuildRadioButtonList("rcrblAmountType", null, "H",
                "F", "[Dövizli]", "T", "[TL]", "H", "[Hepsi]");
            // The amount type row has no label, so an empty literal fills the first cell and keeps
            // the four-column layout.
            this.@__AddRow(this.trCurrency, new global::System.Web.UI.LiteralControl(""), this.rcrblAmountType);
            
            this.trFXType = this.@__BuildRCRow("trFXType", "FXType");
            this.rcneFXType = this.@__BuildNumericEdit("rcneFXType", "FXType");
            this.@__AddRow(this.trFXType, this.@__BuildLabel("RCLabel14", "FXType"), this.rcneFXType);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_checkpromissorynotes_cpnselection_cnpfilterpanel_ascx @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag is added before the panel, so it comes first among the control's
            // children.
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            
            // The panel goes through the shared setup, so it also takes the page skin and template
            // control.
            global::System.Web.UI.WebControls.Panel @__p = this.@__Init(new global::System.Web.UI.WebControls.Panel(), "p");
            // This must equal the ID given to the OK button below. Renaming one without the other
            // breaks the panel's default button.
            @__p.DefaultButton = "rcimgOK";
            global::System.Web.UI.IParserAccessor @__panel = ((global::System.Web.UI.IParserAccessor)(@__p));
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<table cellpadding=\"0\" cellspacing=\"0\"><tr><td>"));
            // This creates the table field, so it must run before the table is added to the panel.
            this.@__BuildControlTbl();
            @__panel.AddParsedSubObject(this.@__tbl);
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr><tr><td style=\"padding: 5px;\" align=\"center\">"));
            this.rcimgOK = this.@__BuildButton("rcimgOK", global::Dorlevel.WEB.UI.Common.RCImgButtonType.OK, "[Tamam]", this.ApplyFilter_Click);
            @__panel.AddParsedSubObject(this.rcimgOK);
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;"));
            this.rcimgCancel = this.@__BuildButton("rcimgCancel", global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel, "[İptal]", this.CancelFilter_Click);
            @__panel.AddParsedSubObject(this.rcimgCancel);
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</td></tr></table>"));
            @__parser.AddParsedSubObject(@__p);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base runs first; the control tree is built after it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
