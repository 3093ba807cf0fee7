/*
 * Builds, once per instance, the fixed control tree of a journal voucher filter form: a language
 * bag, then an UpdatePanel in Conditional mode holding a captioned DGroup, whose inner panel holds
 * a ten-row table of labels and editors. FrameworkInitialize first points the control at a string
 * resource shared by every instance, then calls __BuildControlTree, which walks down through one
 * builder method per element. Each builder creates one control, stores it in an inherited field
 * when it has an ID, sets its properties and attaches its children in render order. The two
 * templated levels are built only when their templates are instantiated, so most fields stay unset
 * until then. One event is wired, to a handler declared on the base class.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;

namespace ASP {
    /// <summary>
    /// Concrete type of the user control at the path set in the constructor. It inherits the fields
    /// it assigns and the SelectedIndexChanged handler from its base class, and adds only the
    /// construction of the control tree.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx : global::NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter1 {
        /// <summary>
        /// Becomes true once the first instance has loaded the string resource. Because it is
        /// static, later instances in the same application domain skip the load.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Resource handle shared by all instances. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and the CreateResourceBasedLiteralControl calls further down
        /// read their markup slices from it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Sets the app-relative path that ASP.NET uses to resolve relative URLs against this
        /// control's folder, and loads the shared string resource on the first construction only.
        /// Like every builder below, it is marked so that debuggers step over it by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/Reports/JournalVoucherGeneralFilter1.ascx";
            // ReadStringResource runs only while the flag is false. The flag is set after the read
            // returns, so a read that throws leaves it false and the next construction tries the
            // read again.
            if ((global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language bag extender and stores it in LangBag. Unlike the visual controls,
        /// it gets no ApplyStyleSheetSkin call. __BuildControlTree adds it as the user control's
        /// first child, ahead of the update panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the month code label. ApplyStyleSheetSkin runs before ID, Text and UIPOPKey are
        /// assigned, so these explicit values win over anything the page's style sheet theme skin
        /// sets. Every skinned builder below keeps the same order. Its UIPOPKey, MonthCode, is the
        /// same as the one on rcmcMonthCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbMonthCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbMonthCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbMonthCode";
            @__ctrl.Text = "[Ay Kodu]";
            @__ctrl.UIPOPKey = "MonthCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the month row, 150 pixels wide through an inline style. The
        /// first cells of the three interval rows use the same style. The literals on either side
        /// of the label carry only the markup's line breaks and indentation, so they change
        /// whitespace, not layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = @"left";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbMonthCode();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the month code selector. AutoPostBack makes a change post back at once. Because
        /// the selector lives inside upFilter1's template, the Conditional panel refreshes on that
        /// postback: its children act as triggers by default. No event handler is attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCMonthCode __BuildControlrcmcMonthCode() {
            global::Dorlevel.WEB.UI.Common.RCMonthCode @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCMonthCode();
            this.rcmcMonthCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcmcMonthCode";
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "MonthCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editor cell of the month row. Its 22-pixel inline height is the only height
        /// set on any cell in this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"height:22px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.Common.RCMonthCode __ctrl1;
            __ctrl1 = this.__BuildControlrcmcMonthCode();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the month row with two cells, label cell first and editor cell second. This is the
        /// label-then-editor order that every two-cell row below follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the first table row. It has no ID and no field, so server code can reach it only
        /// as tblFilter1.Rows[0].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for the interval type choice. It shares the UIPOPKey
        /// DateVoucherIntervalType with rcrblDateVoucherIntervalType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbDateVoucherIntervalType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbDateVoucherIntervalType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDateVoucherIntervalType";
            @__ctrl.Text = "[Tarih Fiş Aralığı]";
            @__ctrl.UIPOPKey = "DateVoucherIntervalType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left-aligned label cell of the interval type row. Unlike the month row's
        /// label cell, it sets no width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = @"left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbDateVoucherIntervalType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the three interval type options. The Value strings, not the bracketed Texts,
        /// are what SelectedValue returns. VoucherDate, VoucherNo and DocumentDate share their
        /// stems with the ID'd rows trVoucherDateInterval, trVoucherNoInterval and
        /// trDocumentDateInterval.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Fiş Tarihi]";
            @__ctrl.Value = "VoucherDate";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control16() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Fiş Numarası]";
            @__ctrl.Value = "VoucherNo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control17() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Evrak Tarih Aralığı]";
            @__ctrl.Value = "DocumentDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the options as VoucherDate, VoucherNo, DocumentDate, giving them indexes 0, 1 and
        /// 2. None is marked Selected, so the list starts with nothing chosen (SelectedIndex -1)
        /// unless other code selects an item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the 400-pixel interval type list. With AutoPostBack and the SelectedIndexChanged
        /// wiring, choosing a different option posts back and runs
        /// rcrblDateVoucherIntervalType_SelectedIndexChanged on the base class. That happens during
        /// postback event processing, after the posted selection has been loaded. Adding the items
        /// before the handler is attached raises no event, because the event comes only from a
        /// changed posted value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblDateVoucherIntervalType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblDateVoucherIntervalType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblDateVoucherIntervalType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "DateVoucherIntervalType";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control14(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rcrblDateVoucherIntervalType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell that holds the interval type list, with no alignment or size of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrcrblDateVoucherIntervalType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the label cell and the list cell into the interval type row, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the second row, reachable only as tblFilter1.Rows[1] since it has no ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 150-pixel left cell of the voucher date row. It holds only whitespace, so the
        /// bound editors land in the second column, as the editors of the first two rows do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower bound of the voucher date range. It is 130 pixels wide, the width
        /// shared by all four date choosers. Here Width is set before ID, which has no effect on
        /// the result.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcVoucherDateLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcVoucherDateLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcVoucherDateLowerBound";
            @__ctrl.UIPOPKey = "VoucherDateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upper bound of the voucher date range. It mirrors the lower bound except for
        /// its ID and UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcVoucherDateUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcVoucherDateUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcVoucherDateUpperBound";
            @__ctrl.UIPOPKey = "VoucherDateUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the voucher date row: a resource slice, the lower bound, a
        /// literal that closes a td and opens a left-aligned one, the upper bound, and a literal
        /// closing a td, a tr and a table. Those closing tags have no opening tags in the literals,
        /// so they pair with markup in the resource slice. The result is the two choosers side by
        /// side in a nested table, and the literals and the slice must be edited together to keep
        /// the HTML balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 283 characters starting at offset 0 of the shared resource. The four slices in
            // this class run back to back: 0+283 = 283 starts the voucher number slice, 283+281 =
            // 564 the document date slice, and 564+284 = 848 the user number slice, which ends at
            // 848+282 = 1130. The true argument flags the slice as ASCII-only text.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 283, true));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl1;
            __ctrl1 = this.__BuildControlrcdcVoucherDateLowerBound();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td align=""left"">
                                            "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl2;
            __ctrl2 = this.__BuildControlrcdcVoucherDateUpperBound();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the empty spacer cell and the nested-table cell into the voucher date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control20();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the third row. It is stored in trVoucherDateInterval and has an ID, so server
        /// code can address it directly, for example to change its visibility or attributes, and
        /// its state takes part in view state across postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrVoucherDateInterval() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trVoucherDateInterval = @__ctrl;
            @__ctrl.ID = "trVoucherDateInterval";
            this.__BuildControl__control18(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the empty 150-pixel spacer cell of the voucher number row. It matches the spacer
        /// of the voucher date row, so both rows align their bounds in the second column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower bound of the voucher number range. Its InputMask is a fifteen-character
        /// string, and the upper bound uses the same mask, so both bounds accept input of the same
        /// shape.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMaskEdit __BuildControlrcmeVoucherNoLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCMaskEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMaskEdit();
            this.rcmeVoucherNoLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcmeVoucherNoLowerBound";
            @__ctrl.UIPOPKey = "VoucherNoLowerBound";
            @__ctrl.InputMask = "000000000000000";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upper bound of the voucher number range. It repeats the lower bound's mask
        /// and differs only in ID and UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCMaskEdit __BuildControlrcmeVoucherNoUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCMaskEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMaskEdit();
            this.rcmeVoucherNoUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcmeVoucherNoUpperBound";
            @__ctrl.UIPOPKey = "VoucherNoUpperBound";
            @__ctrl.InputMask = "000000000000000";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the voucher number row, with the same slice, editor, literal,
        /// editor, literal layout as the voucher date row. Here the editors are the two masked
        /// voucher number bounds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads the 281-character slice that starts where the voucher date slice ends, at
            // offset 283, and ends at 564.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(283, 281, true));
            global::Dorlevel.WEB.UI.Editors.RCMaskEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcmeVoucherNoLowerBound();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td align=""left"">
                                            "));
            global::Dorlevel.WEB.UI.Editors.RCMaskEdit __ctrl2;
            __ctrl2 = this.__BuildControlrcmeVoucherNoUpperBound();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the spacer cell and the nested-table cell into the voucher number row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the fourth row, stored in trVoucherNoInterval and addressable by that ID, like
        /// the voucher date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrVoucherNoInterval() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trVoucherNoInterval = @__ctrl;
            @__ctrl.ID = "trVoucherNoInterval";
            this.__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the empty 150-pixel spacer cell of the document date row, the third spacer with
        /// the same style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 150px");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower bound of the document date range. It is a 130-pixel date chooser set up
        /// like the voucher date bounds, with its own ID and UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcDocumentDateLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDocumentDateLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcDocumentDateLowerBound";
            @__ctrl.UIPOPKey = "DocumentDateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upper bound of the document date range. It differs from the lower bound only
        /// in ID and UIPOPKey.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcDocumentDateUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDocumentDateUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcDocumentDateUpperBound";
            @__ctrl.UIPOPKey = "DocumentDateUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the document date row, with the same nested-table layout as the
        /// two rows above, around the two document date choosers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 284 characters from offset 564, ending at 848, where the user number slice
            // begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(564, 284, true));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl1;
            __ctrl1 = this.__BuildControlrcdcDocumentDateLowerBound();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td align=""left"">
                                            "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl2;
            __ctrl2 = this.__BuildControlrcdcDocumentDateUpperBound();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the spacer cell and the nested-table cell into the document date row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the fifth row, stored in trDocumentDateInterval. It is the last of the three ID'd
        /// interval rows, and its name matches the DocumentDate option of the interval type list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocumentDateInterval() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocumentDateInterval = @__ctrl;
            @__ctrl.ID = "trDocumentDateInterval";
            this.__BuildControl__control24(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a single cell that holds only a line break. Because its row has one cell while
        /// the rows around it have two, it occupies just the first column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                <br />
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the spacer row its one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the sixth row, a vertical spacer between the interval rows and the voucher type
        /// row. It is reachable only as tblFilter1.Rows[5].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voucher type label. It shares the UIPOPKey VoucherType with rcrblVoucherType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbVoucherType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbVoucherType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVoucherType";
            @__ctrl.Text = "[Fiş Tipi]";
            @__ctrl.UIPOPKey = "VoucherType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voucher type label cell, the only cell here that sets VAlign to top. This
        /// keeps the label at the top edge beside the taller multi-row radio list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = @"left";
            @__ctrl.VAlign = @"top";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbVoucherType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the six voucher type options. The Values Collection, Payment, SetOff,
        /// OpeningVoucher, ClosingVoucher and All are what the list reports as the selection. The
        /// bracketed Texts are only displayed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control35() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Tahsil]";
            @__ctrl.Value = "Collection";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control36() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Tediye]";
            @__ctrl.Value = "Payment";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control37() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Mahsup]";
            @__ctrl.Value = "SetOff";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control38() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Açılış Fişi]";
            @__ctrl.Value = "OpeningVoucher";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control39() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Kapanış Fişi]";
            @__ctrl.Value = "ClosingVoucher";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control40() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Hepsi]";
            @__ctrl.Value = "All";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six options in order, giving indexes 0 to 5, with All last at index 5. None is
        /// preselected here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control36();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control37();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control38();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control39();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.__BuildControl__control40();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Builds the voucher type list. RepeatColumns 3 with vertical direction fills columns top
        /// to bottom, so the six items form two rows: Collection and Payment in column one, SetOff
        /// and OpeningVoucher in column two, ClosingVoucher and All in column three. It has no
        /// AutoPostBack and no handler, so a new choice reaches the server only with the next
        /// postback raised by another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblVoucherType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblVoucherType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.RepeatColumns = 3;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            @__ctrl.ID = "rcrblVoucherType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "VoucherType";
            this.__BuildControl__control34(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell holding the voucher type list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrcrblVoucherType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the top-aligned label cell and the list cell into the voucher type row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control33();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the seventh row, reachable only as tblFilter1.Rows[6].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control31(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the account name label. It shares the UIPOPKey AccountNameType with both its list
        /// and its enclosing rctrAccountNameType row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAccountNameType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbAccountNameType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAccountNameType";
            @__ctrl.Text = "[Hesap Adı]";
            @__ctrl.UIPOPKey = "AccountNameType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left-aligned cell for the account name label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = @"left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbAccountNameType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the two account name options, with the Values Turkish and Other at indexes 0
        /// and 1 in the order they are added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Türkçe]";
            @__ctrl.Value = "Turkish";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control46() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Diğer]";
            @__ctrl.Value = "Other";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two account name options. Neither is preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control46();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the account name list. At 200 pixels, it is half the width of the other two radio
        /// lists. It has no AutoPostBack, so its value is only submitted with the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblAccountNameType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblAccountNameType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblAccountNameType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "AccountNameType";
            this.__BuildControl__control44(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cell holding the account name list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrcrblAccountNameType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the label cell and the list cell into the account name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the eighth row as an RCHtmlTableRow rather than a plain HtmlTableRow. It is the
        /// first of three such rows at the end of the table. Each one carries a UIPOPKey equal to
        /// the key of the label and editor inside it, here AccountNameType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrAccountNameType() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrAccountNameType = @__ctrl;
            @__ctrl.ID = "rctrAccountNameType";
            @__ctrl.UIPOPKey = "AccountNameType";
            this.__BuildControl__control41(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the user number label. Its UIPOPKey is UserNumberLowerBound, the same value used
        /// by the lower bound editor and by rctrUserNumberInterval, rather than a key of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbUserNumberInterval() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbUserNumberInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbUserNumberInterval";
            @__ctrl.Text = "[Kullanıcı No Aralığı]";
            @__ctrl.UIPOPKey = "UserNumberLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left-aligned cell for the user number label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = @"left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbUserNumberInterval();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower bound of the user number range as a plain text editor. No InputMask is
        /// set on it, unlike the voucher number bounds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteUserNumberLowerBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteUserNumberLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteUserNumberLowerBound";
            @__ctrl.UIPOPKey = "UserNumberLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upper bound of the user number range. Its UIPOPKey, UserNumberUpperBound, is
        /// the only key in this row that differs from UserNumberLowerBound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteUserNumberUpperBound() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteUserNumberUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteUserNumberUpperBound";
            @__ctrl.UIPOPKey = "UserNumberUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the user number row, with the same slice, editor, literal,
        /// editor, literal layout as the three interval rows. Unlike them, its middle literal opens
        /// a td with no align attribute. There is also no empty spacer cell before it, because this
        /// row's first cell holds the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads the last slice: 282 characters from offset 848, ending at 1130.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(848, 282, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcteUserNumberLowerBound();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl2;
            __ctrl2 = this.__BuildControlrcteUserNumberUpperBound();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the label cell and the nested-table cell into the user number row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control49();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the ninth row, an RCHtmlTableRow whose UIPOPKey matches its label and lower bound
        /// editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrUserNumberInterval() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrUserNumberInterval = @__ctrl;
            @__ctrl.ID = "rctrUserNumberInterval";
            @__ctrl.UIPOPKey = "UserNumberLowerBound";
            this.__BuildControl__control47(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for including branches or entities. It shares its UIPOPKey with the
        /// checkbox and the enclosing row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbIncludeBranchesOrEntities() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIncludeBranchesOrEntities";
            @__ctrl.Text = "[Şubeler/İşletmeler Dahil Edilsin]";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left-aligned cell for that label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = @"left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbIncludeBranchesOrEntities();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox that goes with the label above. It has no AutoPostBack or handler,
        /// so its state is read only when another control posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbIncludeBranchesOrEntities() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbIncludeBranchesOrEntities";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox cell, one of the few editor cells here that is itself left-aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = @"left";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox __ctrl1;
            __ctrl1 = this.__BuildControlrcchbIncludeBranchesOrEntities();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the label cell and the checkbox cell into the last row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control51();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control52();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the tenth and last row, an RCHtmlTableRow keyed IncludeBranchesOrEntities.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrIncludeBranchesOrEntities() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ID = "rctrIncludeBranchesOrEntities";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            this.__BuildControl__control50(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the ten rows in display order, which also fixes their indexes in tblFilter1.Rows:
        /// month 0, interval type 1, voucher date 2, voucher number 3, document date 4, spacer 5,
        /// voucher type 6, account name 7, user number 8, branches 9. Reordering these calls moves
        /// the rows on screen and changes those indexes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControltrVoucherDateInterval();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControltrVoucherNoInterval();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControltrDocumentDateInterval();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControl__control27();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            @__ctrl7 = this.__BuildControl__control30();
            @__ctrl.Add(@__ctrl7);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl8;
            @__ctrl8 = this.__BuildControlrctrAccountNameType();
            @__ctrl.Add(@__ctrl8);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl9;
            @__ctrl9 = this.__BuildControlrctrUserNumberInterval();
            @__ctrl.Add(@__ctrl9);
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl10;
            @__ctrl10 = this.__BuildControlrctrIncludeBranchesOrEntities();
            @__ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// Builds the full-width filter table. Because the table is created inside a template,
        /// TemplateControl is pointed at this user control, so template-relative lookups from
        /// within it resolve against this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblFilter1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblFilter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 100%");
            @__ctrl.ID = "tblFilter1";
            this.__BuildControl__control5(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the inner panel template. It appends whitespace, the table and whitespace to
        /// whatever container the panel passes in. Each time the template is instantiated it builds
        /// a fresh table and reassigns every field below it, so the fields always refer to the
        /// latest instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltblFilter1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
        }
        
        /// <summary>
        /// Only stores a template builder that wraps __BuildControl__control4. Nothing inside the
        /// group is created until the ContainerPanel instantiates InnerTemplate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        }
        
        /// <summary>
        /// Builds the full-width group with its bracketed caption, stores it in rcdgGeneral and
        /// hands its InnerPanel the template for the filter table. TemplateControl is set to this
        /// user control for the same reason as on tblFilter1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgGeneral() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgGeneral = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgGeneral";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Listeleme Seçenekleri]";
            this.__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the update panel's content template: whitespace, the group, whitespace. It runs
        /// when the panel instantiates its template, so rcdgGeneral is unset before that.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            global::Dorlevel.WEB.UI.Common.DGroup __ctrl1;
            __ctrl1 = this.__BuildControlrcdgGeneral();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
        }
        
        /// <summary>
        /// Builds the update panel that wraps the whole filter. In Conditional mode it re-renders
        /// on an asynchronous postback only when it is triggered: by a child control, since
        /// children act as triggers by default, or by an explicit Update call. That makes the month
        /// selector and the interval type list the controls in this tree that refresh it on their
        /// own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupFilter1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upFilter1 = @__ctrl;
            // The panel instantiates this template into its own content container, so the group,
            // the table and every editor are created then, not while this method runs.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upFilter1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level of the user control: the language bag first, then a newline
        /// literal, the update panel and another newline. The user control's Controls collection
        /// therefore holds four children, with the language bag at index 0 and the update panel at
        /// index 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControlLangBag();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            global::System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlupFilter1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Runs when ASP.NET initializes the control. The base call comes first. The string
        /// resource pointer must be set before any CreateResourceBasedLiteralControl call, all of
        /// which run later inside the templates. Without it, those four slices could not be read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
