/*
 * Builds the control tree of an invoice-condition user control: a language extender, two hidden
 * fields and a captioned group whose inner panel holds a five-row table of label and editor pairs.
 * FrameworkInitialize starts __BuildControlTree, which calls the builders top-down; each builder
 * creates one control, stores it in the matching InvoiceCondition base member before configuring
 * it, and returns it for its caller to attach. Row builders fill their cell collection through a
 * helper that adds the label cell and then the editor cell, so each row shows its caption on the
 * left and its editor on the right. The table is built inside a template, so it is created when
 * that template is instantiated into the group's inner panel, not while the outer tree is built. A
 * small factory class at the end constructs the control.
 */
namespace ASP {
    using System.Drawing.Design;
    using System.Diagnostics;
    using System.Resources;
    using System.Security;
    using System.Web.Profile;
    using System.Net.Mail;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web;
    using Dorlevel;
    
    
    /// <summary>
    /// The class declares no control fields of its own, so every member it assigns (LangBagExt,
    /// hdnDocNo, the table, rows, cells, labels and editors) must be a member of the
    /// InvoiceCondition base, where the base's code can reach them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_invoice_enterprise_invoicecondition_ascx : global::InvoiceCondition {
        /// <summary>
        /// Static, so one flag is shared by every instance of this control type rather than kept
        /// per instance.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_invoice_enterprise_invoicecondition_ascx() {
            // Set in the constructor so the markup path is known before any child is built;
            // relative references such as the group's "~/NImages/..." image URL are resolved
            // against this control's path.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Invoice/Enterprise/InvoiceCondition.ascx";
            // The check runs on every construction, but only the first construction finds the flag
            // false and flips it; later instances skip the branch.
            if ((global::ASP.nusercontrols_nptemelset_invoice_enterprise_invoicecondition_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_invoice_enterprise_invoicecondition_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Built first and added first in __BuildControlTree, so the extender precedes every other
        /// child in the control's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The base member is assigned before the ID is set, so the base sees the same object
            // that later joins the tree.
            this.LangBagExt = @__ctrl;
            @__ctrl.ID = "LangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only an ID is set; no initial Value is assigned in this builder, so the field starts
        /// empty on a first request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDocNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDocNo = @__ctrl;
            @__ctrl.ID = "hdnDocNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as hdnDocNo: a hidden field with an ID and no starting value, stored in the
        /// base member before it is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCustCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCustCode = @__ctrl;
            @__ctrl.ID = "hdnCustCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the group's existing DescriptionCellStyle in place rather than creating a
        /// style: Unit(150D, Pixel) renders as 150px, matching the 150px width on the first and
        /// last label cells and on the first label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates the caption for the first row; its UIPOPKey matches the editor built by
        /// __BuildControlrctxtCondCode, so both controls in the row carry the key ConditionCode, as
        /// does the group DGCI.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblCondCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCondCode = @__ctrl;
            // The skin is applied before the explicit properties, so values set afterwards, such
            // as Width, override whatever the skin supplies; moving this call below them would let
            // the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCondCode";
            @__ctrl.UIPOPKey = "ConditionCode";
            // This is the only label given an explicit width; the other four take theirs from the
            // skin or the control's default.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The caption text enters as parsed content through IParserAccessor, the same route
            // text written between the tags in markup would take, not through a property.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Koşul Kodu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the label in a td; the returned cell is added to the row's cell collection by
        /// __BuildControl__control6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdlblCondCode() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblCondCode = @__ctrl;
            @__ctrl.ID = "tdlblCondCode";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals on both sides reproduce the markup's indentation; they
            // change only rendered whitespace, but they do give the cell three children: literal,
            // label, literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblCondCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for the first row; it gets a skin, an ID, a DataField and the same UIPOPKey as
        /// its label, and no starting value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtCondCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtCondCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtCondCode";
            // Each editor in this file carries its own DataField, and the five values (KOSULKODU,
            // ODEMEGUNU, KOSULTARIHI, FIYATTARIHI, ODEKOD) are all distinct, one per row.
            @__ctrl.DataField = "KOSULKODU";
            @__ctrl.UIPOPKey = "ConditionCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the first row; its inline style of width 100% lets it take the space the
        /// 150px label cell leaves in a 100%-wide table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdtxtCondCode() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtCondCode = @__ctrl;
            @__ctrl.ID = "tdtxtCondCode";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrctxtCondCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell before the editor cell; this order alone fixes the column order of
        /// the first row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControltdlblCondCode();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControltdtxtCondCode();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Row for the condition code; the ID is set before the cells are added, and the cells are
        /// appended through the row's own Cells collection rather than returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCondCode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCondCode = @__ctrl;
            @__ctrl.ID = "trCondCode";
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the due-days row; unlike rclblCondCode it gets no explicit Width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblDueDays() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblDueDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDueDays";
            @__ctrl.UIPOPKey = "PaymentDay";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Vade Günü"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdlblDueDays() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblDueDays = @__ctrl;
            @__ctrl.ID = "tdlblDueDays";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblDueDays();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Combo-box editor for the due-days row; no items are added in this builder, so it starts
        /// with an empty list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccmbDueDays() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccmbDueDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccmbDueDays";
            @__ctrl.DataField = "ODEMEGUNU";
            @__ctrl.UIPOPKey = "PaymentDay";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike tdtxtCondCode, this editor cell has no inline width, so its width follows the
        /// table layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdtxtDueDays() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtDueDays = @__ctrl;
            @__ctrl.ID = "tdtxtDueDays";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl1 = this.@__BuildControlrccmbDueDays();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Same label-then-editor order as __BuildControl__control6, producing the second row's two
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControltdlblDueDays();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControltdtxtDueDays();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second row of the table, placed after the condition-code row by
        /// __BuildControl__control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDueDays() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDueDays = @__ctrl;
            @__ctrl.ID = "trDueDays";
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the condition-date row; its literal text ends with a trailing space, which
        /// the other captions do not have.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblCondDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCondDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblCondDate";
            @__ctrl.UIPOPKey = "ConditionDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Koşul Tarihi "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell for the condition date; no inline style, so it relies on the table's
        /// text-align style like the other middle rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdlblCondDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblCondDate = @__ctrl;
            @__ctrl.ID = "tdlblCondDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblCondDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Date editor for the condition date; the price-date row reuses the same editor type with
        /// a different ID, DataField and UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__BuildControlrcdtCondDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rcdtCondDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtCondDate";
            @__ctrl.DataField = "KOSULTARIHI";
            @__ctrl.UIPOPKey = "ConditionDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the condition date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdtxtCondDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtCondDate = @__ctrl;
            @__ctrl.ID = "tdtxtCondDate";
            // Left alignment on this cell repeats the row-level Align set in
            // __BuildControltrCondDate.
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl1 = this.@__BuildControlrcdtCondDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the condition-date label cell and then its editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControltdlblCondDate();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControltdtxtCondDate();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Third row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCondDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCondDate = @__ctrl;
            @__ctrl.ID = "trCondDate";
            // This is the only row with Align set; the other rows take their alignment from the
            // table's text-align: left style.
            @__ctrl.Align = "left";
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the price-date row, keyed PriceDate like its editor rcdtPriDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblPriDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblPriDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblPriDate";
            @__ctrl.UIPOPKey = "PriceDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Fiyat Tarihi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The cell is named tdlblPriData while its label and editor use PriDate; other code must
        /// use this exact ID and member name to reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdlblPriData() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblPriData = @__ctrl;
            @__ctrl.ID = "tdlblPriData";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblPriDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second date editor; it shares the type of rcdtCondDate but binds its own DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__BuildControlrcdtPriDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            this.rcdtPriDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdtPriDate";
            @__ctrl.DataField = "FIYATTARIHI";
            @__ctrl.UIPOPKey = "PriceDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the price date, built the same way as the other editor cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdtxtPriDate() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtPriDate = @__ctrl;
            @__ctrl.ID = "tdtxtPriDate";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl1 = this.@__BuildControlrcdtPriDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Pairs tdlblPriData with tdtxtPriDate in label-then-editor order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControltdlblPriData();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControltdtxtPriDate();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fourth row; its name uses PriceDate while the cell and editor builders use PriDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPriceDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPriceDate = @__ctrl;
            @__ctrl.ID = "trPriceDate";
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the payment-code row, keyed PaymentCode like rctxtPayCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblPayCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblPayCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblPayCode";
            @__ctrl.UIPOPKey = "PaymentCode";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Ödeme Kodu"));
            return @__ctrl;
        }
        
        /// <summary>
        /// This label cell gets the same 150px inline width as tdlblCondCode, so the first and last
        /// rows fix the label column's width while the middle three rows set none.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdlblPayCode() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdlblPayCode = @__ctrl;
            @__ctrl.ID = "tdlblPayCode";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclblPayCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor for the payment code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrctxtPayCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctxtPayCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctxtPayCode";
            @__ctrl.DataField = "ODEKOD";
            @__ctrl.UIPOPKey = "PaymentCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor cell for the payment code, with no inline width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdtxtPayCode() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdtxtPayCode = @__ctrl;
            @__ctrl.ID = "tdtxtPayCode";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrctxtPayCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the payment-code label cell and then its editor cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControltdlblPayCode();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControltdtxtPayCode();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Fifth and last row of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPaymentCode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPaymentCode = @__ctrl;
            @__ctrl.ID = "trPaymentCode";
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the five rows in display order: condition code, due days, condition date, price
        /// date, payment code; reordering these calls reorders the rendered rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControltrCondCode();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControltrDueDays();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControltrCondDate();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControltrPriceDate();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.@__BuildControltrPaymentCode();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Builds the HtmlTable that holds all five rows; it is reached only through the template
        /// body __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltable() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.table = @__ctrl;
            // The table is created from within a template, so its template owner is set explicitly
            // to this user control.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "table";
            // Width 100% with CellPadding 2 and CellSpacing 0 gives a full-width table with 2px
            // inside each cell and no gap between cells.
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: left;");
            // Rows are added through the table's Rows collection after the table's own properties
            // are set.
            this.@__BuildControl__control5(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body: receives the container the template is instantiated into and adds the
        /// table between two whitespace literals. Each call builds a new table and reassigns
        /// this.table and every row, cell, label and editor member, so those members refer to the
        /// most recently instantiated copy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Wraps __BuildControl__control4 in a CompiledTemplateBuilder as the panel's
            // InnerTemplate; the method is not called here, only when the template is instantiated
            // into a container.
            @__ctrl.InnerTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4)));
        }
        
        /// <summary>
        /// Builds the captioned group that frames the table; its caption and image are set as
        /// literals, and its inner content comes from the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGCI() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGCI = @__ctrl;
            // As with the labels, the skin is applied first, so the caption, image, width and key
            // set below take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGCI";
            // Unit(100D, Percentage) renders as 100%, so the group spans its container, matching
            // the table's 100% width inside it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Description = "";
            @__ctrl.GroupCaption = "Koşul Bilgileri";
            @__ctrl.ImageURL = "~/NImages/CRM/cari_info_16x16.png";
            @__ctrl.ImagePosition = Dorlevel.WEB.UI.Common.DGroup.DGroupImagePosition.Left;
            @__ctrl.UIPOPKey = "ConditionCode";
            // These two calls configure objects the group already exposes, DescriptionCellStyle
            // and InnerPanel, so both must exist once the DGroup constructor returns or these
            // calls fail.
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level of the control: extender, hidden fields, then the group, each
        /// followed by a newline literal, in that fixed order in the Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(nusercontrols_nptemelset_invoice_enterprise_invoicecondition_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBagExt();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // @__ctrl is the control itself, passed in by FrameworkInitialize, so these children
            // become direct children of this user control.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlhdnDocNo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.HiddenField @__ctrl3 = this.@__BuildControlhdnCustCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            // The group is built last; building it also wires the inner template, but the table
            // inside is created only when the template is instantiated.
            Dorlevel.WEB.UI.Common.DGroup @__ctrl4 = this.@__BuildControlDGCI();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Base initialization runs before any child exists, then the whole tree is built and
        /// attached to this control in one pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds one static creation method for this control type; it has no instance state.
    /// </summary>
    internal class FastObjectFactory_app_web_invoicecondition_ascx_5d35c10f {
        
        /// <summary>
        /// Private and empty, so the class cannot be instantiated and is used only through its
        /// static method.
        /// </summary>
        private FastObjectFactory_app_web_invoicecondition_ascx_5d35c10f() {
        }
        
        /// <summary>
        /// Returns a fresh control on every call, typed as object; the constructor runs each time,
        /// setting the markup path and checking the shared static flag.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_invoice_enterprise_invoicecondition_ascx() {
            return new ASP.nusercontrols_nptemelset_invoice_enterprise_invoicecondition_ascx();
        }
    }
}
