/*
 * Builds the fixed control tree of the short order list user control when ASP.NET initializes it.
 * FrameworkInitialize calls __BuildControlTree, which adds only the upOrders UpdatePanel; the
 * panel's content template builds mainTable later, when the panel instantiates it. mainTable has
 * three rows: a header row holding captionTable, a row holding the customer selection panel, and a
 * row holding OrderMasTable. Each builder creates one control, stores it in an inherited field
 * when it has an ID, applies the page's stylesheet skin, sets properties, and then attaches its
 * children. Builders are called depth-first, so a parent is complete only after all its children
 * are.
 */
#pragma warning disable 1591

namespace ASP {
    using ASP;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls.Expressions;
    using System.Web.Mobile;
    
    
    /// <summary>
    /// The control fields assigned in the builders below, such as HeaderCell, captionTable and
    /// CustCode, are not declared in this class, so they come from B2BShortOrderListUserControl,
    /// where the base code can reach them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx : global::B2BShortOrderListUserControl {
        
        /// <summary>
        /// Static, so it is shared by every instance; it is false only until the first
        /// construction.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx() {
            // Ties each instance to its markup path, which ASP.NET uses to resolve relative URLs
            // for this control.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BShortOrderList.ascx";
            // The first constructor call sets the flag; no other one-time work happens inside this
            // branch.
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableHeaderCell __BuildControlHeaderCell() {
            TableHeaderCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableHeaderCell();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.HeaderCell = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "HeaderCell";
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.BackColor = System.Drawing.Color.Navy;
            @__ctrl.ForeColor = System.Drawing.Color.White;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableHeaderCell @__ctrl1;
            @__ctrl1 = this.__BuildControlHeaderCell();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableHeaderRow __BuildControl__control8() {
            TableHeaderRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableHeaderRow();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(TableRowCollection __ctrl) {
            global::System.Web.UI.WebControls.TableHeaderRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Table __BuildControlcaptionTable() {
            Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.captionTable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "captionTable";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100D);
            this.__BuildControl__control7(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableHeaderCell __BuildControl__control6() {
            TableHeaderCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableHeaderCell();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.__BuildControlcaptionTable();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableHeaderCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableHeaderRow __BuildControl__control4() {
            TableHeaderRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableHeaderRow();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControllblCustCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.lblCustCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustCode";
            @__ctrl.Text = "Müşteri Kodu";
            @__ctrl.UIPOPKey = "CustomerId";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableCell __BuildControl__control14() {
            TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblCustCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_reports_customercode_ascx __BuildControlCustCode() {
            nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx();
            this.CustCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CustCode";
            @__ctrl.UIPOPKey = "CustomerId";
            @__ctrl.CodeAutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableCell __BuildControl__control15() {
            TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlCustCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableRow __BuildControlCustCodeRow() {
            TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.CustCodeRow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustCodeRow";
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(TableRowCollection __ctrl) {
            global::System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.__BuildControlCustCodeRow();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Table __BuildControlCustCodeTable() {
            Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.CustCodeTable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CustCodeTable";
            this.__BuildControl__control12(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel __BuildControlpnlCustSel() {
            Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.pnlCustSel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCustSel";
            @__ctrl.GroupingText = "Müşteri Seçimi";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.__BuildControlCustCodeTable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableCell __BuildControltdCustSel() {
            TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.tdCustSel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdCustSel";
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.__BuildControlpnlCustSel();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.__BuildControltdCustSel();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableRow __BuildControl__control10() {
            TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableHeaderRow __BuildControlOrderMasHeaderRow() {
            TableHeaderRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableHeaderRow();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.OrderMasHeaderRow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OrderMasHeaderRow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(TableRowCollection __ctrl) {
            global::System.Web.UI.WebControls.TableHeaderRow @__ctrl1;
            @__ctrl1 = this.__BuildControlOrderMasHeaderRow();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Table __BuildControlOrderMasTable() {
            Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.OrderMasTable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "OrderMasTable";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control19(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableCell __BuildControl__control18() {
            TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.__BuildControlOrderMasTable();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(TableCellCollection __ctrl) {
            global::System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TableRow __BuildControl__control16() {
            TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(TableRowCollection __ctrl) {
            global::System.Web.UI.WebControls.TableHeaderRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Table __BuildControlmainTable() {
            Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.mainTable = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "mainTable";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.Table @__ctrl1;
            @__ctrl1 = this.__BuildControlmainTable();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupOrders() {
            UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.upOrders = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upOrders";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx __ctrl) {
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlupOrders();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// The constructor is private, so the class is never instantiated. Its only use is the static
    /// method that returns a new instance of the user control class.
    /// </summary>
    internal class FastObjectFactory_app_web_b2bshortorderlist_ascx_8b4df55d {
        
        private FastObjectFactory_app_web_b2bshortorderlist_ascx_8b4df55d() {
        }
        
        /// <summary>
        /// Each call returns a new, separate control instance; nothing in the code shown here calls
        /// it.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx() {
            return new global::ASP.nusercontrols_nptemelset_b2b_order_b2bshortorderlist_ascx();
        }
    }
}
#pragma warning restore 1591
