/*
 * Builds the control tree for an order-summary page that runs on top of QuatazaOrderSummary and is
 * hosted in the Header.master master page. The constructor does one-time static setup: it reads
 * the string resource and wraps the file dependencies. Each request then runs FrameworkInitialize,
 * which points the page at that resource and calls __BuildControlTree. That method registers two
 * content templates, "hch" and "hcc". When the master page instantiates "hcc", formH is built,
 * holding pnlItem (the header table tblDet, the item grid dlItems and the totals table Table1) and
 * then pnlWarn (lblWarn). Each build method creates one control, stores it in the matching
 * inherited field, sets its properties and returns it, and its parent adds it in markup order.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    /// <summary>
    /// Page class for one order's summary, built on QuatazaOrderSummary. The fields it fills
    /// (tblDet, dlItems, Table1, pnlItem, pnlWarn, lblWarn, formH, Label1 to Label12) and the
    /// ItemCreated handler all come from that base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_weberordersummary_aspx : global::Dorlevel.WEB.WebForms.Quataza.QuatazaOrderSummary, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It is false until the first constructor run
        /// has stored __stringResource and __fileDependencies. Every later instance skips that
        /// block and reuses both static values unchanged.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever ReadStringResource returns, captured once in the constructor.
        /// FrameworkInitialize hands it to SetStringResourcePointer, and __BuildControlContent1
        /// later cuts its literal text out of this resource by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Holds the wrapped form of the four dependency paths built in the constructor.
        /// FrameworkInitialize attaches this same object to every instance, so the list is built
        /// once per type and never rebuilt per request.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs on every request, because each request gets a fresh page instance. It sets the
        /// virtual path, performs the static setup only on the first instance, and then sets the
        /// script timeout, which happens on every instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_weberordersummary_aspx() {
            string[] dependencies;
            // Relative paths used by this instance resolve against the folder of this path. It
            // names QuatazaOrderSummary.aspx, while the class name reads weberordersummary.
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/QuatazaOrderSummary.aspx";
            // Every instance after the first finds the flag true and skips the block. The resource
            // read and the dependency wrapping therefore happen once for the type, and all
            // requests share their results through the static fields.
            if ((global::ASP.customization_quataza_b2b_weberordersummary_aspx.__initialized == false)) {
                // Must run before any instance reaches FrameworkInitialize, which reads this
                // field. If the block were skipped, the resource pointer would be null and the
                // "hch" literal could not be produced.
                global::ASP.customization_quataza_b2b_weberordersummary_aspx.@__stringResource = this.ReadStringResource();
                // The array holds four entries in a fixed order: the page markup, the master page,
                // the master's code file and this page's code file. Adding a dependency means
                // enlarging the array first, or the extra assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/Customization/Quataza/B2B/QuatazaOrderSummary.aspx";
                dependencies[1] = "~/NMasterPages/Header.master";
                dependencies[2] = "~/NMasterPages/Header.master.cs";
                dependencies[3] = "~/Customization/Quataza/B2B/QuatazaOrderSummary.aspx.cs";
                // The wrapped result, not the raw string array, is what FrameworkInitialize passes
                // to AddWrappedFileDependencies. The two calls must agree on this wrapped shape.
                global::ASP.customization_quataza_b2b_weberordersummary_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after both static fields hold their values. Until then,
                // later constructor runs still enter the block.
                global::ASP.customization_quataza_b2b_weberordersummary_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds and applies to the current request.
            // Because this line sits outside the one-time block, every instance sets it again.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Adds the nine rows of tblDet, and the order of the Add calls is the order they render.
        /// The captions are order date, Quataza order number, dealer order number, receiver code,
        /// receiver name, receiver address, delivery type, reserved order and order note. Their
        /// values sit in Label1 to Label8 and then Label12, so tblDet.Rows[8] holds Label12, not
        /// Label9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl7;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl8;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl9;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl9);
        }

        /// <summary>
        /// Creates the order header table. Its border is 1 and its cells collapse into single lines
        /// through the inline style. It is filled with nine two-cell rows by
        /// __BuildControl__control2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControltblDet() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line hidden
            // The field is assigned before any property is set. The object that tblDet refers to
            // is this same instance, so every later setting here is visible through the field as
            // well.
            this.@tblDet = @__ctrl;
            #line 25 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "tblDet";
            
            #line default
            #line hidden
            
            #line 25 "..\..\WeberOrderSummary.aspx"
            @__ctrl.Border = 1;
            
            #line default
            #line hidden
            
            #line 25 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-collapse:collapse;");
            
            #line default
            #line hidden
            // The rows go into the table's Rows collection. Each one is therefore an HtmlTableRow
            // that can be reached as tblDet.Rows[i], with its caption in Cells[0] and its value
            // cell in Cells[1].
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the 20 grid columns in display order. This order fixes each cell's index in every
        /// DataGridItem. Ürün Kodu is cell 0 and Net Tutar is cell 9, Siparişin Durumu is 16, the
        /// waybill link is 17, the invoice link is 18 and Sevk Miktarı is 19. Inserting or moving a
        /// column shifts every index after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.DataGridColumnCollection @__ctrl) {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl1;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl2;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl3;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl4;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl5;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl6;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl7;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl8;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl9;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl10;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl11;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl12;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl13;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl14;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl15;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl16;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl17;
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl18;
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl19;
            global::System.Web.UI.WebControls.BoundColumn @__ctrl20;
            @__ctrl1 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl3);
            @__ctrl4 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl4);
            @__ctrl5 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl5);
            @__ctrl6 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl6);
            @__ctrl7 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl7);
            @__ctrl8 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl8);
            @__ctrl9 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl9);
            @__ctrl10 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl10);
            @__ctrl11 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl11);
            @__ctrl12 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl12);
            @__ctrl13 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl13);
            @__ctrl14 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl14);
            @__ctrl15 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl15);
            @__ctrl16 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl16);
            @__ctrl17 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl17);
            @__ctrl18 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl18);
            @__ctrl19 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl19);
            @__ctrl20 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl20);
        }

        /// <summary>
        /// Builds the order-line grid dlItems. It sets up layout and styles, adds the fixed column
        /// set and attaches the inherited ItemCreated handler. It binds no data itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataGrid @__BuildControldlItems() {
            global::System.Web.UI.WebControls.DataGrid @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DataGrid();
            
            #line default
            #line hidden
            // The field is assigned before the skin and properties are applied. Code holding
            // dlItems therefore sees the fully configured grid once this method returns.
            this.@dlItems = @__ctrl;
            #line 47 "..\..\WeberOrderSummary.aspx"
            // The stylesheet-theme skin is applied before the explicit settings below, so these
            // values win over anything the skin sets for DataGrid. If the call were moved after
            // them, the skin would overwrite GridLines, CellPadding and the other values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "dlItems";
            
            #line default
            #line hidden
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            // GridLines.Both draws both horizontal and vertical rules between cells.
            @__ctrl.GridLines = global::System.Web.UI.WebControls.GridLines.Both;
            
            #line default
            #line hidden
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            // Paging is off, so every row in the bound data renders on a single page, however many
            // lines the order has.
            @__ctrl.AllowPaging = false;
            
            #line default
            #line hidden
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            // Sorting is off, so header texts render as plain text rather than sort links, and
            // rows keep the order of the data source.
            @__ctrl.AllowSorting = false;
            
            #line default
            #line hidden
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            // Only the 20 columns added by __BuildControl__control42 appear. Any other field in
            // the data source is ignored, and a column whose DataField is missing from the source
            // raises an error when the grid binds.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            // CellPadding is given in pixels. Every cell gets 5 pixels of space between its border
            // and its content.
            @__ctrl.CellPadding = 5;
            
            #line default
            #line hidden
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            // The header row renders with th cells that carry a scope attribute instead of td
            // cells. Screen readers can then tie each value to its column header.
            @__ctrl.UseAccessibleHeader = true;
            
            #line default
            #line hidden
            #line 47 "..\..\WeberOrderSummary.aspx"
            // The style objects already belong to the grid. These calls fill them in place rather
            // than replacing them, so any settings the skin made earlier and these do not touch
            // are kept.
            this.@__BuildControl__control39(@__ctrl.AlternatingItemStyle);
            
            #line default
            #line hidden
            #line 47 "..\..\WeberOrderSummary.aspx"
            this.@__BuildControl__control40(@__ctrl.ItemStyle);
            
            #line default
            #line hidden
            #line 47 "..\..\WeberOrderSummary.aspx"
            this.@__BuildControl__control41(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            // The columns are added only after all grid-level settings and styles are in place.
            this.@__BuildControl__control42(@__ctrl.Columns);
            
            #line 47 "..\..\WeberOrderSummary.aspx"
            // ItemCreated is declared on QuatazaOrderSummary and is attached after the columns
            // exist, so the handler always sees all 20 cells. It fires for every row the grid
            // creates, including the header, and before the row's bound columns have written their
            // text. Cell text is therefore still empty inside the handler.
            @__ctrl.ItemCreated += new System.Web.UI.WebControls.DataGridItemEventHandler(this.ItemCreated);
            
            #line default
            #line hidden
            // No DataSource is set here. The grid renders no item rows until something assigns one
            // and calls DataBind.
            return @__ctrl;
        }

        /// <summary>
        /// Adds Table1's three rows in order: the total with Label9, the VAT amount with Label10
        /// and the grand total with Label11. Each row has a caption cell followed by a value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl1 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl2);
            @__ctrl3 = this.@__BuildControl__control72();
            @__ctrl.Add(@__ctrl3);
        }

        /// <summary>
        /// Builds the totals table that sits under the grid. It has the same border 1 and collapsed
        /// borders as tblDet, so both tables look alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTable @__BuildControlTable1() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            #line hidden
            // Table1 refers to this instance from here on, before its ID, border and rows are set.
            this.@Table1 = @__ctrl;
            #line 82 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Table1";
            
            #line default
            #line hidden
            
            #line 82 "..\..\WeberOrderSummary.aspx"
            @__ctrl.Border = 1;
            
            #line default
            #line hidden
            
            #line 82 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border-collapse:collapse;");
            
            #line default
            #line hidden
            // Rows are added through Rows, so Table1.Rows[0] to Rows[2] hold the total, the VAT
            // amount and the grand total, in that order.
            this.@__BuildControl__control63(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the main content panel. Its children, in order, are a heading literal, tblDet,
        /// spacing breaks, dlItems, more breaks, Table1 and trailing whitespace. The order of the
        /// AddParsedSubObject calls is the order these render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlItem() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            this.@pnlItem = @__ctrl;
            #line 17 "..\..\WeberOrderSummary.aspx"
            // Applied before ID, ScrollBars, Width and the style attribute, so those explicit
            // values override a Panel skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 17 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "pnlItem";
            
            #line default
            #line hidden
            
            #line 17 "..\..\WeberOrderSummary.aspx"
            // With ScrollBars.Auto the panel renders overflow:auto. When the 20-column grid is
            // wider than the panel, it scrolls inside the panel instead of stretching the page.
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            
            #line default
            #line hidden
            
            #line 17 "..\..\WeberOrderSummary.aspx"
            // The width is 97 percent of the panel's containing block. Together with the 20px left
            // padding set below, this leaves room on both sides.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(97D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 17 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left:20px;");
            
            #line default
            #line hidden
            // Adding through IParserAccessor appends to the panel's Controls collection, so each
            // call after this one lands after the previous child.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 18 "..\..\WeberOrderSummary.aspx"
            // The heading sits between two breaks and renders in black with a 20px left margin.
            // The heading word is split over two joined string pieces, so a text search for the
            // whole word will not find it here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <h1 style=\"color:Black; margin-left:20px;\">SİPARİ" +
                        "Ş DETAYI</h1>\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            // tblDet is created and attached right after the heading, so it renders directly under
            // it.
            @__ctrl1 = this.@__BuildControltblDet();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 26 "..\..\WeberOrderSummary.aspx"
            // Three line breaks separate the header table from the item grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />  \r\n        <br />\r\n        <br />\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.DataGrid @__ctrl2;
            // dlItems is built here, which also attaches its ItemCreated handler. Rows are only
            // created when the grid is later bound.
            @__ctrl2 = this.@__BuildControldlItems();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 65 "..\..\WeberOrderSummary.aspx"
            // Three more breaks put space between the grid and the totals table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <br />\r\n        <br />\r\n        "));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl3;
            // Table1 comes last in the panel, so the totals appear under the order lines.
            @__ctrl3 = this.@__BuildControlTable1();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 89 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the warning label. No Text is set, so it renders empty until code assigns a
        /// message to lblWarn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblWarn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@lblWarn = @__ctrl;
            #line 95 "..\..\WeberOrderSummary.aspx"
            // Any Label skin is applied first, and the ID set afterwards is not affected by it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 95 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "lblWarn";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the warning panel that follows pnlItem inside the form. It holds only lblWarn,
        /// centered between literal markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlWarn() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            this.@pnlWarn = @__ctrl;
            #line 93 "..\..\WeberOrderSummary.aspx"
            // The skin is applied before the ID is set, which matches every other build method in
            // this page.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 93 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "pnlWarn";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 94 "..\..\WeberOrderSummary.aspx"
            // This literal opens a center element and the literal added after lblWarn closes it.
            // The two halves live in separate literals around the label, so moving or removing
            // lblWarn needs both of them kept in step.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <br />\r\n        <center>\r\n            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            // lblWarn is built and assigned to its field only when pnlWarn is built, which happens
            // inside the "hcc" template.
            @__ctrl1 = this.@__BuildControllblWarn();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 96 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </center>\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds the form that wraps both panels, with an inline style that sets its margin to 0.
        /// Its direct children are pnlItem and then pnlWarn, each padded with whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlformH() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            this.@formH = @__ctrl;
            #line 13 "..\..\WeberOrderSummary.aspx"
            // The form is tied to this page as its template control, so it counts as part of the
            // page's markup even though it is placed inside the master page's layout.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 13 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "formH";
            
            #line default
            #line hidden
            
            #line 13 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin: 0;");
            
            #line default
            #line hidden
            // Children are appended through the parser interface in markup order, with pnlItem
            // first and pnlWarn second.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 14 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Panel @__ctrl1;
            // pnlItem is built first, and this builds the whole header, grid and totals subtree
            // before pnlWarn is started.
            @__ctrl1 = this.@__BuildControlpnlItem();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 91 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Panel @__ctrl2;
            // pnlWarn follows pnlItem, so any warning text renders below the order details.
            @__ctrl2 = this.@__BuildControlpnlWarn();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 98 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Fills the placeholder keyed "hch" with one literal. The literal's text is not written
        /// here; it comes from the page's string resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Takes 474 characters starting at offset 0 of the resource set by
            // SetStringResourcePointer. That pointer must already be set, which
            // FrameworkInitialize does before building the tree. Changing that markup changes the
            // offset and length together.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 474, true));
        }

        /// <summary>
        /// Fills the placeholder keyed "hcc". This is the only place formH, and through it every
        /// panel, table, grid and label on this page, gets created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            // formH and every field beneath it stay null until the master page instantiates this
            // template. Code that runs before that point finds them unset.
            @__ctrl1 = this.@__BuildControlformH();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Caption cell of the first header row, with the class "det" and the fixed text for the
        /// order date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 29 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 29 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sipariş Tarihi"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label1, the order-date value. It has no text of its own, so the cell stays blank
        /// until code sets Label1.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label1 = @__ctrl;
            #line 32 "..\..\WeberOrderSummary.aspx"
            // The Label skin is applied before the ID and the inline style, so the
            // font-weight:normal set below wins over a skin that sets bold.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 32 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 32 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell of the first row, with the class "det1". Its only child is Label1, so
        /// Cells[1].Controls[0] of that row is the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 31 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            // The label is built before the cell's parser interface is taken. Neither step depends
            // on the other, so the order here is free.
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the first row in place, caption at index 0 and value at index 1.
        /// All nine header rows follow this same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the first row of tblDet, the order date. Cells are filled through Cells rather
        /// than as parsed children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the Quataza order number, with the class "det".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 41 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 41 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Quataza Sipariş No"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label2, the value for the Quataza order number. It starts empty and renders in
        /// normal weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label2 = @__ctrl;
            #line 44 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 44 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 44 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label2, with the class "det1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 43 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the caption and value cells of the second header row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds tblDet's second row, which shows the Quataza order number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the dealer order number, with the class "det".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 53 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 53 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Bayi Sipariş No"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label3, the dealer order number value. Like the other value labels it has no
        /// default text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label3 = @__ctrl;
            #line 56 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 56 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 56 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 55 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the third row in place, caption first and value second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the third row of tblDet, the dealer order number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the receiver code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 65 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 65 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Teslim Alan Kodu"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label4, which carries the receiver code shown in the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label4 = @__ctrl;
            #line 68 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 68 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label4";
            
            #line default
            #line hidden
            
            #line 68 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label4, with the class "det1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 67 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the fourth row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the fourth row of tblDet, the receiver code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the receiver name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 77 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 77 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Teslim Alan Adı"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label5, the receiver name value. Its normal weight keeps it visually distinct
        /// from the caption beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label5 = @__ctrl;
            #line 80 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 80 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 80 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 79 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel5();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the fifth row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the fifth row of tblDet, the receiver name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control19() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the receiver address.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 89 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 89 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Teslim Alan Adresi"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label6, the receiver address value. Wrapping is left at the default, so long
        /// addresses can wrap inside the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label6 = @__ctrl;
            #line 92 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 92 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label6";
            
            #line default
            #line hidden
            
            #line 92 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 91 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel6();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the sixth row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the sixth row of tblDet, the receiver address.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control23() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control24(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the delivery type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 101 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 101 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Teslimat Şekli"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label7, the delivery type value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label7 = @__ctrl;
            #line 104 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 104 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label7";
            
            #line default
            #line hidden
            
            #line 104 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 103 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the seventh row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the seventh row of tblDet, the delivery type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the reserved-order flag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 113 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 113 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Rezerve Sipariş"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label8, the reserved-order value. It is the last of the consecutively numbered
        /// labels in tblDet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label8 = @__ctrl;
            #line 116 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 116 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label8";
            
            #line default
            #line hidden
            
            #line 116 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 115 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel8();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the eighth row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the eighth row of tblDet, the reserved-order row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control31() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the order note, which is the last row of the header table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 125 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 125 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Sipariş Notu"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label12, the order note value. The numbering skips 9 to 11, which belong to the
        /// totals table, so tblDet's last value is Label12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label12 = @__ctrl;
            #line 128 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 128 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label12";
            
            #line default
            #line hidden
            
            #line 128 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 127 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the ninth row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the ninth and last row of tblDet, the order note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control35() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the style for alternating grid rows. Text does not wrap and is centered both
        /// horizontally and vertically, so wide values widen their column instead of breaking onto
        /// a new line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.Wrap = false;
            
            #line default
            #line hidden
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Sets the style for ordinary grid rows with the same three settings as the alternating
        /// style. Odd and even rows therefore look the same unless a skin or stylesheet sets them
        /// apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 61 "..\..\WeberOrderSummary.aspx"
            @__ctrl.Wrap = false;
            
            #line default
            #line hidden
            
            #line 61 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 61 "..\..\WeberOrderSummary.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Sets the header row style: 20 pixels high, centered, on a solid background color. Header
        /// cells have no Wrap setting here, so long header texts may still wrap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            // FromArgb with three arguments builds an opaque color from red 252, green 238 and
            // blue 53, which renders as background-color #FCEE35.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(252, 238, 53);
            
            #line default
            #line hidden
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Middle;
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Column 0 shows the MALZEME_KODU field under the header "Ürün Kodu". With no format
        /// string, the value is shown as its plain string form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control43() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 49 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Ürün Kodu";
            
            #line default
            #line hidden
            
            #line 49 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "MALZEME_KODU";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 1 shows MALZEME_ADI, the text beside the code in column 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control44() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 50 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Ürün Adı";
            
            #line default
            #line hidden
            
            #line 50 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "MALZEME_ADI";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 2 shows LISTE_FIYATI as a formatted number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control45() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 51 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Liste Fiyatı";
            
            #line default
            #line hidden
            
            #line 51 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "LISTE_FIYATI";
            
            #line default
            #line hidden
            
            #line 51 "..\..\WeberOrderSummary.aspx"
            // In "{0:#,0.##}" the "#,0" part groups thousands and ".##" keeps at most two
            // decimals, dropping trailing zeros. Under a culture with comma grouping, 1234.5
            // becomes "1,234.5", 1234.567 becomes "1,234.57", 1000 becomes "1,000" and 0.004
            // becomes "0".
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 3 shows OLCU_BRIMI unformatted, with the field name spelled exactly as it stands.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control46() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 52 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Ölçü Birimi";
            
            #line default
            #line hidden
            
            #line 52 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "OLCU_BRIMI";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 4 shows SIPARIS_MIKTARI. The shared number format applies, so a quantity of 12.50
        /// shows as "12.5" under a culture that uses a point for decimals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control47() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 53 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Sipariş Miktarı";
            
            #line default
            #line hidden
            
            #line 53 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "SIPARIS_MIKTARI";
            
            #line default
            #line hidden
            
            #line 53 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 5 reads the field ZD61 under the header "İskonto-1 %", with the same two-decimal
        /// number format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control48() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 54 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "İskonto-1 %";
            
            #line default
            #line hidden
            
            #line 54 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "ZD61";
            
            #line default
            #line hidden
            
            #line 54 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 6 reads the field ZD636466 under "İskonto-2 %". The value is shown as stored,
        /// formatted, with no percent scaling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control49() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 55 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "İskonto-2 %";
            
            #line default
            #line hidden
            
            #line 55 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "ZD636466";
            
            #line default
            #line hidden
            
            #line 55 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 7 reads ZD65 under "İskonto-3 %" with the same format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control50() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 56 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "İskonto-3 %";
            
            #line default
            #line hidden
            
            #line 56 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "ZD65";
            
            #line default
            #line hidden
            
            #line 56 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 8 shows NAKLIYE_HARIC_NET_TUTAR, formatted with thousands grouping and up to two
        /// decimals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control51() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 57 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Nakliye Hariç Net Tutar";
            
            #line default
            #line hidden
            
            #line 57 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "NAKLIYE_HARIC_NET_TUTAR";
            
            #line default
            #line hidden
            
            #line 57 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 9 shows NAKLIYE_TUTARI under the header "Nakliye Maliyeti", with the same numeric
        /// format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control52() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 58 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Nakliye Maliyeti";
            
            #line default
            #line hidden
            
            #line 58 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "NAKLIYE_TUTARI";
            
            #line default
            #line hidden
            
            #line 58 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 10 shows NET_DEGER. The format only changes how the value is displayed, never the
        /// value itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control53() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 59 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Net Tutar";
            
            #line default
            #line hidden
            
            #line 59 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "NET_DEGER";
            
            #line default
            #line hidden
            
            #line 59 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 11 shows ODEME_KOSULU with no format string, so whatever the data source holds is
        /// displayed as its string form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control54() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Standart Vade";
            
            #line default
            #line hidden
            
            #line 60 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "ODEME_KOSULU";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 12 shows EK_VADE unformatted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control55() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 61 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Ek Vade";
            
            #line default
            #line hidden
            
            #line 61 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "EK_VADE";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 13 falls under the header "Sabit Tarih".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control56() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 62 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Sabit Tarih";
            
            #line default
            #line hidden
            
            #line 62 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "SABIR_VADE";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 14 shows BAYI_VADE unformatted, under the header "Ödeme Günü".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control57() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 63 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Ödeme Günü";
            
            #line default
            #line hidden
            
            #line 63 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "BAYI_VADE";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 15 falls under the header "Ödeme Tarihi".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control58() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 64 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Ödeme Tarihi";
            
            #line default
            #line hidden
            
            #line 64 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "SABIR_VADE";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 16 shows TESLIMAT_DURUMU as text under "Siparişin Durumu".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control59() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 65 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Siparişin Durumu";
            
            #line default
            #line hidden
            
            #line 65 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "TESLIMAT_DURUMU";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 17 renders each row's waybill value as a link in cell 17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control60() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            #line default
            #line hidden
            
            #line 66 "..\..\WeberOrderSummary.aspx"
            // {0} is replaced with the row's IRSALIYE value, and "~/" resolves to the application
            // root. A row with IRSALIYE 8001234 links to QuatazaWaybillSummary.aspx?id=8001234
            // under the Customization/Quataza/B2B folder. If the field is null or DBNull, the
            // cell shows no link text.
            @__ctrl.DataNavigateUrlFormatString = "~/Customization/Quataza/B2B/QuatazaWaybillSummary.aspx?id={0}";
            
            #line default
            #line hidden
            
            #line 66 "..\..\WeberOrderSummary.aspx"
            // The same field feeds both the URL and the visible text, so the number a user clicks
            // is the id the target page receives.
            @__ctrl.DataNavigateUrlField = "IRSALIYE";
            
            #line default
            #line hidden
            
            #line 66 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataTextField = "IRSALIYE";
            
            #line default
            #line hidden
            
            #line 66 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "İrsaliye Detayı";
            
            #line default
            #line hidden
            
            #line 66 "..\..\WeberOrderSummary.aspx"
            // Target "_blank" opens the waybill page in a new browser window or tab, and this
            // summary stays open.
            @__ctrl.Target = "_blank";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 18 renders each row's invoice value as a link, built the same way as column 17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLinkColumn @__BuildControl__control61() {
            global::System.Web.UI.WebControls.HyperLinkColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.HyperLinkColumn();
            #line default
            #line hidden
            
            #line 67 "..\..\WeberOrderSummary.aspx"
            // For a row whose FATURA is 9001, the link resolves to
            // QuatazaInvoiceSummary.aspx?id=9001 in the Customization/Quataza/B2B folder under the
            // application root.
            @__ctrl.DataNavigateUrlFormatString = "~/Customization/Quataza/B2B/QuatazaInvoiceSummary.aspx?id={0}";
            
            #line default
            #line hidden
            
            #line 67 "..\..\WeberOrderSummary.aspx"
            // FATURA also supplies the link text, so the visible text and the id in the URL come
            // from the same row value.
            @__ctrl.DataNavigateUrlField = "FATURA";
            
            #line default
            #line hidden
            
            #line 67 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataTextField = "FATURA";
            
            #line default
            #line hidden
            
            #line 67 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Fatura Detayı";
            
            #line default
            #line hidden
            
            #line 67 "..\..\WeberOrderSummary.aspx"
            // The invoice page also opens in a new window.
            @__ctrl.Target = "_blank";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Column 19, the last one, shows TESLIMAT_MIKTARI under "Sevk Miktarı". It is formatted
        /// like the other amounts, so 250 shows as "250" and 2500.75 as "2,500.75" under comma
        /// grouping.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundColumn @__BuildControl__control62() {
            global::System.Web.UI.WebControls.BoundColumn @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.BoundColumn();
            #line default
            #line hidden
            
            #line 69 "..\..\WeberOrderSummary.aspx"
            @__ctrl.HeaderText = "Sevk Miktarı";
            
            #line default
            #line hidden
            
            #line 69 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataField = "TESLIMAT_MIKTARI";
            
            #line default
            #line hidden
            
            #line 69 "..\..\WeberOrderSummary.aspx"
            @__ctrl.DataFormatString = "{0:#,0.##}";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell of Table1's first row, with the class "det". It reads "Toplam", the total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control66() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 75 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 75 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Toplam"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label9, the value of the total. It is assigned to its field as soon as it is
        /// created, before the skin and style are applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label9 = @__ctrl;
            #line 78 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 78 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label9";
            
            #line default
            #line hidden
            
            #line 78 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label9, with the class "det1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control67() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 77 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel9();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of Table1's first row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds Table1's first row, the total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control64() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control65(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the VAT amount, "KDV Tutarı".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control70() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 83 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 83 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("KDV Tutarı"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label10, which carries the VAT amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label10 = @__ctrl;
            #line 86 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 86 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label10";
            
            #line default
            #line hidden
            
            #line 86 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control71() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 85 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel10();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the VAT row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control70();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control71();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds Table1's second row, the VAT amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control68() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control69(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Caption cell for the grand total, "Genel Toplam".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control74() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 89 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det");
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 89 "..\..\WeberOrderSummary.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Genel Toplam"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label11, the grand total value and the last label on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            this.@Label11 = @__ctrl;
            #line 92 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 92 "..\..\WeberOrderSummary.aspx"
            @__ctrl.ID = "Label11";
            
            #line default
            #line hidden
            
            #line 92 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight:normal;");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Value cell holding Label11.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control75() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            
            #line 91 "..\..\WeberOrderSummary.aspx"
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "det1");
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControlLabel11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Puts the two cells of the grand-total row in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl1 = this.@__BuildControl__control74();
            @__ctrl.Add(@__ctrl1);
            @__ctrl2 = this.@__BuildControl__control75();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds Table1's third and last row, the grand total.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control72() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            #line 1 "..\..\WeberOrderSummary.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            this.@__BuildControl__control73(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Sets the page-level settings and registers the content templates. It does not build the
        /// form or any of its children directly; those are created only when the master page
        /// instantiates the "hcc" template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customization_quataza_b2b_weberordersummary_aspx @__ctrl) {
            // The master page is named here, early in the page's setup, so the framework can load
            // Header.master and merge the templates into it.
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            // Sets the page title as a plain string. The master page's head element displays it
            // when rendering.
            @__ctrl.Title = "Untitled Page";
            // Runs before any template is added. Any culture that an override sets is then in
            // place before controls format values, such as the "{0:#,0.##}" columns.
            this.InitializeCulture();
            // "hch" and "hcc" must match ContentPlaceHolder IDs in Header.master. If a key has no
            // matching placeholder, the framework throws when it applies the master page.
            this.AddContentTemplate("hch", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // The template builder wraps __BuildControlContent2. The form subtree is rebuilt from
            // it whenever the master instantiates the template, and never through a direct call
            // here.
            this.AddContentTemplate("hcc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // A page that uses a master page may hold only whitespace or content templates at its
            // top level. These two whitespace literals are allowed; adding visible text or markup
            // here would make the framework throw.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Sets up the page on every request. The order of its calls matters: it runs the base
        /// setup, points the page at the shared string resource, builds the tree, attaches the file
        /// dependencies and turns on input validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before __BuildControlTree. The "hch" template reads its literal from this
            // resource starting at offset 0.
            this.SetStringResourcePointer(global::ASP.customization_quataza_b2b_weberordersummary_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the same wrapped dependency list to every instance, so changes to any of
            // the four files are tracked for this page type.
            this.AddWrappedFileDependencies(global::ASP.customization_quataza_b2b_weberordersummary_aspx.@__fileDependencies);
            // Turns on request validation for Form, QueryString and Cookies. The check runs lazily
            // on first read, so a value that contains markup such as "<script" raises
            // HttpRequestValidationException when it is first accessed, not here.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number for this page type. The framework uses it when it validates
        /// posted view state, so the value must stay constant for this control layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1612801017;
        }

        /// <summary>
        /// Forwards to Page.ProcessRequest, which drives the whole page lifecycle for the request,
        /// including FrameworkInitialize and, through it, the building of the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
