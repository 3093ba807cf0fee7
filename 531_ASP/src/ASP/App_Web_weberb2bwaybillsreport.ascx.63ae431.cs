/*
 * Builds this report control's markup as a control tree: a conditional UpdatePanel whose content
 * template holds the dlItems DataGrid, followed by a literal block taken from a string resource.
 * FrameworkInitialize drives it, and the string resource must be registered before
 * __BuildControlTree runs, because that method reads from it. The grid is created only when the
 * panel instantiates its template. It gets fixed styles and eight columns, seven bound and one
 * hyperlink, whose order the base class relies on when it shows, hides and marks columns by index.
 * The factory class at the end just returns a new instance.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///QuatazaB2BWaybillsReport 的wrapper类型
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx : global::QuatazaB2BWaybillsReport {
        /// <summary>
        /// Static, so the string resource is read once per AppDomain, on the first construction,
        /// rather than on every request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Shared by every instance. FrameworkInitialize hands it to SetStringResourcePointer so
        /// that CreateResourceBasedLiteralControl can slice literal markup out of it.
        /// </summary>
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx() {
            // Sets the virtual path before the first-time check below.
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/ReportGrids/QuatazaB2BWaybillsReport.ascx";
            if ((global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx.@__initialized == false)) {
                // ReadStringResource runs only while __initialized is false; later instances reuse
                // the stored object.
                global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx.@__stringResource = this.@ReadStringResource();
                global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Applied to AlternatingItemStyle and matches control4 exactly, so alternating rows
            // look the same as normal rows. Wrap is off, so cell text stays on one line.
            @__ctrl.Wrap = false;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Wrap = false;
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Header rows are 20 pixels high and use the same background colour that control7
            // gives the first column's item cells.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(238)))), ((int)(((byte)(53)))));
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.VerticalAlign = global::System.Web.UI.WebControls.VerticalAlign.Middle;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control7() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Bayi Adı";
            @__ctrl.DataField = "BAYI_ADI";
            // Only this column overrides the item background, which ties its cells visually to the
            // header.
            @__ctrl.ItemStyle.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(238)))), ((int)(((byte)(53)))));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control8() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            // This column and the one in control7 sit at indices 0 and 1, which ShowAdminColumns
            // toggles.
            @__ctrl.HeaderText = "Bayi Kodu";
            @__ctrl.DataField = "BAYI_KODU";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control9() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "İrsaliye No";
            @__ctrl.DataField = "IRSALIYE_NO";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control10() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Teslim Alan Kodu";
            @__ctrl.DataField = "TESLIM_ALAN_KODU";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control11() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Teslim Alan Adı";
            @__ctrl.DataField = "TESLIM_ALAN_ADI";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control12() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Sevk Tarihi";
            // The DataFormatString "{0:d}" renders the date in the current culture's short date
            // pattern, without the time part.
            @__ctrl.DataField = "FIILI_MH_TARIHI";
            @__ctrl.DataFormatString = "{0:d}";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control13() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            @__ctrl.HeaderText = "Toplam Ağırlık";
            @__ctrl.DataField = "TOPLAM_AGIRLIK";
            // "#,0.##" groups thousands and keeps at most two decimals, trimming trailing zeros.
            // For example, 1234.567 shows as "1,234.57" and 5 shows as "5", with separators taken
            // from the current culture.
            @__ctrl.DataFormatString = "{0:#,0.##}";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control14() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            // The row's TESLIMAT_NO value replaces {0}, so a value of 42 links to the summary page
            // with id=42. Target "_blank" opens that page in a new window.
            @__ctrl.DataNavigateUrlFormatString = "~/Customization/Quataza/B2B/QuatazaWaybillSummary.aspx?id={0}";
            @__ctrl.DataNavigateUrlField = "TESLIMAT_NO";
            @__ctrl.Text = "Detay İzle";
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            // The order of these Add calls fixes the column indices. The base class reads
            // Columns[0] and Columns[1] by index, so inserting or reordering columns here changes
            // what it hides and marks.
            global::System.Web.UI.WebControls.BoundColumn @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.BoundColumn @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataGrid @__BuildControldlItems() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            // Sets the dlItems field first, so the base class's methods can reach the grid as soon
            // as the template has been instantiated.
            this.dlItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit property settings below, so those
            // settings win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlItems";
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            // Only the eight columns declared in control6 are shown. Columns are never generated
            // from the bound table's fields, and paging and sorting stay off, so the grid lists
            // every row in one page.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CellPadding = 5;
            @__ctrl.UseAccessibleHeader = true;
            // The style methods edit the grid's own style objects in place instead of replacing
            // them.
            this.@__BuildControl__control3(@__ctrl.AlternatingItemStyle);
            this.@__BuildControl__control4(@__ctrl.ItemStyle);
            this.@__BuildControl__control5(@__ctrl.HeaderStyle);
            this.@__BuildControl__control6(@__ctrl.Columns);
            // ItemBound, on the base class, runs for each item the grid binds, and it marks cell 0
            // while that column is visible.
            @__ctrl.ItemDataBound += new global::System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals keep the markup's line breaks around the grid in the
            // rendered output.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.WebControls.DataGrid @__ctrl1;
            @__ctrl1 = this.@__BuildControldlItems();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupItems() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upItems = @__ctrl;
            // The template builder calls __BuildControl__control2 only when the panel instantiates
            // its content. dlItems stays null until then.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upItems";
            // With conditional mode, an async postback refreshes this panel only when Update is
            // called or one of the panel's triggers fires. LoadUIDataWithDataTable relies on this
            // and calls Update itself.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx @__ctrl) {
            global::System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupItems();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Adds the literal markup that follows the panel: 319 characters starting at offset 0
            // of the registered string resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 319, true));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. The string resource pointer is then set, and the
            // tree is built last, because building it reads from that resource.
            base.FrameworkInitialize();
            this.@SetStringResourcePointer(global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    /// <summary>
    ///FastObjectFactory_app_web_weberb2bwaybillsreport_ascx_63ae431 高效对象创建工厂类。
    ///</summary>
    internal static class FastObjectFactory_app_web_weberb2bwaybillsreport_ascx_63ae431 {
        /// <summary>
        ///创建 customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx
        ///实例。
        ///</summary>
        private static object Create_ASP_customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx() {
            // Returns a new control instance through its parameterless constructor, which also
            // performs the one-time resource read.
            return new global::ASP.customization_quataza_b2b_controls_reportgrids_weberb2bwaybillsreport_ascx();
        }
    }
}
