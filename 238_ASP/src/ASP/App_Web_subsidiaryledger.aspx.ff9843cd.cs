/*
 * Builds the server-control tree for a report filter page and serves it as an HTTP handler on top
 * of its code-behind base class. The first instance loads a string resource and a wrapped list of
 * 28 file paths into static fields. FrameworkInitialize then points the page at that resource,
 * calls __BuildControlTree and registers the dependencies. __BuildControlTree picks
 * Filtering.master and registers five content templates; once a template is instantiated, its
 * method calls a chain of __BuildControl methods that create controls, store them in page members,
 * set their properties and add children in render order. Literal text fills the HTML between
 * server controls, partly cut by offset and length from the shared resource, and three
 * AutoPostBack editors inside two conditional UpdatePanels send their change events to handlers on
 * the page.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.UI.HtmlControls;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;

    /// <summary>
    ///Çok genel erişimli bir tip. Diğer derleme birimleri tarafından devralınabilir.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_reports_subsidiaryledger_aspx : NPTemelSet_Accounting_Reports_SubsidiaryLedger, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one value is shared by every instance of this page type in the application
        /// domain. It starts false, and the constructor sets it once both other static fields are
        /// filled, so the resource read and the dependency wrapping do not repeat on later requests
        /// that construct new instances.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds what ReadStringResource returned. FrameworkInitialize passes it with offset 0 to
        /// SetStringResourcePointer before the tree is built, because every
        /// CreateResourceBasedLiteralControl call below cuts its text from this object by offset
        /// and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the 28 dependency paths listed in the constructor. It is produced once,
        /// on the first construction, and handed to AddWrappedFileDependencies on each request from
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///Çok genel erişimli bir tip. Diğer derleme birimleri tarafından devralınabilir.
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_reports_subsidiaryledger_aspx() {
            // Runs for each new instance, which means once per request that uses this page.
            // Per-instance work, the virtual path and the script timeout, sits outside the guarded
            // block, while the static resource and dependency data are filled only while
            // __initialized is still false.
            string[] dependencies;
            // App-relative path of the markup this class renders; the same path appears at index 4
            // of the dependency list built below.
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/Reports/SubsidiaryLedger.aspx";
            if ((nptemelset_accounting_reports_subsidiaryledger_aspx.@__initialized == false)) {
                // Read only on the first construction. The resource slices cut from it later run
                // back to back from offset 0 up to 4209 (the last slice starts at 3904 and is 305
                // long), so the resource has to hold at least that many characters.
                nptemelset_accounting_reports_subsidiaryledger_aspx.@__stringResource = this.ReadStringResource();
                // The length must be the highest index used plus one: indices 0 through 27 give 28
                // slots. Adding another path means raising this size as well, or the extra
                // assignment throws IndexOutOfRangeException before the flag is set.
                dependencies = new string[28];
                // Entries pair markup files with their code files; for example index 10 is
                // OrderUserControl.ascx and index 3 is its .ascx.cs file. The page's own markup
                // and code file sit at indices 4 and 14, and the three master pages in use appear
                // at 0, 2, 5 and 17 with their code files elsewhere in the list.
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NUserControls/NPTemelSet/Accounting/Reports/Common/AccountingFilter.ascx";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[4] = "~/NPTemelSet/Accounting/Reports/SubsidiaryLedger.aspx";
                dependencies[5] = "~/NMasterPages/Header.master";
                dependencies[6] = "~/NMasterPages/Filtering.master.cs";
                dependencies[7] = "~/NUserControls/footer.ascx.cs";
                dependencies[8] = "~/NMasterPages/Basic.master.cs";
                dependencies[9] = "~/NMasterPages/Main.master.cs";
                dependencies[10] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[11] = "~/NMasterPages/Header.master.cs";
                dependencies[12] = "~/NUserControls/ShowMessage.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[14] = "~/NPTemelSet/Accounting/Reports/SubsidiaryLedger.aspx.cs";
                dependencies[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[16] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[17] = "~/NMasterPages/Filtering.master";
                dependencies[18] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[19] = "~/NUserControls/footer.ascx";
                dependencies[20] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[21] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[22] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[23] = "~/NUserControls/ImageHeader.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[25] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[26] = "~/NUserControls/NPTemelSet/Accounting/Reports/Common/AccountingFilter.ascx.cs";
                dependencies[27] = "~/NUserControls/ShowMessage.ascx.cs";
                // The wrapped list is stored before the flag flips. If anything earlier in this
                // block throws, __initialized stays false and the next instance repeats the whole
                // block from the resource read onward.
                nptemelset_accounting_reports_subsidiaryledger_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                nptemelset_accounting_reports_subsidiaryledger_aspx.@__initialized = true;
            }
            // ScriptTimeout counts seconds, so 30000000 lets a request run about 347 days
            // (30000000 / 86400 ≈ 347.2) before ASP.NET may end it. The runtime honours this
            // setting only when debug compilation is off, and the assignment repeats on each
            // construction because it sits outside the once-only block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the accounting filter user control shown in cphCustom1. The accfilter member is
        /// assigned before the ID is set, and InitializeAsUserControl binds the new control to this
        /// page so it builds its own child tree as a user control; the ID accfilter is the name
        /// FindControl and client-side IDs are derived from.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx @__BuildControlaccfilter() {
            nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx();
            this.accfilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "accfilter";
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the cphCustom1 template. AddParsedSubObject appends children in call order, and
        /// that order is the render order, so the filter control renders between two whitespace
        /// literals that reproduce the markup's line breaks and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The builder both returns the control and stores it in accfilter, so page code can
            // reach the filter once this template has been instantiated; before the master page
            // instantiates the template the member is still unset.
            nusercontrols_nptemelset_accounting_reports_common_accountingfilter_ascx @__ctrl1 = this.@__BuildControlaccfilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender that renders first in cphCustom2, ahead of upFilter1.
        /// Its TemplateControl is set to this page, the object whose members and handlers the
        /// markup belongs to, and it is stored in the LangBag member before its ID is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the date-type row. ApplyStyleSheetSkin runs before the width and text are
        /// set, so values assigned afterwards override whatever the skin supplies; the label,
        /// editor, description and group builders below keep this same order. The key
        /// DateVoucherIntervalType matches the key on the radio list in the next cell, so caption
        /// and list carry one key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDateVoucherIntervalType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDateVoucherIntervalType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbDateVoucherIntervalType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "[Tarih Fiş Aralığı]";
            @__ctrl.UIPOPKey = "DateVoucherIntervalType";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the date-type row, fixed at 150px so it lines up with the 150px caption
        /// labels and the 150px spacer cells of the two date rows below. The width is written
        /// through IAttributeAccessor as a raw style attribute rather than through a typed
        /// property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals reproduce the markup's indentation; they carry no logic but do
            // appear in the rendered HTML, and removing them changes only the output's spacing.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbDateVoucherIntervalType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First option of the date-type list. Its Value VoucherDate is what SelectedValue reports
        /// when the option is picked; the bracketed Text is only the caption shown beside the
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Fiş Tarihi]";
            @__ctrl.Value = "VoucherDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option of the date-type list, with Value DocumentDate. The document date choosers
        /// are built further down in the row named trDocumentDateInterval, just as the voucher date
        /// choosers sit in trVoucherDateInterval.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Evrak Tarih Aralığı]";
            @__ctrl.Value = "DocumentDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two options in a fixed order, so VoucherDate is index 0 and DocumentDate index
        /// 1; any code reading SelectedIndex instead of SelectedValue depends on this order.
        /// Neither item is marked Selected here, so the list starts with no option chosen unless
        /// page code selects one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Radio list choosing which date range the report uses, 286px wide. AutoPostBack makes a
        /// change submit the form, and SelectedIndexChanged goes to
        /// rcrblDateVoucherIntervalType_SelectedIndexChanged, which has to exist on this page with
        /// the EventHandler signature or the page fails to compile. The list sits inside upFilter1,
        /// so that submission can update upFilter1 on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblDateVoucherIntervalType() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblDateVoucherIntervalType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcrblDateVoucherIntervalType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(286D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "DateVoucherIntervalType";
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control10(@__ctrl.Items);
            // The handler is attached after the items are filled; the event fires on a later
            // postback when the posted selection differs from the one restored from view state.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rcrblDateVoucherIntervalType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the date-type row, spanning two columns at width 100%. Together with the
        /// 150px first cell it covers the three columns used by the code-range rows further down,
        /// which have label, editor and description cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1 = this.@__BuildControlrcrblDateVoucherIntervalType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date-type row's cells in render order: the caption cell first, then the radio
        /// list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// The date-type row has no ID and is not kept in a member, so page code cannot address it
        /// by name; it is the first row added to tblOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty 150px cell that pushes the voucher date choosers under the radio list rather than
        /// under the captions; it holds only whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower end of the voucher date range, 130px wide. Its key VoucherDateLowerBound differs
        /// from the upper bound's key, so the two choosers are told apart by key as well as by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcVoucherDateLowerBound() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcVoucherDateLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcVoucherDateLowerBound";
            @__ctrl.UIPOPKey = "VoucherDateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper end of the voucher date range, built the same way as the lower end but keyed
        /// VoucherDateUpperBound and stored in rcdcVoucherDateUpperBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcVoucherDateUpperBound() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcVoucherDateUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcVoucherDateUpperBound";
            @__ctrl.UIPOPKey = "VoucherDateUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell spanning two columns that lays out both voucher date choosers in a nested table.
        /// The opening text is a resource slice, the middle literal closes one cell and opens
        /// another, and the closing literal ends with &lt;/td&gt;&lt;/tr&gt;&lt;/table&gt;, so the
        /// resource text has to open the table, row and cell these close for the HTML to stay
        /// balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The arguments are offset, length and an ASCII-only flag: this slice covers
            // characters 0 to 325 of the resource. The next slice on the page starts at 326 = 0 +
            // 326, and each later slice starts where the one before it ends, so the slices tile
            // the resource without gaps or overlap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 326, true));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl1 = this.@__BuildControlrcdcVoucherDateLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Closes the lower bound's cell and opens a left-aligned cell for the upper bound, so
            // the two choosers render side by side inside the nested table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl2 = this.@__BuildControlrcdcVoucherDateUpperBound();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Voucher date row, given the ID trVoucherDateInterval and kept in a member so page code
        /// can reach it by name. The document date row below is built the same way, and the two
        /// rows are added to tblOptions next to each other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrVoucherDateInterval() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trVoucherDateInterval = @__ctrl;
            @__ctrl.ID = "trVoucherDateInterval";
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty 150px spacer cell for the document date row, in the same role as the voucher date
        /// spacer so both date rows line up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower end of the document date range, 130px wide, keyed DocumentDateLowerBound and
        /// stored in rcdcDocumentDateLowerBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcDocumentDateLowerBound() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDocumentDateLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcDocumentDateLowerBound";
            @__ctrl.UIPOPKey = "DocumentDateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper end of the document date range, keyed DocumentDateUpperBound and stored in
        /// rcdcDocumentDateUpperBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcDocumentDateUpperBound() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDocumentDateUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcdcDocumentDateUpperBound";
            @__ctrl.UIPOPKey = "DocumentDateUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Document date counterpart of the voucher date cell. Its opening slice starts at 326 with
        /// length 327 and so ends at 653, where the calculation options slices begin; the middle
        /// and closing literals match the voucher date cell, so the same balancing rule holds for
        /// this slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(326, 327, true));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl1 = this.@__BuildControlrcdcDocumentDateLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl2 = this.@__BuildControlrcdcDocumentDateUpperBound();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the spacer cell and then the chooser cell to the document date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Document date row, stored in trDocumentDateInterval and added to tblOptions straight
        /// after the voucher date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDocumentDateInterval() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocumentDateInterval = @__ctrl;
            @__ctrl.ID = "trDocumentDateInterval";
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell whose only content is a line break between whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <br />\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Unnamed row that adds vertical space between the date rows and the code-range rows; it
        /// has one cell while the rows around it cover three columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// One caption covers the reference code range: it sits in the lower-bound row, while the
        /// upper-bound row's first cell is left empty. Its key is ReferenceCodeLowerBound, the same
        /// key as the lower-bound editor and row, rather than a key of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbReferenceCodeInterval() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbReferenceCodeInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbReferenceCodeInterval";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ReferenceCodeLowerBound";
            @__ctrl.Text = "[Referans Kodu aralığı]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the lower reference code row; unlike the date rows it sets no alignment
        /// or width, so the 150px label inside sizes the column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbReferenceCodeInterval();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor for the lower reference code, 130px wide. DescriptionObjID holds
        /// rcluReferenceCodeLowerBound, the ID given to the description control in the third cell
        /// of this row, so the two strings have to stay equal if either control is renamed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteReferenceCodeLowerBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteReferenceCodeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteReferenceCodeLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluReferenceCodeLowerBound";
            @__ctrl.UIPOPKey = "ReferenceCodeLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrcteReferenceCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description control for the lower reference code. A width of 100 percent fills its cell,
        /// and that cell is itself styled to width 100%, so the description takes whatever space
        /// the caption and editor columns leave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluReferenceCodeLowerBound() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluReferenceCodeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluReferenceCodeLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1 = this.@__BuildControlrcluReferenceCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption, editor and description cells in that order, giving the three columns
        /// that the date rows reach through colspans.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Row for the lower reference code. RCHtmlTableRow takes a UIPOPKey like the controls
        /// inside it, and here the row, caption and editor all carry ReferenceCodeLowerBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrReferenceCodeLowerBound() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrReferenceCodeLowerBound = @__ctrl;
            @__ctrl.ID = "rctrReferenceCodeLowerBound";
            @__ctrl.UIPOPKey = "ReferenceCodeLowerBound";
            this.@__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty first cell of the upper reference code row, leaving the caption in the row above
        /// to cover both bounds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper reference code editor; its DescriptionObjID names rcluReferenceCodeUpperBound, the
        /// description built two cells to the right in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteReferenceCodeUpperBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteReferenceCodeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteReferenceCodeUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluReferenceCodeUpperBound";
            @__ctrl.UIPOPKey = "ReferenceCodeUpperBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrcteReferenceCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the upper reference code, carrying the ID the editor above refers to; it
        /// has no key of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluReferenceCodeUpperBound() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluReferenceCodeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluReferenceCodeUpperBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1 = this.@__BuildControlrcluReferenceCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the empty cell, the editor cell and the description cell of the upper reference
        /// code row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Upper reference code row, keyed ReferenceCodeUpperBound like the editor inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrReferenceCodeUpperBound() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrReferenceCodeUpperBound = @__ctrl;
            @__ctrl.ID = "rctrReferenceCodeUpperBound";
            @__ctrl.UIPOPKey = "ReferenceCodeUpperBound";
            this.@__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the reference code mask, with its own key ReferenceCodeMask shared by the
        /// editor and the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbReferenceCodeMask() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbReferenceCodeMask = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbReferenceCodeMask";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ReferenceCodeMask";
            @__ctrl.Text = "[Referans Kodu Maskesi]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbReferenceCodeMask();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Mask editor, 130px wide. It sets no DescriptionObjID, and the mask row has only two
        /// cells, so no description control sits beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteReferenceCodeMask() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteReferenceCodeMask = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteReferenceCodeMask";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ReferenceCodeMask";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrcteReferenceCodeMask();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds only two cells, caption and editor, unlike the three-cell range rows around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Mask row, keyed ReferenceCodeMask like its caption and editor, placed after the two
        /// reference code bound rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrReferenceCodeMask() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrReferenceCodeMask = @__ctrl;
            @__ctrl.ID = "rctrReferenceCodeMask";
            @__ctrl.UIPOPKey = "ReferenceCodeMask";
            this.@__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the project code range, keyed ProjectCodeLowerBound; as with reference
        /// codes, this one caption serves both the lower and the upper row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbProjectCodeLowerBound() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbProjectCodeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbProjectCodeLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ProjectCodeLowerBound";
            @__ctrl.Text = "[Proje Kodu aralığı]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbProjectCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower project code editor, linked through DescriptionObjID to rcluProjectCodeLowerBound
        /// in the third cell of the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteProjectCodeLowerBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProjectCodeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteProjectCodeLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluProjectCodeLowerBound";
            @__ctrl.UIPOPKey = "ProjectCodeLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrcteProjectCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the lower project code, full width of its 100% cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluProjectCodeLowerBound() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluProjectCodeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluProjectCodeLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1 = this.@__BuildControlrcluProjectCodeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption, editor and description cells of the lower project code row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Lower project code row, keyed ProjectCodeLowerBound like its caption and editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrProjectCodeLowerBound() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrProjectCodeLowerBound = @__ctrl;
            @__ctrl.ID = "rctrProjectCodeLowerBound";
            @__ctrl.UIPOPKey = "ProjectCodeLowerBound";
            this.@__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty first cell of the upper project code row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper project code editor, linked through DescriptionObjID to rcluProjectCodeUpperBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteProjectCodeUpperBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProjectCodeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteProjectCodeUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluProjectCodeUpperBound";
            @__ctrl.UIPOPKey = "ProjectCodeUpperBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrcteProjectCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the upper project code, carrying the ID the editor above names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluProjectCodeUpperBound() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluProjectCodeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluProjectCodeUpperBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1 = this.@__BuildControlrcluProjectCodeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Upper project code row, keyed ProjectCodeUpperBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrProjectCodeUpperBound() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrProjectCodeUpperBound = @__ctrl;
            @__ctrl.ID = "rctrProjectCodeUpperBound";
            @__ctrl.UIPOPKey = "ProjectCodeUpperBound";
            this.@__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the excluded project code range, keyed ProjectCodeExcludeLowerBound and
        /// placed in the lower row only, as with the other two ranges.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbProjectCodeExcludeLowerBound() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbProjectCodeExcludeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbProjectCodeExcludeLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "ProjectCodeExcludeLowerBound";
            @__ctrl.Text = "[Proje Kodu Hariç Aralığı]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbProjectCodeExcludeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the excluded project range, linked to rcluProjectCodeExcludeLowerBound by
        /// DescriptionObjID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteProjectCodeExcludeLowerBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProjectCodeExcludeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteProjectCodeExcludeLowerBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluProjectCodeExcludeLowerBound";
            @__ctrl.UIPOPKey = "ProjectCodeExcludeLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrcteProjectCodeExcludeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the lower excluded project code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluProjectCodeExcludeLowerBound() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluProjectCodeExcludeLowerBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluProjectCodeExcludeLowerBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1 = this.@__BuildControlrcluProjectCodeExcludeLowerBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Row for the lower excluded project code, keyed ProjectCodeExcludeLowerBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrProjectCodeExcludeLowerBound() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrProjectCodeExcludeLowerBound = @__ctrl;
            @__ctrl.ID = "rctrProjectCodeExcludeLowerBound";
            @__ctrl.UIPOPKey = "ProjectCodeExcludeLowerBound";
            this.@__BuildControl__control41(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty first cell of the upper excluded project code row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound of the excluded project range, linked to rcluProjectCodeExcludeUpperBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteProjectCodeExcludeUpperBound() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProjectCodeExcludeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcteProjectCodeExcludeUpperBound";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DescriptionObjID = "rcluProjectCodeExcludeUpperBound";
            @__ctrl.UIPOPKey = "ProjectCodeExcludeUpperBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControlrcteProjectCodeExcludeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for the upper excluded project code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluProjectCodeExcludeUpperBound() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluProjectCodeExcludeUpperBound = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "rcluProjectCodeExcludeUpperBound";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl1 = this.@__BuildControlrcluProjectCodeExcludeUpperBound();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Row for the upper excluded project code, keyed ProjectCodeExcludeUpperBound and the last
        /// row of tblOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrProjectCodeExcludeUpperBound() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrProjectCodeExcludeUpperBound = @__ctrl;
            @__ctrl.ID = "rctrProjectCodeExcludeUpperBound";
            @__ctrl.UIPOPKey = "ProjectCodeExcludeUpperBound";
            this.@__BuildControl__control45(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills tblOptions with eleven rows in render order: date type, voucher dates, document
        /// dates, the spacer, reference code lower, upper and mask, project code lower and upper,
        /// then excluded project code lower and upper. Reordering these calls reorders the rows on
        /// screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControltrVoucherDateInterval();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControltrDocumentDateInterval();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5 = this.@__BuildControlrctrReferenceCodeLowerBound();
            @__ctrl.Add(@__ctrl5);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl6 = this.@__BuildControlrctrReferenceCodeUpperBound();
            @__ctrl.Add(@__ctrl6);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl7 = this.@__BuildControlrctrReferenceCodeMask();
            @__ctrl.Add(@__ctrl7);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl8 = this.@__BuildControlrctrProjectCodeLowerBound();
            @__ctrl.Add(@__ctrl8);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl9 = this.@__BuildControlrctrProjectCodeUpperBound();
            @__ctrl.Add(@__ctrl9);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl10 = this.@__BuildControlrctrProjectCodeExcludeLowerBound();
            @__ctrl.Add(@__ctrl10);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl11 = this.@__BuildControlrctrProjectCodeExcludeUpperBound();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// Table inside the options group, stored in tblOptions with its TemplateControl set to the
        /// page. Width 100%, padding 0 and spacing 2 set the gaps between the eleven rows added by
        /// control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblOptions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblOptions";
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 2;
            this.@__BuildControl__control5(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the options group's inner panel: whitespace, tblOptions, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Wraps control4 in a CompiledTemplateBuilder and gives it to the inner panel. The builder
        /// runs the method only when InstantiateIn is called on it, so tblOptions and the controls
        /// below it stay unset until the panel's template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
        }
        
        /// <summary>
        /// Options group captioned [Seçenekler]. The group is created and stored here, but its
        /// contents come from the inner panel's template rather than from children added directly,
        /// and it is the first group in upFilter1's outer table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgOptions() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdgOptions";
            @__ctrl.GroupCaption = "[Seçenekler]";
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PageBreakOnAccountCode option, 200px wide like the next two captions;
        /// the last three calculation captions are 230px.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPageBreakOnAccountCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPageBreakOnAccountCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPageBreakOnAccountCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PageBreakOnAccountCode";
            @__ctrl.Text = "[Hesap Kırılım Sayfa Başı]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PageBreakOnAccountCode. AutoPostBack is not set here, so its state reaches
        /// the server with the next form submission rather than on click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPageBreakOnAccountCode() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPageBreakOnAccountCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPageBreakOnAccountCode";
            @__ctrl.UIPOPKey = "PageBreakOnAccountCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for SumOnVoucherCodeGrouping, 200px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSumOnVoucherCodeGrouping() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbSumOnVoucherCodeGrouping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbSumOnVoucherCodeGrouping";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "SumOnVoucherCodeGrouping";
            @__ctrl.Text = "[Fiş Bazında Toplamlı]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for SumOnVoucherCodeGrouping, keyed the same as its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbSumOnVoucherCodeGrouping() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbSumOnVoucherCodeGrouping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbSumOnVoucherCodeGrouping";
            @__ctrl.UIPOPKey = "SumOnVoucherCodeGrouping";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for SumOnMonthCodeGrouping, 200px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSumOnMonthCodeGrouping() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbSumOnMonthCodeGrouping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbSumOnMonthCodeGrouping";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "SumOnMonthCodeGrouping";
            @__ctrl.Text = "[Ay Kırılmasında Toplam]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for SumOnMonthCodeGrouping, keyed the same as its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbSumOnMonthCodeGrouping() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbSumOnMonthCodeGrouping = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbSumOnMonthCodeGrouping";
            @__ctrl.UIPOPKey = "SumOnMonthCodeGrouping";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for PrintAccountsWithNoTransaction, 230px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintAccountsWithNoTransaction() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintAccountsWithNoTransaction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintAccountsWithNoTransaction";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintAccountsWithNoTransaction";
            @__ctrl.Text = "[Hareket Görmemiş Hesaplar]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintAccountsWithNoTransaction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintAccountsWithNoTransaction() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintAccountsWithNoTransaction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintAccountsWithNoTransaction";
            @__ctrl.UIPOPKey = "PrintAccountsWithNoTransaction";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for IncludeZeroBalance, 230px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIncludeZeroBalance() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbIncludeZeroBalance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbIncludeZeroBalance";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "IncludeZeroBalance";
            @__ctrl.Text = "[Bakiye Sıfır Dahil]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for IncludeZeroBalance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIncludeZeroBalance() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncludeZeroBalance = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbIncludeZeroBalance";
            @__ctrl.UIPOPKey = "IncludeZeroBalance";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for IncludeBranchesOrEntities. Unlike the other calculation captions, it sits
        /// inside a named RCHtmlTableRow, rctrIncludeBranchesOrEntities, rather than in cells
        /// written as text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIncludeBranchesOrEntities() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbIncludeBranchesOrEntities";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "[Şubeler/İşletmeler Dahil Edilsin]";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left-aligned cell holding the branches caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbIncludeBranchesOrEntities();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for IncludeBranchesOrEntities, keyed like its caption and its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbIncludeBranchesOrEntities() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbIncludeBranchesOrEntities";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-aligned cell holding the branches checkbox, matching the right-aligned checkbox
        /// cells written as text elsewhere in the calculation block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbIncludeBranchesOrEntities();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the checkbox cell of the branches row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Row for the branches option, keyed IncludeBranchesOrEntities. It is added as a child of
        /// a table cell between resource slices, not to a table's Rows collection, so the text
        /// around it has to supply the table markup that encloses it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrIncludeBranchesOrEntities() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIncludeBranchesOrEntities = @__ctrl;
            @__ctrl.ID = "rctrIncludeBranchesOrEntities";
            @__ctrl.UIPOPKey = "IncludeBranchesOrEntities";
            this.@__BuildControl__control55(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell, three columns wide, holding the whole calculation layout. The text between
        /// controls comes from seven resource slices that continue the chain from 653: 653 + 594 =
        /// 1247, 1247 + 457 = 1704, 1704 + 445 = 2149, 2149 + 754 = 2903, 2903 + 445 = 3348, 3348 +
        /// 260 = 3608, and 3608 + 296 = 3904, where the FX cell's slice begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(653, 594, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPageBreakOnAccountCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            // After each caption this literal closes the caption's cell and opens a right-aligned
            // one, so each caption and its checkbox render side by side with the checkbox on the
            // right.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"right\">\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2 = this.@__BuildControlrcchbPageBreakOnAccountCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1247, 457, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControlrclbSumOnVoucherCodeGrouping();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"right\">\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl4 = this.@__BuildControlrcchbSumOnVoucherCodeGrouping();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1704, 445, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControlrclbSumOnMonthCodeGrouping();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"right\">\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl6 = this.@__BuildControlrcchbSumOnMonthCodeGrouping();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2149, 754, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl7 = this.@__BuildControlrclbPrintAccountsWithNoTransaction();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"right\">\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl8 = this.@__BuildControlrcchbPrintAccountsWithNoTransaction();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2903, 445, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl9 = this.@__BuildControlrclbIncludeZeroBalance();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td align=\"right\">\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl10 = this.@__BuildControlrcchbIncludeZeroBalance();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3348, 260, true));
            // The branches row goes between the slice ending at 3608 and the final slice; moving
            // this call changes where the row renders relative to the HTML in those two slices.
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl11 = this.@__BuildControlrctrIncludeBranchesOrEntities();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3608, 296, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single wide cell to the only row of tblCalculationOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control53(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Unnamed row that carries the calculation cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control53(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one row to the table's Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Table inside the calculation group, width 100%, padding 0 and spacing 2, with one row
        /// and one cell; the visible grid of captions and checkboxes is the HTML text inside that
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblCalculationOptions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblCalculationOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblCalculationOptions";
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 2;
            this.@__BuildControl__control51(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the calculation group's inner panel: whitespace,
        /// tblCalculationOptions, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control50(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblCalculationOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Same deferred pattern as the options group: control50 runs only when the panel's
        /// template is instantiated, and until then tblCalculationOptions and the checkboxes are
        /// unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control50);
        }
        
        /// <summary>
        /// Calculation options group captioned [Hesaplama Seçenekleri], placed in the second row of
        /// upFilter1's outer table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgCalculationOptions() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgCalculationOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdgCalculationOptions";
            @__ctrl.GroupCaption = "[Hesaplama Seçenekleri]";
            this.@__BuildControl__control49(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// upFilter1's content: an outer HTML table written as literal text, with the options group
        /// in its first row and the calculation group in its second. The literals open and close
        /// that table around the two groups, so edits to one literal need a matching edit to the
        /// others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n            <table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"2\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlrcdgOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>                \r\n                <tr>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.@__BuildControlrcdgCalculationOptions();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>                \r\n            </table>\r\n        "));
        }
        
        /// <summary>
        /// UpdateMode Conditional means that in a partial postback this panel is redrawn only when
        /// one of its triggers fires, a child control posts back (ChildrenAsTriggers defaults to
        /// true), or Update is called. The date-type radio list is a child, so its postback can
        /// redraw this panel without forcing upFilter2 to redraw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupFilter1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upFilter1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is stored now and instantiated later by the UpdatePanel into its
            // content container; until then the groups and editors inside it have not been
            // created.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "upFilter1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// cphCustom2 body: the language extender first, then upFilter1, each framed by whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlupFilter1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Caption for the PrintOnlyTL option, 184px wide like the other print captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintOnlyTL() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintOnlyTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintOnlyTL";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintOnlyTL";
            @__ctrl.Text = "[Sadece TL Kayıtlar Dökülsün]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell, 25px high, holding the PrintOnlyTL caption; the print option rows use this
        /// same height so the two print columns line up row by row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintOnlyTL();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The one print option that posts back: AutoPostBack is on and CheckedChanged goes to
        /// rcchbPrintOnlyTL_CheckedChanged on the page. It sits inside upFilter2, so the postback
        /// can redraw that panel without forcing upFilter1 to redraw.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintOnlyTL() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintOnlyTL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintOnlyTL";
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "PrintOnlyTL";
            @__ctrl.CheckedChanged += new System.EventHandler(this.rcchbPrintOnlyTL_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right-aligned cell holding the PrintOnlyTL checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintOnlyTL();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the checkbox cell of the PrintOnlyTL row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Named row for PrintOnlyTL, keyed like its caption and checkbox; it is the first row of
        /// tblPrint1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrPrintOnlyTL() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintOnlyTL = @__ctrl;
            @__ctrl.ID = "rctrPrintOnlyTL";
            @__ctrl.UIPOPKey = "PrintOnlyTL";
            this.@__BuildControl__control70(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintQuantity option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintQuantity() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintQuantity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintQuantity";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintQuantity";
            @__ctrl.Text = "[Miktar Yazılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control75() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintQuantity();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintQuantity, without AutoPostBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintQuantity() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintQuantity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintQuantity";
            @__ctrl.UIPOPKey = "PrintQuantity";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control76() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintQuantity();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control76();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for PrintQuantity; unlike the first and last rows of tblPrint1, it is a
        /// plain HtmlTableRow with no key and no member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control73() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control74(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintBalanceAmount option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintBalanceAmount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintBalanceAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintBalanceAmount";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintBalanceAmount";
            @__ctrl.Text = "[Bakiye Kolonu Yazılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintBalanceAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintBalanceAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintBalanceAmount() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintBalanceAmount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintBalanceAmount";
            @__ctrl.UIPOPKey = "PrintBalanceAmount";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintBalanceAmount();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control79();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control80();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for PrintBalanceAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control77() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control78(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintVoucherType option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintVoucherType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintVoucherType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintVoucherType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintVoucherType";
            @__ctrl.Text = "[Fiş Tipi Basılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control83() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintVoucherType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintVoucherType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintVoucherType() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintVoucherType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintVoucherType";
            @__ctrl.UIPOPKey = "PrintVoucherType";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintVoucherType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control84();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for PrintVoucherType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control81() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control82(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintUserNumber option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintUserNumber() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintUserNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintUserNumber";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintUserNumber";
            @__ctrl.Text = "[Kullanıcı No Basılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintUserNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintUserNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintUserNumber() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintUserNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintUserNumber";
            @__ctrl.UIPOPKey = "PrintUserNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control87() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintUserNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control85(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control86();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control87();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Named row for PrintUserNumber, keyed like its controls; it is the last row of tblPrint1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrPrintUserNumber() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintUserNumber = @__ctrl;
            @__ctrl.ID = "rctrPrintUserNumber";
            @__ctrl.UIPOPKey = "PrintUserNumber";
            this.@__BuildControl__control85(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds five rows to tblPrint1: PrintOnlyTL, quantity, balance, voucher type and user
        /// number. Only the first and the last are keyed RCHtmlTableRow objects; the middle three
        /// are plain rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1 = this.@__BuildControlrctrPrintOnlyTL();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control77();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control81();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl5 = this.@__BuildControlrctrPrintUserNumber();
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Left-hand print table, half the width of its cell, with no padding or spacing so the
        /// 25px rows stack tightly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblPrint1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblPrint1 = @__ctrl;
            @__ctrl.ID = "tblPrint1";
            @__ctrl.Width = "50%";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control69(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of tblPrintOptions, holding tblPrint1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblPrint1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintDescription1 option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintDescription1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDescription1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintDescription1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintDescription1";
            @__ctrl.Text = "[Açıklama 1 Basılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control92() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintDescription1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintDescription1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintDescription1() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDescription1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintDescription1";
            @__ctrl.UIPOPKey = "PrintDescription1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control93() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintDescription1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control91(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control92();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control93();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for PrintDescription1, the first row of tblPrint2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control90() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control91(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintDescription2 option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintDescription2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDescription2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintDescription2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintDescription2";
            @__ctrl.Text = "[Açıklama 2 Basılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintDescription2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintDescription2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintDescription2() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDescription2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintDescription2";
            @__ctrl.UIPOPKey = "PrintDescription2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control97() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintDescription2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control95(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control96();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control97();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for PrintDescription2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control94() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control95(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintDescription3 option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintDescription3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDescription3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintDescription3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintDescription3";
            @__ctrl.Text = "[Açıklama 3 Basılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control100() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintDescription3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintDescription3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintDescription3() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDescription3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintDescription3";
            @__ctrl.UIPOPKey = "PrintDescription3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control101() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintDescription3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control99(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control100();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for PrintDescription3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control99(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the PrintJournalItemNo option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPrintJournalItemNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintJournalItemNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbPrintJournalItemNo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "PrintJournalItemNo";
            @__ctrl.Text = "[Madde Numaraları Basılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbPrintJournalItemNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox for PrintJournalItemNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbPrintJournalItemNo() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintJournalItemNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcchbPrintJournalItemNo";
            @__ctrl.UIPOPKey = "PrintJournalItemNo";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control104() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "right";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1 = this.@__BuildControlrcchbPrintJournalItemNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control102(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control103();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control104();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Named row for PrintJournalItemNo, keyed like its controls; it is the last row of
        /// tblPrint2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrPrintJournalItemNo() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintJournalItemNo = @__ctrl;
            @__ctrl.ID = "rctrPrintJournalItemNo";
            @__ctrl.UIPOPKey = "PrintJournalItemNo";
            this.@__BuildControl__control102(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds four rows to tblPrint2: descriptions 1, 2 and 3 as plain rows, then journal item
        /// numbers as a keyed RCHtmlTableRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control89(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control90();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControl__control94();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControl__control98();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4 = this.@__BuildControlrctrPrintJournalItemNo();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Right-hand print table, sized like tblPrint1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblPrint2() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblPrint2 = @__ctrl;
            @__ctrl.ID = "tblPrint2";
            @__ctrl.Width = "50%";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control89(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// The second cell is top-aligned because tblPrint2 has four 25px rows against five in
        /// tblPrint1. Browsers center cell content vertically by default, so without this the
        /// shorter column would float half a row lower than the taller one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control88() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblPrint2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two print columns, tblPrint1's cell first and tblPrint2's cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control88();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control66() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control67(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Print options table, fixed at 500px with one row and two cells, one per print column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblPrintOptions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblPrintOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblPrintOptions";
            @__ctrl.Width = "500px";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control65(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the print group's inner panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control64(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblPrintOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Deferred template for the print group; control64 runs when the panel's template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control64);
        }
        
        /// <summary>
        /// Print options group captioned [Basım Seçenekleri], placed in the first row of
        /// tblGeneralOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgPrintOptions() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgPrintOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdgPrintOptions";
            @__ctrl.GroupCaption = "[Basım Seçenekleri]";
            this.@__BuildControl__control63(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the print group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control62() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlrcdgPrintOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Unnamed first row of tblGeneralOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control61(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the account FX choice. Its key AccountFXType is shared with the radio list
        /// beside it and with the rctrFXOptions row wrapping the whole FX group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAccountFXType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbAccountFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbAccountFXType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "AccountFXType";
            @__ctrl.Text = "[Döviz Bilgisi Basılsın]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control112() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbAccountFXType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// FX option with Value OperationFX.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control115() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "OperationFX";
            @__ctrl.Text = "[Operasyon Döviz]";
            return @__ctrl;
        }
        
        /// <summary>
        /// FX option with Value FirmFX.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control116() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "FirmFX";
            @__ctrl.Text = "[Firma Döviz]";
            return @__ctrl;
        }
        
        /// <summary>
        /// FX option with Value None.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control117() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "None";
            @__ctrl.Text = "[Hiçbiri]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three FX options in order, so OperationFX is index 0, FirmFX index 1 and None
        /// index 2; none of them is marked Selected here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control114(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control115();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control116();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control117();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// FX radio list, 300px wide. AutoPostBack is on and SelectedIndexChanged goes to
        /// rcrblAccountFXType_SelectedIndexChanged; like the PrintOnlyTL checkbox it sits inside
        /// upFilter2, so its postback can redraw that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblAccountFXType() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblAccountFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcrblAccountFXType";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "AccountFXType";
            this.@__BuildControl__control114(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rcrblAccountFXType_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of width 100% holding the FX radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control113() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1 = this.@__BuildControlrcrblAccountFXType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                                \r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control111(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control112();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control113();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for the FX radio list, the first row of tblFXOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control110() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control111(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for FXType, 184px wide, placed inside trFXType's nested layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFXType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rclbFXType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(184D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "FXType";
            @__ctrl.Text = "[Döviz Tipi]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for FXType, 50px wide. The cast to the Infragistics WebNumericEdit
        /// exposes DataMode, set to Int32 so the entered value is handled as a 32-bit integer.
        /// DescriptionObjID links it to rcluFXType in the next cell of the nested layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneFXType() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((Infragistics.WebUI.WebDataInput.WebNumericEdit)(@__ctrl)).DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int32;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcneFXType";
            @__ctrl.DescriptionObjID = "rcluFXType";
            @__ctrl.UIPOPKey = "FXType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description for FXType, carrying the ID the numeric editor names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluFXType() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluFXType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcluFXType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell spanning two columns with a nested layout for the FXType caption, editor and
        /// description. Its opening text is the last resource slice, 3904 with length 305, ending
        /// at 4209; the closing literal ends with &lt;/td&gt;&lt;/tr&gt;&lt;/table&gt;, so that
        /// slice has to open the matching table, row and cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control119() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3904, 305, true));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbFXType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"left\">\r\n                                                            "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl2 = this.@__BuildControlrcneFXType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"width: 100%\">\r\n                                                            "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl3 = this.@__BuildControlrcluFXType();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control118(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control119();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Named FX type row, stored in trFXType so page code can reach it by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrFXType() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFXType = @__ctrl;
            @__ctrl.ID = "trFXType";
            this.@__BuildControl__control118(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the FX radio row first and the trFXType row second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control109(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control110();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2 = this.@__BuildControltrFXType();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// FX options table, width 100%, no padding or spacing, stored in tblFXOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblFXOptions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblFXOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblFXOptions";
            @__ctrl.Width = "100%";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.@__BuildControl__control109(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the FX group's inner panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control108(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblFXOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Deferred template for the FX group; control108 runs when the panel's template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control107(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control108);
        }
        
        /// <summary>
        /// FX options group captioned [Döviz Seçenekleri].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlrcdgFXOptions() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgFXOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rcdgFXOptions";
            @__ctrl.GroupCaption = "[Döviz Seçenekleri]";
            this.@__BuildControl__control107(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the FX group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1 = this.@__BuildControlrcdgFXOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control105(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control106();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Named row wrapping the FX group, keyed AccountFXType, the same key as the radio list
        /// inside it, so the whole group row and the list share one key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrFXOptions() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrFXOptions = @__ctrl;
            @__ctrl.ID = "rctrFXOptions";
            @__ctrl.UIPOPKey = "AccountFXType";
            this.@__BuildControl__control105(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// tblGeneralOptions gets two rows: the print options row first, then the FX options row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2 = this.@__BuildControlrctrFXOptions();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Width is written as a raw style attribute rather than through a Width property; padding
        /// 0 and spacing 2 match tblOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblGeneralOptions() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblGeneralOptions = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 2;
            @__ctrl.ID = "tblGeneralOptions";
            this.@__BuildControl__control59(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// upFilter2's content: whitespace, tblGeneralOptions, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n            "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.@__BuildControltblGeneralOptions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Second conditional UpdatePanel. The PrintOnlyTL checkbox and the FX radio list are its
        /// children, so their postbacks can redraw this panel alone, and its template is
        /// instantiated later by the panel itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupFilter2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upFilter2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control58);
            @__ctrl.ID = "upFilter2";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// cphCustom3 body, holding only upFilter2 between whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupFilter2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// cphCustom4 body, a single line break; the placeholder gets no controls from this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// cphCustom5 body, also a single line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Root of the tree for this page. It sets page-level properties, runs InitializeCulture,
        /// and registers the five content templates; the controls inside the templates are created
        /// later, when the master page instantiates them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_accounting_reports_subsidiaryledger_aspx @__ctrl) {
            // Set here, during FrameworkInitialize, which runs before PreInit; ASP.NET accepts a
            // master page change only up to PreInit.
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "[Muavin Raporu]";
            @__ctrl.EnableEventValidation = false;
            // Runs before any content template is registered, so culture settings made there are
            // in place before any control in the templates is created.
            this.InitializeCulture();
            // Each name has to match a ContentPlaceHolder ID in the master page chain; a name with
            // no matching placeholder makes ASP.NET throw an HttpException when the master page is
            // applied.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cphCustom3", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent3));
            this.AddContentTemplate("cphCustom4", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent4));
            this.AddContentTemplate("cphCustom5", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent5));
            // The page's own top-level children are whitespace literals only; a page with a master
            // page may hold nothing else outside its content templates.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point ASP.NET calls to build the page. The order matters: the base class runs
        /// first, then the resource pointer is set, then the tree is built, then dependencies and
        /// input validation are registered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Has to precede __BuildControlTree because the resource-based literal controls read
            // their slices from this pointer; at offset 0 the slices' offsets are taken from the
            // start of the resource.
            this.SetStringResourcePointer(nptemelset_accounting_reports_subsidiaryledger_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the wrapped paths produced once in the constructor with this request.
            this.AddWrappedFileDependencies(nptemelset_accounting_reports_subsidiaryledger_aspx.@__fileDependencies);
            // Turns on request validation, so the form, query string and cookies are checked for
            // dangerous input when they are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns the same fixed value on every call, one value for this page type; the number
        /// itself has no meaning to derive here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1153660455;
        }
        
        /// <summary>
        /// Satisfies IHttpHandler by handing the request straight to the page's own processing in
        /// the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
