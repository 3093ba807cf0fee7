/*
 * Builds the control tree for a quotation form: a LanguageBagExtender, then an UpdatePanel whose
 * template holds a DGroup, whose inner ContainerPanel template lays out an HTML table of
 * candidate, opportunity, quotation number, type, date and warehouse rows, followed by cancel,
 * save and two hidden buttons. FrameworkInitialize starts __BuildControlTree, which calls the
 * builder methods top-down. Each builder creates one control, stores it in an inherited field,
 * sets its properties and returns it so the caller can append it. Controls inside the two
 * templates exist only after those templates are instantiated, and the click handlers they wire
 * are methods of the base class. A separate internal class offers a static method that returns new
 * instances.
 */
namespace ASP
{
    
    
    /// <summary>
    /// nusercontrols_nptemelset_crm_crmquotation_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmquotation_ascx : global::NUserControls_NPTemelSet_CRM_CRMQuotation {
        /// <summary>
        /// Static, so one flag is shared by every instance in the process. The first constructor
        /// call flips it to true, and later constructions see true and skip the block.
        /// </summary>
        private static bool @__initialized;

        #region Control Tree Loader

        /// <summary>
        /// Sets the virtual path that this instance reports as its source, and touches the shared
        /// static flag. It does not build any child controls; that happens later in
        /// FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmquotation_ascx() {
            // TemplateControl resolves relative paths against this value, so it has to match the
            // markup's real location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMQuotation.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_crmquotation_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmquotation_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Creates the language bag extender and assigns it to the RcLangBagExt field before
        /// setting its ID, so the field and the tree hold the same instance. It becomes the first
        /// child of the user control (see __BuildControlTree).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }

        /// <summary>
        /// Receives DGMain's DescriptionCellStyle (passed in from __BuildControlDGMain) and fixes
        /// its width at 300 pixels; nothing else in that style is changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }

        /// <summary>
        /// Label for the candidate code row. ApplyStyleSheetSkin(this.Page) runs before the
        /// explicit properties so that the values set afterwards override anything the page's
        /// stylesheet theme supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblCandCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCandCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCandCode";
            @__ctrl.UIPOPKey = "CandidateCode";
            return @__ctrl;
        }

        /// <summary>
        /// First cell of trCand. The LiteralControl whitespace on each side of the label reproduces
        /// the markup's line breaks and indentation; the cell contains only those literals and
        /// lblCandCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControllblCandCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Candidate code editor with Enabled = false, so it shows a value but the user cannot edit
        /// it. It shares the UIPOPKey "CandidateCode" with its label lblCandCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCandCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCandCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCandCode";
            @__ctrl.Enabled = false;
            @__ctrl.UIPOPKey = "CandidateCode";
            return @__ctrl;
        }

        /// <summary>
        /// Italic, non-bold, dark gray label placed beside the candidate code editor. Unlike the
        /// code label, it is given no UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblCandDesc() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCandDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCandDesc";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.DarkGray;
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of trCand, spanning two columns. Together with the label cell and the empty
        /// third cell, the row covers four column slots, matching the literal rows in
        /// __BuildControl__control5 (td, td colspan=2, td).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Align = "left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControltxtCandCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The literal includes a non-breaking space, which keeps a visible gap between the
            // disabled editor and the description label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControllblCandDesc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Empty trailing cell. It adds no content but keeps this row's column count equal to the
        /// other rows of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            return @__ctrl;
        }

        /// <summary>
        /// Fills trCand's Cells collection. Cells render in the order they are added, so the
        /// sequence label cell, editor cell, empty cell fixes the left-to-right column order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl6);
        }

        /// <summary>
        /// Builds trCand as a server-side HtmlTableRow with an ID, so code can reach it through the
        /// trCand field. The quotation-number, type and date rows, by contrast, are plain literal
        /// text in __BuildControl__control5 and cannot be addressed this way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCand() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCand = @__ctrl;
            // Ties the row to this user control as its template owner before the cells are added
            // under it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trCand";
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Label for the opportunity code row. It mirrors lblCandCode and is given the UIPOPKey
        /// "OpportunityCode".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblOppCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblOppCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOppCode";
            @__ctrl.UIPOPKey = "OpportunityCode";
            return @__ctrl;
        }

        /// <summary>
        /// First cell of trOpp, wrapping lblOppCode in the same whitespace literals used for the
        /// candidate row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControllblOppCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Opportunity code editor, disabled like txtCandCode, so the value is display-only on the
        /// client.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtOppCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtOppCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOppCode";
            @__ctrl.Enabled = false;
            @__ctrl.UIPOPKey = "OpportunityCode";
            return @__ctrl;
        }

        /// <summary>
        /// Description label beside the opportunity code, styled exactly like lblCandDesc (italic,
        /// not bold, dark gray) and given no UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblOppDesc() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblOppDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOppDesc";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.DarkGray;
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of trOpp with colspan 2. It holds the editor, a non-breaking space and then
        /// the description label, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Align = "left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControltxtOppCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                &nbsp;\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2 = this.@__BuildControllblOppDesc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Empty third cell of trOpp, which keeps the row at four column slots.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            return @__ctrl;
        }

        /// <summary>
        /// Adds trOpp's three cells in render order: label, editor with description, then the empty
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
        }

        /// <summary>
        /// Builds trOpp as an addressable server row with an ID, as trCand is, so this row too can
        /// be handled from code as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrOpp() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOpp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trOpp";
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Quotation number label. It is placed directly in the template body rather than inside a
        /// server cell, and TemplateControl is set explicitly to this user control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblQuoNo() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblQuoNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblQuoNo";
            @__ctrl.UIPOPKey = "QuotationNo";
            return @__ctrl;
        }

        /// <summary>
        /// Quotation number editor with AutoPostBack = true: changing its text posts back without a
        /// button click. Because it sits inside upQuo, and an UpdatePanel treats its child controls
        /// as triggers by default, that postback is asynchronous and refreshes the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtQuoNo() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtQuoNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtQuoNo";
            @__ctrl.UIPOPKey = "QuotationNo";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Label for the type combo box, sharing the UIPOPKey "Type" with cmbType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblType";
            @__ctrl.UIPOPKey = "Type";
            return @__ctrl;
        }

        /// <summary>
        /// First item of cmbType with value "0". No Text is set, and a ListItem without Text
        /// reports its Value as its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            return @__ctrl;
        }

        /// <summary>
        /// Second item of cmbType with value "1"; like the first, it has no Text of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the two items to cmbType.Items in order, so index 0 holds "0" and index 1 holds
        /// "1". Swapping these calls would swap the items' indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Type selector. Its item list is filled by __BuildControl__control14 after the skin and
        /// ID are applied, giving exactly two entries.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbType() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbType";
            @__ctrl.UIPOPKey = "Type";
            this.@__BuildControl__control14(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Label for the quotation date row, bound through the UIPOPKey "QuotationDate" as its
        /// editor is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblQuoDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblQuoDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblQuoDate";
            @__ctrl.UIPOPKey = "QuotationDate";
            return @__ctrl;
        }

        /// <summary>
        /// Date editor for the quotation date. No AutoPostBack is set here, so a change in it
        /// travels to the server only with the next postback from some other control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__BuildControltxtQuoDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.txtQuoDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtQuoDate";
            @__ctrl.UIPOPKey = "QuotationDate";
            return @__ctrl;
        }

        /// <summary>
        /// Label for the warehouse code row. Like the candidate and opportunity labels, it lives
        /// inside a server-side cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblWarCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblWarCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWarCode";
            @__ctrl.UIPOPKey = "WarehouseCode";
            return @__ctrl;
        }

        /// <summary>
        /// First cell of trWarCode, holding only lblWarCode between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControllblWarCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Warehouse code editor. Unlike the disabled code editors above, it is enabled and has
        /// AutoPostBack = true, so editing it triggers an asynchronous postback through upQuo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtWarCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtWarCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWarCode";
            @__ctrl.UIPOPKey = "WarehouseCode";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of trWarCode with colspan 2. It holds only the warehouse code editor; the
        /// name is placed in the next cell, not beside the editor as the candidate and opportunity
        /// descriptions are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Align = "left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControltxtWarCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Despite the txt prefix this is an RCLabel, styled like the other description labels
        /// (italic, not bold, dark gray), and it is given no UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControltxtWarName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.txtWarName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtWarName";
            @__ctrl.Font.Bold = false;
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.DarkGray;
            return @__ctrl;
        }

        /// <summary>
        /// Third cell of trWarCode. Unlike the empty third cells of trCand and trOpp, it holds
        /// txtWarName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControltxtWarName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the warehouse row's cells in order: label, editor, then the name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl7);
        }

        /// <summary>
        /// Server-side warehouse row with an ID, reachable through the trWarCode field in the same
        /// way as trCand and trOpp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrWarCode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trWarCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trWarCode";
            this.@__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Cancel image button. Its ButtonType is set to Cancel and its Click is wired to
        /// btnCancelClick on the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnCancel() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            // With validation turned off, clicking cancel posts back without running the page's
            // validators, so an incomplete form does not block it.
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnCancelClick);
            return @__ctrl;
        }

        /// <summary>
        /// Save image button. It keeps validation on, and its Click goes to btnOkClick on the base
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnOk() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOk";
            @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ValidationGroup", "CRMQuoVal");
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnOkClick);
            return @__ctrl;
        }

        /// <summary>
        /// Standard Button hidden with inline style display:none. It is still rendered into the
        /// page, so client script can click it to raise hdnBtnOkClick on the server; it keeps
        /// Button's default CausesValidation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlhdnBtnOk() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hdnBtnOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBtnOk";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__ctrl.Click += new global::System.EventHandler(this.hdnBtnOkClick);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden counterpart to hdnBtnOk. It is built the same way, but its Click goes to
        /// hdnBtnCancelClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button @__BuildControlhdnBtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.hdnBtnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBtnCancel";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__ctrl.Click += new global::System.EventHandler(this.hdnBtnCancelClick);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ContainerPanel's template body into the container passed in. Literal HTML
        /// fragments and server controls are appended in strict sequence, and that sequence is the
        /// render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens the <table>, and the final literal closes it. Each literal that
            // opens a <tr> or <td> must be closed by a later one, so any control inserted between
            // them has to keep the tags balanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControltrCand();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControltrOpp();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Starts the quotation number row as static markup. Only the label and editor inside
            // it are server controls; the row itself cannot be reached from code.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControllblQuoNo();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\" align=\"left\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl4 = this.@__BuildControltxtQuoNo();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Closes the quotation number row with an empty third cell and opens the type row,
            // keeping both at four column slots.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td />\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControllblType();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\" align=\"left\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl6 = this.@__BuildControlcmbType();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td />\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl7 = this.@__BuildControllblQuoDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\" align=\"left\">\r\n                                "));
            global::Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl8 = this.@__BuildControltxtQuoDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Closes the date row; the next element is the server-side warehouse row rather than
            // more literal markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td />\r\n                        </tr>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9 = this.@__BuildControltrWarCode();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Opens the button row. Cancel goes in a left-aligned cell, and the save and hidden
            // buttons share the following colspan-2 cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                            <td align=\"left\">\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl10 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td colspan=\"2\">\r\n                                "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl11 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlhdnBtnOk();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Button @__ctrl13 = this.@__BuildControlhdnBtnCancel();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
        }

        /// <summary>
        /// Assigns DGMain's InnerPanel template. No controls are created here:
        /// __BuildControl__control5 runs only when the ContainerPanel instantiates InnerTemplate,
        /// so fields such as txtQuoNo and btnOk stay null until then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }

        /// <summary>
        /// Builds the DGroup that frames the form. It stretches to 100% width, its caption and
        /// description are both set to "test", and it is then given the description cell style and
        /// the inner panel template, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGMain() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGMain";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "test";
            @__ctrl.Description = "test";
            // The style object is passed in and changed in place (width 300px); the DGroup creates
            // it itself, so it is never replaced.
            this.@__BuildControl__control3(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }

        /// <summary>
        /// Template body for upQuo. When the panel instantiates its content template, it adds
        /// DGMain between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlDGMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }

        /// <summary>
        /// Builds the UpdatePanel that wraps the whole form. Like InnerTemplate, its content is
        /// created only when the ContentTemplate is instantiated, not while this method runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupQuo() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upQuo = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upQuo";
            // Always mode refreshes the panel on every postback from the page, not only on
            // postbacks that its own children or triggers raise.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }

        /// <summary>
        /// Appends the top-level children to this user control: first the language bag extender,
        /// then a newline literal, upQuo and a closing newline. The extender therefore precedes the
        /// UpdatePanel in the Controls collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmquotation_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExt();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlupQuo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs the base initialization first and only then builds the child tree, so the base
        /// class's setup is complete before any controls are created and handlers wired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }

        #endregion
    }
}
namespace __ASP
{
    
    
    /// <summary>
    /// FastObjectFactory_app_web_crmquotation_ascx_56df1c5 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_crmquotation_ascx_56df1c5 {
        
        /// <summary>
        /// The constructor is private, so this class cannot be instantiated from outside; it is
        /// used only through its static Create method.
        /// </summary>
        private FastObjectFactory_app_web_crmquotation_ascx_56df1c5() {
        }
        
        /// <summary>
        /// Creates a strongly typed nusercontrols_nptemelset_crm_crmquotation_ascx object.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_crm_crmquotation_ascx() {
            // Returns a new control on every call, typed as object. Only the constructor runs
            // here, so the control tree is not built until FrameworkInitialize is invoked.
            return new ASP.nusercontrols_nptemelset_crm_crmquotation_ascx();
        }
    }
}
