/*
 * Builds the fixed control tree for a risk report user control: an update panel whose template
 * holds a one-cell table, and that cell holds a multi-row data grid followed by a single-record
 * details view. Both show the same risk fields, and the grid adds a name column and a code column.
 * The constructor records the control's virtual path and, on the first construction only, loads a
 * string resource shared by all instances. FrameworkInitialize then points the control at that
 * resource and runs the tree builder. Each builder creates one control, sets its properties and
 * returns it or fills a collection, so the call nesting mirrors the nesting of the markup.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.Handlers;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using ASP;
    using Microsoft.VisualBasic;
    using Dorlevel.WEB.UI;
    
    
    /// <summary>
    /// Adds only control construction to QuatazaB2BRiskReport; the fields dlItems, detRisk, tGrid
    /// and upItems that the builders assign, and the ItemBound handler, all come from the base
    /// class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_weberb2briskreport_ascx : global::QuatazaB2BRiskReport {
        
        /// <summary>
        /// A static flag shared by every instance in the application domain, so the string resource
        /// is read once and not once per request; it starts false and becomes true right after
        /// __stringResource is filled.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the string resource read by the first constructor; FrameworkInitialize hands it to
        /// SetStringResourcePointer so resource-based literals can be cut out of it.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_weberb2briskreport_ascx() {
            // The two literal pieces join into one path ending in ".ascx"; the framework resolves
            // the control's app-relative URLs against it.
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BRiskReport.asc" +
                "x";
            // Only the first instance reads the resource; every later instance reuses the static
            // copy.
            if ((global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2briskreport_ascx.@__initialized == false)) {
                global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2briskreport_ascx.__stringResource = this.ReadStringResource();
                global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2briskreport_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Alternating row style of the grid; its settings match the normal item style in control8,
        /// so alternate rows look like other rows unless a skin changes one of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Normal item style of the grid: no wrapping, centered both ways, which keeps each
        /// formatted amount on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// Grid header style: 20 px tall, centered, and given the same background color as the name
        /// column and the details view's field headers, so those areas share one tint.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(238)))), ((int)(((byte)(53)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// First grid column, bound to CARI_ISIM; it is the only grid column whose cells get a
        /// background color, the same one as the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control11() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Cari İsim";
            @__ctrl.DataField = "CARI_ISIM";
            @__ctrl.ItemStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(238)))), ((int)(((byte)(53)))));
            return @__ctrl;
        }
        
        /// <summary>
        /// Has no DataFormatString, so the code is shown as the value's default string form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control12() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Cari Kodu";
            @__ctrl.DataField = "CARI_KOD";
            return @__ctrl;
        }
        
        /// <summary>
        /// "{0:#,0.##}" groups thousands and keeps at most two decimals, dropping trailing zeros:
        /// 1234567.891 gives 1,234,567.89, 12.5 gives 12.5 and 0 gives 0 in an invariant culture;
        /// the separators themselves follow the current culture. Every later amount column uses the
        /// same format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Faturalaşmış Toplam Risk";
            @__ctrl.DataField = "TOPLAM_RISK";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        /// <summary>
        /// The header text has a line-break tag in it, so this header takes two lines in the grid;
        /// the details view version of this field uses a plain space. Cells are bold and red so
        /// this amount stands out from the rest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Kullanılabilir<br />Kredi Limiti";
            @__ctrl.DataField = "KULLANILABILIRLIK";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            @__ctrl.ItemStyle.Font.Bold = true;
            @__ctrl.ItemStyle.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to KENDI_CEKI; header text and data field names differ, so look up columns by
        /// DataField when changing one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Şahsi Çeki";
            @__ctrl.DataField = "KENDI_CEKI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Müşteri Çeki";
            @__ctrl.DataField = "CIROLU_CEKI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to ACIK_HESABI with the shared amount format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Açık Hesabı";
            @__ctrl.DataField = "ACIK_HESABI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control18() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Teminat Tutarı";
            @__ctrl.DataField = "TEMINATLAR";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to KREDI_LIMITI; this column and control14 sit apart in the grid, with four
        /// columns between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control19() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Kredi Limiti";
            @__ctrl.DataField = "KREDI_LIMITI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like control14, the header carries a line-break tag and splits over two lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control20() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Sevk Edilmemiş<br />Siparişler";
            @__ctrl.DataField = "ACIK_SIPARIS";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        /// <summary>
        /// The header "Toplam Risk" goes with AKTIF_RISK, while TOPLAM_RISK in control13 has a
        /// longer header, so header words and field names do not line up one to one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundColumn @__BuildControl__control21() {
            System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Toplam Risk";
            @__ctrl.DataField = "AKTIF_RISK";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven columns from control11 to control21; the order of the Add calls is the
        /// left-to-right order of the grid, so moving a pair moves that column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            System.Web.UI.WebControls.BoundColumn @__ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.BoundColumn @__ctrl12 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.BoundColumn @__ctrl13 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.BoundColumn @__ctrl14 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.BoundColumn @__ctrl15 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.BoundColumn @__ctrl16 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.BoundColumn @__ctrl17 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.BoundColumn @__ctrl18 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.BoundColumn @__ctrl19 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.BoundColumn @__ctrl20 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.BoundColumn @__ctrl21 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl21);
        }
        
        /// <summary>
        /// Builds the report grid, stores it in the inherited dlItems field, applies its styles and
        /// columns and wires its per-item event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DataGrid @__BuildControldlItems() {
            System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataGrid();
            // The field is assigned before any property is set, so base-class code sees this same
            // instance.
            this.dlItems = @__ctrl;
            // The page's stylesheet skin is applied first, so the explicit values set below
            // override anything the skin gives these properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlItems";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            // With paging and sorting off, every bound row renders in one table in the data
            // source's own order.
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            // With column generation off, only the columns added by control10 appear; other fields
            // in the data source are not shown.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 5;
            // Header cells render as th elements with a column scope, not as td.
            @__ctrl.UseAccessibleHeader = true;
            // The style builders change the grid's own style objects in place and do not replace
            // them.
            this.@__BuildControl__control7(@__ctrl.AlternatingItemStyle);
            this.@__BuildControl__control8(@__ctrl.ItemStyle);
            this.@__BuildControl__control9(@__ctrl.HeaderStyle);
            this.@__BuildControl__control10(@__ctrl.Columns);
            // ItemDataBound fires once for each item the grid creates during binding, header and
            // footer included, and calls the inherited ItemBound.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field header style of the details view: a 200 px by 25 px bold label cell, centered, in
        /// the same tint as the grid header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.Font.Bold = true;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(238)))), ((int)(((byte)(53)))));
        }
        
        /// <summary>
        /// Row style of the details view: no wrapping and centered both ways, like the grid's item
        /// style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        /// <summary>
        /// control25 to control33 repeat grid columns control13 to control21 as BoundField objects
        /// for the details view, without the name and code columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control25() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Faturalaşmış Toplam Risk";
            @__ctrl.DataField = "TOPLAM_RISK";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control26() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // Plain space where the grid header has a line-break tag, because each field header
            // here is a single 200 px row label.
            @__ctrl.HeaderText = "Kullanılabilir Kredi Limiti";
            @__ctrl.DataField = "KULLANILABILIRLIK";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            @__ctrl.ItemStyle.Font.Bold = true;
            @__ctrl.ItemStyle.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control27() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Şahsi Çeki";
            @__ctrl.DataField = "KENDI_CEKI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control28() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Müşteri Çeki";
            @__ctrl.DataField = "CIROLU_CEKI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control29() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Açık Hesabı";
            @__ctrl.DataField = "ACIK_HESABI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control30() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Teminat Tutarı";
            @__ctrl.DataField = "TEMINATLAR";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control31() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Kredi Limiti";
            @__ctrl.DataField = "KREDI_LIMITI";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control32() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Sevk Edilmemiş Siparişler";
            @__ctrl.DataField = "ACIK_SIPARIS";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control33() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.HeaderText = "Toplam Risk";
            @__ctrl.DataField = "AKTIF_RISK";
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nine fields from control25 to control33; the Add order is the top-to-bottom row
        /// order of the details view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl25 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl25);
            System.Web.UI.WebControls.BoundField @__ctrl26 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.BoundField @__ctrl27 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl27);
            System.Web.UI.WebControls.BoundField @__ctrl28 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl28);
            System.Web.UI.WebControls.BoundField @__ctrl29 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl29);
            System.Web.UI.WebControls.BoundField @__ctrl30 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl30);
            System.Web.UI.WebControls.BoundField @__ctrl31 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl31);
            System.Web.UI.WebControls.BoundField @__ctrl32 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl32);
            System.Web.UI.WebControls.BoundField @__ctrl33 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl33);
        }
        
        /// <summary>
        /// Builds the details view and stores it in the inherited detRisk field. With
        /// AutoGenerateRows off, only the nine fields from control24 appear, each as one row of
        /// label and value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DetailsView @__BuildControldetRisk() {
            System.Web.UI.WebControls.DetailsView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DetailsView();
            this.detRisk = @__ctrl;
            // As with the grid, the skin is applied before the explicit settings so those settings
            // win.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoGenerateRows = false;
            @__ctrl.ID = "detRisk";
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.Both;
            // Paging is off, so no pager is drawn and the view shows only the record at its
            // current index, the first one by default.
            @__ctrl.AllowPaging = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AllowSorting", "false");
            @__ctrl.CellPadding = 5;
            // Fixed at 400 px, of which the field header style reserves 200 px for the labels.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(400);
            this.@__BuildControl__control22(@__ctrl.FieldHeaderStyle);
            this.@__BuildControl__control23(@__ctrl.RowStyle);
            this.@__BuildControl__control24(@__ctrl.Fields);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the table's only cell; the grid is added before the details view, so the grid
        /// renders above it. The whitespace literals only copy the spacing of the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject((object)new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DataGrid @__ctrl2 = this.@__BuildControldlItems();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject((object)new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DetailsView @__ctrl3 = this.@__BuildControldetRisk();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject((object)new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cell from control6 to the row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Builds the table's single row and fills its cells through control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that row to the table, finishing the chain tGrid, control3, control4, control5,
        /// control6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the full-width layout table and stores it in the inherited tGrid field; it is
        /// created each time the panel's template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltGrid() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tGrid = @__ctrl;
            // Setting TemplateControl to this control makes relative paths inside the table
            // resolve against the user control and not against the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.Width = "100%";
            @__ctrl.ID = "tGrid";
            this.@__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the update panel's content template: whitespace, the layout table, whitespace.
        /// It runs when the panel instantiates its template, not when the panel is constructed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject((object)new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl5 = this.@__BuildControltGrid();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject((object)new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Builds the update panel and stores it in the inherited upItems field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupItems() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upItems = @__ctrl;
            // CompiledTemplateBuilder wraps control2 so that the panel can create the table, grid
            // and details view inside its own content container.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upItems";
            // In Conditional mode the panel is refreshed on an asynchronous postback only when one
            // of its own triggers or children causes it or when Update() is called on it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the tree: the update panel comes first, then one static literal taken from the
        /// shared string resource at offset 0 with length 319, so the panel renders before that
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customization_quataza_b2b_controls_reportgrids_weberb2briskreport_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.UpdatePanel @__ctrl75 = this.@__BuildControlupItems();
            @__parser.AddParsedSubObject((System.Web.UI.Control)(@__ctrl75));
            // This read depends on the resource pointer that FrameworkInitialize sets before
            // calling this method; without it there is no text to cut the literal from.
            @__parser.AddParsedSubObject((object)base.CreateResourceBasedLiteralControl(0, 319, true));
        }
        
        /// <summary>
        /// Runs the base initialization first, then sets the resource pointer, then builds the
        /// tree. The pointer must come before the tree because the tree's final literal is read
        /// from that resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
