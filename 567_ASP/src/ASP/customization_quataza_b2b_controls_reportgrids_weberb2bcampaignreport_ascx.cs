/*
 * Builds a two-pane report user control. An update panel's content template holds a full-width
 * layout table. The left 40% cell holds a data grid with nine fixed columns, only three of them
 * shown. The right 60% cell holds a hidden seven-row detail table of caption/value label pairs and
 * a hidden bold label. Each build method creates one element, stores it in the matching inherited
 * field where there is one, and hands it to its parent builder, so the tree is assembled
 * bottom-up. A construction step is required: the string resource must be loaded and registered
 * before the tree is built, because the tree's last literal is read from that resource.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Drawing;


    /// <summary>
    /// User control that inherits from the report base class; the base must declare the dlItems,
    /// lbl0 to lbl6, tblDet, lblAcik, tGrid and upItems fields assigned below, and an ItemBound
    /// method matching DataGridItemEventHandler.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_weberb2bcampaignreport_ascx : global::QuatazaB2BCampaignReport {
        
        /// <summary>
        /// Shared by every instance; it flips to true after the first constructor call, so the
        /// string resource is read once per type rather than once per request.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the resource read by the first instance; FrameworkInitialize hands it to each
        /// instance before any resource-based literal is created from it.
        /// </summary>
        private static object __stringResource;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_weberb2bcampaignreport_ascx() {
            // The app-relative path is what relative URLs inside this control are resolved
            // against, so it must match the location the markup is served from.
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BCampaignReport.ascx";
            // Only the first construction loads the resource; every later instance reuses the
            // cached object.
            if ((__initialized == false)) {
                __stringResource = this.ReadStringResource();
                __initialized = true;
            }
        }

        /// <summary>
        /// Alternating row style for the grid: no wrapping, centred both ways.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Plain item style, set to the same values as the alternating style, so with these
        /// settings alone alternate rows look no different.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Wrap = false;
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Header row style: a 20-pixel height, a fixed background colour, and content centred both
        /// ways.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            // Each component is cast to byte and back to int, so each channel is fixed in the 0 to
            // 255 range that FromArgb accepts.
            __ctrl.BackColor = Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(238)))), ((int)(((byte)(53)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Column 0. It is hidden, so the cell is still created and bound for each row but not
        /// rendered; code that reads cells by position relies on this index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control11() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "BOLGE";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Column 1, hidden and bound to BAYI_ADI; it keeps its position so later columns do not
        /// shift.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control12() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "BAYI_ADI";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Column 2, one of only two visible data columns, with a fixed header caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control13() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.HeaderText = "Kampanya Dönemi";
            __ctrl.DataField = "KAMPANYA_DONEMI";
            return __ctrl;
        }
        
        /// <summary>
        /// Column 3, the second visible data column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control14() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.HeaderText = "Kampanya Adı";
            __ctrl.DataField = "KAMPANYA_ADI";
            return __ctrl;
        }
        
        /// <summary>
        /// Column 4, hidden; bound only so its value is present in the row item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control15() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "KAMPANYA_URUN_GRUPLARI";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Column 5, hidden, with a numeric format applied when the cell text is produced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control16() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "KAMPANYA_HAKEDIS_TON";
            // The format groups thousands and always keeps two decimals, and a lone # leaves no
            // leading zero: under a comma-group, dot-decimal culture, 1234.5 becomes "1,234.50"
            // and 0.5 becomes ".50".
            __ctrl.DataFormatString = "{0:#,#.00}";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Column 6, hidden, using the same two-decimal grouped format as column 5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control17() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "KAMPANYA_HAKEDIS_TL";
            __ctrl.DataFormatString = "{0:#,#.00}";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Column 7, hidden, bound to ACIKLAMA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn __BuildControl__control18() {
            System.Web.UI.WebControls.BoundColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundColumn();
            __ctrl.DataField = "ACIKLAMA";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Column 8, the only visible non-data column: a link-style button in each row with fixed
        /// text and no command name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ButtonColumn __BuildControl__control19() {
            System.Web.UI.WebControls.ButtonColumn __ctrl;
            __ctrl = new System.Web.UI.WebControls.ButtonColumn();
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonColumnType.LinkButton;
            __ctrl.Text = "Detay İzle";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the nine columns in a fixed order; the position of each column in this sequence is
        /// its index in every grid item's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10(System.Web.UI.WebControls.DataGridColumnCollection __ctrl) {
            System.Web.UI.WebControls.BoundColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control13();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.BoundColumn __ctrl6;
            __ctrl6 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl6);
            System.Web.UI.WebControls.BoundColumn __ctrl7;
            __ctrl7 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl7);
            System.Web.UI.WebControls.BoundColumn __ctrl8;
            __ctrl8 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl8);
            System.Web.UI.WebControls.ButtonColumn __ctrl9;
            __ctrl9 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl9);
        }
        
        /// <summary>
        /// Builds the report grid. It has no paging and no sorting, so every bound row is rendered
        /// on one page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataGrid __BuildControldlItems() {
            System.Web.UI.WebControls.DataGrid __ctrl;
            __ctrl = new System.Web.UI.WebControls.DataGrid();
            // The inherited field is set before any other property, so it points at the grid from
            // the start of its configuration.
            this.dlItems = __ctrl;
            // The page's style sheet theme is applied first, so the explicit properties set after
            // it take precedence over the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "dlItems";
            __ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            __ctrl.AllowPaging = false;
            __ctrl.AllowSorting = false;
            // With auto-generation off, only the columns added by the column builder appear; extra
            // fields in the data source are ignored.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.CellPadding = 5;
            // Renders header cells as th elements with a column scope instead of td.
            __ctrl.UseAccessibleHeader = true;
            // Styles are written into the grid's existing style objects rather than replaced, so
            // any values the skin set and these builders do not touch are kept.
            this.__BuildControl__control7(__ctrl.AlternatingItemStyle);
            this.__BuildControl__control8(__ctrl.ItemStyle);
            this.__BuildControl__control9(__ctrl.HeaderStyle);
            this.__BuildControl__control10(__ctrl.Columns);
            // The inherited ItemBound handler runs once for every item the grid creates while
            // binding, including the header and footer items, not only data rows.
            __ctrl.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            return __ctrl;
        }
        
        /// <summary>
        /// Left cell of the layout row, 40% wide; the grid sits between whitespace literals that
        /// keep the markup's line layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width:40%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DataGrid __ctrl1;
            __ctrl1 = this.__BuildControldlItems();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Caption cell, class det, with a fixed text; each detail row pairs a caption cell like
        /// this with a value cell of class det1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Bölge"));
            return __ctrl;
        }
        
        /// <summary>
        /// First value label, inherited as lbl0; it starts empty, so its text has to be set
        /// elsewhere before it shows anything.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl0() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned as soon as the label exists, so code in the base class can
            // reach it once the template has been instantiated.
            this.lbl0 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl0";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:normal;");
            return __ctrl;
        }
        
        /// <summary>
        /// Value cell of class det1 wrapping lbl0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det1");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbl0();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the first detail row: the caption cell first, then the value cell, so captions
        /// render on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// First detail row, pairing the first caption with lbl0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control23(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Bayi Adı"));
            return __ctrl;
        }
        
        /// <summary>
        /// Second value label, lbl1, built the same way as lbl0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:normal;");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det1");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbl1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        /// <summary>
        /// Second detail row's cells, again caption then value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control29();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control27(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kampanya Dönemi"));
            return __ctrl;
        }
        
        /// <summary>
        /// Third value label, lbl2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl2";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:normal;");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det1");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbl2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control31(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kampanya Adı"));
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth value label, lbl3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl3() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl3";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:normal;");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det1");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbl3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control35(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kampanya Ürün Grupları"));
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth value label, lbl4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl4() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl4 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl4";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:normal;");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det1");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbl4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control40();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control39(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The apostrophe is escaped inside the C# literal; the rendered text contains a plain
            // apostrophe.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kampanya\'dan Faturalanan Ürün Tonajı"));
            return __ctrl;
        }
        
        /// <summary>
        /// Sixth value label, lbl5, paired with the tonnage caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl5() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl5";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:normal;");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det1");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbl5();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control43(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Kampanya\'dan Faturalanan (000) TL"));
            return __ctrl;
        }
        
        /// <summary>
        /// Seventh and last value label, lbl6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl6() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lbl6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbl6";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:normal;");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "det1");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllbl6();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control48();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control47(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the seven detail rows in order, so lbl0 to lbl6 appear top to bottom in the same
        /// order as their numbering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl22;
            __ctrl22 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl22);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl26;
            __ctrl26 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl26);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl30;
            __ctrl30 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl30);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl34;
            __ctrl34 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl34);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl38;
            __ctrl38 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl38);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl42;
            __ctrl42 = this.__BuildControl__control42();
            __ctrl.Add(__ctrl42);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl46;
            __ctrl46 = this.__BuildControl__control46();
            __ctrl.Add(__ctrl46);
        }
        
        /// <summary>
        /// Detail table, inherited as tblDet. It has a one-pixel border with collapsed borders, so
        /// adjacent cell borders merge into single lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblDet() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblDet = __ctrl;
            __ctrl.ID = "tblDet";
            // Because it starts invisible, the table and every label in it produce no HTML at all
            // until Visible is set to true at run time.
            __ctrl.Visible = false;
            __ctrl.Border = 1;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "border-collapse:collapse;");
            this.__BuildControl__control21(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Bold, indented label below the detail table, inherited as lblAcik. It starts hidden and
        /// empty, so it renders nothing until shown and given text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAcik() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblAcik = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblAcik";
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "font-weight:bold; margin-left:20px;");
            return __ctrl;
        }
        
        /// <summary>
        /// Right cell of the layout row, 60% wide. It stacks the detail table, a line break and the
        /// lblAcik label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width:60%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltblDet();
            __parser.AddParsedSubObject(__ctrl1);
            // The break sits in literal markup outside both controls, so it is emitted even while
            // the table and label are hidden.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblAcik();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Places the grid cell before the detail cell, giving a left grid beside a right detail
        /// pane.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control6();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl20;
            __ctrl20 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl20);
        }
        
        /// <summary>
        /// The single layout row. Its cells align to the top, so a long grid and a short detail
        /// table both start at the same height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            __ctrl.VAlign = "top";
            this.__BuildControl__control5(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// The layout table has exactly this one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Outer layout table, inherited as tGrid, filling the full width of its container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltGrid() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tGrid = __ctrl;
            // This table is created inside a template, so its template control is set to this user
            // control explicitly so it resolves against it.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "tGrid";
            __ctrl.Width = "100%";
            this.__BuildControl__control3(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Template body for the update panel. It runs only when the panel instantiates its content
        /// template, so tGrid, dlItems and the detail fields are unset until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControltGrid();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Update panel, inherited as upItems, wrapping the whole report.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupItems() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upItems = __ctrl;
            // The template is not built here; the delegate defers building the layout table until
            // the panel asks for its contents.
            System.Web.UI.ITemplate __template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ContentTemplate = __template;
            __ctrl.ID = "upItems";
            // In conditional mode the panel refreshes on a partial postback only when one of its
            // own triggers or child controls fires it, or when its Update method is called;
            // updates of other panels leave it untouched.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// Root of the tree. It adds the update panel and then a literal whose text comes from the
        /// string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_reportgrids_weberb2bcampaignreport_ascx __ctrl) {
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupItems();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The literal's text is taken from the resource registered in FrameworkInitialize, so
            // this call depends on that pointer already being set.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 276, true));
        }
        
        /// <summary>
        /// The framework's initialisation hook, called before the control's own lifecycle events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base implementation runs first, before any child control is added.
            base.FrameworkInitialize();
            // Registers the cached resource so resource-based literals can read from it; it must
            // come before the tree is built.
            base.SetStringResourcePointer(__stringResource, 0);
            // Builds all child controls, so the inherited fields other than those inside the panel
            // template are set before Init runs.
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Factory holding one static method that creates the control without going through a public
    /// constructor lookup.
    /// </summary>
    internal class FastObjectFactory_app_web_weberb2bcampaignreport_ascx_63ae431 {
        
        /// <summary>
        /// The private constructor keeps the factory itself from being instantiated; it is used
        /// only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_weberb2bcampaignreport_ascx_63ae431() {
        }
        
        /// <summary>
        /// Returns a new instance of the control, boxed as object; each call runs the constructor,
        /// which skips the resource load after the first instance.
        /// </summary>
        private static object Create_ASP_customization_quataza_b2b_controls_reportgrids_weberb2bcampaignreport_ascx() {
            return new ASP.customization_quataza_b2b_controls_reportgrids_weberb2bcampaignreport_ascx();
        }
    }
}
