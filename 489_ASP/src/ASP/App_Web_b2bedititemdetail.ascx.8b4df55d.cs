/*
 * Builds the control tree for an editor of order lines. It emits a literal block read from the
 * shared string resource, then an UpdatePanel whose content is a table holding a panel and a
 * DataList of lines. The DataList gets header, separator, item and footer templates, and each
 * builder hands its controls to the parent through IParserAccessor.AddParsedSubObject, so the call
 * order is the render order. Row values come from DataRowView columns in DataBinding handlers, and
 * optional columns follow the base class's VisibleItem* and EditableItem* properties.
 * FrameworkInitialize must set the string resource pointer before the tree is built, because the
 * resource-based literals read from that resource by offset.
 */
namespace ASP {
    
    /// <summary>
    /// Derives from B2BEditItemDetail, which holds every member used here: the fields filled
    /// (pnlTop, dlCart, upShoppingCart), the handlers wired (dlCart_ItemDataBound,
    /// cmbCondition_SelectedIndexChanged and the Click handlers) and the properties read in
    /// bindings. Renaming any of them in the base class breaks this class at build time, and adding
    /// a bound column means adding both a builder here and the property or column it reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx : global::B2BEditItemDetail {
        
        /// <summary>
        /// Static, so one value is shared by every instance in the application domain. Once it is
        /// true, constructors skip reading the string resource and reuse the object already stored
        /// in __stringResource.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the string resource that the resource-based literals read by offset and length.
        /// The three reads are (0, 350), (350, 304) and (654, 284), and they cover back-to-back
        /// ranges: 0+350 = 350 and 350+304 = 654, and the last one ends at 654+284 = 938.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Runs before FrameworkInitialize builds any child control, so the virtual path and the
        /// shared resource are both in place when the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx() {
            // Tilde paths such as the ~/NImages/NButtons images on the row buttons are resolved
            // against this control's location, so this value must match where the markup lives.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/B2BEditItemDetail.ascx";
            // Only the first construction in the application domain loads the resource. Every
            // later instance finds the flag set and keeps the stored object as it is.
            if ((global::ASP.nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx.@__initialized == false)) {
                // ReadStringResource returns the resource tied to this type. Storing it in a
                // static field lets every instance pass the same object to
                // SetStringResourcePointer in FrameworkInitialize.
                @__stringResource = this.ReadStringResource();
                // The flag is set only after the read returns, so if ReadStringResource throws,
                // the flag stays false and the next construction tries again.
                global::ASP.nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Builds the pnlTop panel that sits above the cart list inside the update panel. It is
        /// created once per control instance, not once per row, which is why it can be stored in a
        /// base-class field. Its only child here is a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Panel @__BuildControlpnlTop() {
            System.Web.UI.WebControls.Panel @__ctrl;
            
            #line 43 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // A fresh Panel is created on every request, because the tree is rebuilt in each
            // FrameworkInitialize call.
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line default
            #line hidden
            
            #line 43 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Stored in the field before the rest of the setup, so the base class works with the
            // exact instance that gets added to the tree.
            this.pnlTop = @__ctrl;
            
            #line default
            #line hidden
            
            #line 43 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Setting TemplateControl makes the panel resolve relative paths and template lookups
            // through this user control rather than through the page.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 43 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The page's style sheet theme is applied before ID and the other properties are set,
            // so any property assigned after this call overrides the skin's value for it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 43 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // pnlTop is unique within this user control, which is its naming container here. Any
            // lookup by this ID must change together with it.
            @__ctrl.ID = "pnlTop";
            
            #line default
            #line hidden
            // Children must be added through IParserAccessor so that they land in the Controls
            // collection in markup order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 44 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The whitespace literal copies the markup's indentation into the panel. It has no
            // behavior, but it keeps the rendered HTML the same as the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cbSelectAll checkbox in the header row. It is created once per header item,
        /// and it has no data binding and no event handler attached in this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.CheckBox @__BuildControl__control4() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line 52 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 52 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 52 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 52 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The header item is a naming container, so the rendered client ID gets the list's and
            // the item's IDs as a prefix, while server-side lookup still uses this plain ID.
            @__ctrl.ID = "cbSelectAll";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed caption for the stock code column. It has no binding, so its text is
        /// the literal set below on every request, and it sits in a plain th from the surrounding
        /// literal, so this column header is always shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control5() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 58 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 58 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 58 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 58 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblItemCodeCap";
            
            #line default
            #line hidden
            
            #line 58 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The caption is assigned after the skin is applied, so a skin cannot replace this
            // text.
            @__ctrl.Text = "Stok Kodu";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the stock name column. Like the code caption, it is static text
        /// inside a plain, always-visible th written by the surrounding header literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control6() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 61 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 61 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 61 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 61 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblItemNameCap";
            
            #line default
            #line hidden
            
            #line 61 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Stok Adı";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption inside the thCond header cell. It leaves TemplateControl unset, so
        /// that property resolves through its parent cell, which does set it. Its visibility
        /// follows the parent: when thCond is hidden, this label is not rendered either.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 64 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 64 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 64 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblCondCap";
            
            #line default
            #line hidden
            
            #line 64 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Koşul";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the condition column's header as a server-side cell rather than plain markup, so
        /// its Visible flag can be switched during binding. Its partner in the data rows is tdCond,
        /// and both read VisibleItemCondition. If only one of the two were changed, the header and
        /// row cells would stop lining up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 62 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The constructor argument sets the tag, so this renders as a th header cell. The
            // matching row cells are built with td.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            #line default
            #line hidden
            
            #line 62 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 62 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "thCond";
            
            #line default
            #line hidden
            
            #line 62 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Align renders as the align attribute on the th tag, matching the plain header cells
            // that are written as literal markup.
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 63 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 64 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The caption label comes from its own builder and is added between two whitespace
            // literals, which reproduces the cell's markup content.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 64 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 64 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 62 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The handler is attached after the children are added. It runs when the DataList
            // binds its header item, not when the tree is built, so until DataBind runs the cell
            // keeps its default visibility.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs during DataBind of the header item. BindingContainer is cast to DataListItem even
        /// though Container is not read afterwards, so the cell must sit inside a DataList item or
        /// the cast throws InvalidCastException.
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 62 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // A false value hides the whole th, caption included. A hidden server control renders
            // nothing, so the condition column header disappears.
            @__ctrl.Visible = this.VisibleItemCondition;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the warehouse caption placed in thWH. The text is static, and TemplateControl is
        /// left to resolve through the parent cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control10() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 75 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 75 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 75 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblWHCap";
            
            #line default
            #line hidden
            
            #line 75 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Depo";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the warehouse column header, toggled by VisibleItemWH. Its row partner tdWH reads
        /// the same property, which keeps the header and the row cells in the same columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            #line default
            #line hidden
            
            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "thWH";
            
            #line default
            #line hidden
            
            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 74 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 75 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 75 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 75 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The binding hook is attached last, so it runs only when the header item is
            // data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Follows the same pattern as the condition header handler: the DataListItem cast is a
        /// precondition, and the only effect is copying VisibleItemWH onto the cell, which is
        /// re-read on every DataBind.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // When VisibleItemWH is false the header cell is dropped, and tdWH drops the matching
            // row cell through the same property.
            @__ctrl.Visible = this.VisibleItemWH;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the project column caption shown inside thProj. It is static text with no binding
        /// of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control12() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 86 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 86 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 86 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblPCodeCap";
            
            #line default
            #line hidden
            
            #line 86 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Proje";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the project column header, toggled by VisibleItemProject. Its row partner is
        /// tdProj, which reads the same property so that the columns stay aligned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            #line default
            #line hidden
            
            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "thProj";
            
            #line default
            #line hidden
            
            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 85 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 86 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 86 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 86 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies VisibleItemProject onto thProj each time the header item binds. The cast to
        /// DataListItem throws if the cell is used outside a DataList.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // False removes the project header cell together with its caption from the output.
            @__ctrl.Visible = this.VisibleItemProject;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the amount caption. It sits in a plain th written as literal markup, so the
        /// amount column cannot be hidden, and its row editor txtAmount likewise sits in a plain
        /// td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 96 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 96 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 96 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 96 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblAmountCap";
            
            #line default
            #line hidden
            
            #line 96 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Miktar";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption inside thGiftDisc. TemplateControl is not set here and resolves
        /// through the parent cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control15() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 90 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 90 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 90 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblGiftDiscCap";
            
            #line default
            #line hidden
            
            #line 90 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Mal Fazlası";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the gift discount column header, shown only when VisibleItemGiftDisc is true.
        /// tdGiftDisc in the item template reads the same property, so the header and the row cells
        /// appear or vanish together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 88 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            #line default
            #line hidden
            
            #line 88 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 88 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "thGiftDisc";
            
            #line default
            #line hidden
            
            #line 88 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 89 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 90 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 90 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 90 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 88 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Wired after the caption and the literals are added, so the handler's Visible
            // decision covers the whole cell content.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control14);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on header binding and sets thGiftDisc's visibility from VisibleItemGiftDisc.
        /// Container is only cast, never read.
        /// </summary>
        public void @__DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 88 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemGiftDisc;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the cost caption. The cost column has no visibility switch: both this caption and
        /// txtCost sit in plain cells written as literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 98 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 98 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 98 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 98 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblCostCap";
            
            #line default
            #line hidden
            
            #line 98 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Fiyat";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption for the first discount column, placed inside thDisc1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblDisc1Cap";
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "İsk. 1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first discount column header, toggled by VisibleItemDisc1. tdDisc1 in the row
        /// template reads the same property, which keeps the header and the values in the same
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 100 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            #line default
            #line hidden
            
            #line 100 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 100 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "thDisc1";
            
            #line default
            #line hidden
            
            #line 100 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 101 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control18();
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 100 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control17);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets thDisc1's visibility from VisibleItemDisc1 on every header DataBind. The cast
        /// requires the cell to be inside a DataListItem.
        /// </summary>
        public void @__DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 100 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemDisc1;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the caption for the second discount column, placed inside thDisc2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 113 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 113 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 113 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblDisc2Cap";
            
            #line default
            #line hidden
            
            #line 113 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "İsk. 2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second discount column header, paired with tdDisc2 through VisibleItemDisc2.
        /// Changing the property name in one place only would misalign the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 111 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            #line default
            #line hidden
            
            #line 111 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 111 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "thDisc2";
            
            #line default
            #line hidden
            
            #line 111 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 112 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 113 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control20();
            
            #line default
            #line hidden
            
            #line 113 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 113 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 111 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control19);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies VisibleItemDisc2 to thDisc2 when the header binds. Container is cast but not
        /// used.
        /// </summary>
        public void @__DataBinding__control19(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 111 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemDisc2;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the caption for the third discount column, placed inside thDisc3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control22() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 124 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 124 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 124 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblDisc3Cap";
            
            #line default
            #line hidden
            
            #line 124 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "İsk. 3";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third discount column header, paired with tdDisc3 through VisibleItemDisc3,
        /// so both cells share one visibility rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 122 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            
            #line default
            #line hidden
            
            #line 122 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 122 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "thDisc3";
            
            #line default
            #line hidden
            
            #line 122 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Align = "left";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 123 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 124 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control22();
            
            #line default
            #line hidden
            
            #line 124 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 124 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 122 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control21);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies VisibleItemDisc3 to thDisc3 at header binding time, following the same pattern
        /// as the other toggleable headers.
        /// </summary>
        public void @__DataBinding__control21(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 122 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemDisc3;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the caption over the txtFinalCost column. It is static text in an always-shown
        /// th.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control23() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 131 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 131 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 131 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 131 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblTotalCap";
            
            #line default
            #line hidden
            
            #line 131 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Net Fiyat";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption over the txtNetTotal column, which is the last caption added to the
        /// header before the closing resource literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.Label @__BuildControl__control24() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 134 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 134 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 134 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 134 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblFinalTotalCap";
            
            #line default
            #line hidden
            
            #line 134 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Net Tutar";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the DataList's header item. Children are added in column order: a resource
        /// literal, the select-all checkbox, the code and name captions, then the condition,
        /// warehouse and project th cells, amount, gift discount, cost, three discounts and the two
        /// totals. This order must match the cell order of the item template, or captions end up
        /// over the wrong values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 50 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Reads the first slice of the shared resource, at offset 0 with length 350, as a
            // literal placed before the select-all checkbox. It only works because
            // FrameworkInitialize set the resource pointer before the tree was built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 350, true));
            
            #line default
            #line hidden
            
            #line 52 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 52 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 56 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Closes the checkbox's th and opens the plain th for the code caption. Plain cells
            // like this one cannot be hidden.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th align=\"left\">\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 60 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 60 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 63 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th align=\"left\">\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 67 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 67 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 70 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The condition cell follows the name column and comes before warehouse, matching
            // where tdCond sits in the item template.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 73 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 76 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 78 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The warehouse header is added third among the toggleable cells, after condition and
            // before project, matching tdWH in the rows.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 78 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 81 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control11();
            
            #line default
            #line hidden
            
            #line 84 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 89 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The amount header is plain markup, so unlike the th cells around it, it is always
            // shown.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <th align=\"left\">\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 91 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 91 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 93 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 94 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The gift discount header is placed right after amount, matching tdGiftDisc, which
            // follows txtAmount in the rows.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8 = this.@__BuildControl__control14();
            
            #line default
            #line hidden
            
            #line 94 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 97 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <th align=\"left\">\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 98 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 98 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 100 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The three discount headers come after the cost caption in the order 1, 2, 3, the
            // same order as tdDisc1, tdDisc2 and tdDisc3 in the item template.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10 = this.@__BuildControl__control17();
            
            #line default
            #line hidden
            
            #line 102 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 105 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 107 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.@__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 107 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 110 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 112 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12 = this.@__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 112 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 116 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                    <th align=\"left\">\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 118 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControl__control23();
            
            #line default
            #line hidden
            
            #line 118 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 121 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th align=\"left\">\r\n                                        "));
            
            #line default
            #line hidden
            
            #line 125 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 125 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 127 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The second resource slice starts at 350, exactly where the first one ended (0+350),
            // and runs for 304, ending at 654, where the root literal's slice begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(350, 304, true));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the separator template, which the DataList places between consecutive items. Its
        /// only content is a whitespace literal, so rows are separated by indentation in the HTML
        /// and nothing visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void @__BuildControl__control25(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 139 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row selection checkbox. Every row gets its own instance with the same ID
        /// cb_I; each DataListItem is a naming container, so the rendered IDs still differ from row
        /// to row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.CheckBox @__BuildControl__control27() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            #line 142 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line default
            #line hidden
            
            #line 142 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 142 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 142 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "cb_I";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a hidden field that carries the row's SIRA value in the posted form. This lets a
        /// postback identify the row even when the data source is not rebound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.HiddenField @__BuildControl__control28() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
            #line 143 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line default
            #line hidden
            
            #line 143 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 143 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "hdnIncKeyNo";
            
            #line default
            #line hidden
            
            #line 143 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The value is filled only at data binding. On a postback without DataBind, the field
            // keeps whatever state the framework restores for it.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control28);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs while each row is data-bound, before the DataList raises ItemDataBound for that
        /// row. The container must be a DataListItem and its DataItem a DataRowView, or the casts
        /// throw InvalidCastException.
        /// </summary>
        public void @__DataBinding__control28(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 143 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The column name must exist in the bound view, or the DataRowView indexer throws
            // ArgumentException. A DBNull value converts to an empty string, and a SIRA of 12
            // becomes "12" under the current culture.
            @__ctrl.Value = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIRA"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the read-only label that shows the row's stock code. The text arrives only
        /// through the binding handler below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control29() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            
            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            
            #line default
            #line hidden
            
            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblItemCode";
            
            #line default
            #line hidden
            
            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the stock code label from the STOK_KODU column. A DBNull value gives an empty label
        /// instead of an error.
        /// </summary>
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // CurrentCulture affects only non-string values. A text column passes through
            // unchanged.
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STOK_KODU"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the stock name label for the row, filled from STOK_ADI at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control30() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            
            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            
            #line default
            #line hidden
            
            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "lblItemName";
            
            #line default
            #line hidden
            
            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control30);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies STOK_ADI into the name label. It has the same cast preconditions and
        /// missing-column behavior as the other row handlers.
        /// </summary>
        public void @__DataBinding__control30(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["STOK_ADI"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds a hidden label in the condition cell that keeps the row's KOSULKODU value on the
        /// server next to the editable condition combo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control32() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            
            #line default
            #line hidden
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "dblblConCod";
            
            #line default
            #line hidden
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Hidden from the start and never made visible in this class. Binding still sets its
            // Text, so the value exists only on the server side.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control32);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores KOSULKODU as text in the hidden label. Because child DataBinding runs before
        /// ItemDataBound, dlCart_ItemDataBound can already read this text.
        /// </summary>
        public void @__DataBinding__control32(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["KOSULKODU"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row condition combo. Its items and selection are not set in this builder
        /// or in its binding handler. It has AutoPostBack and a selection-change handler wired,
        /// which the other two combos do not have.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControl__control33() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            
            #line default
            #line hidden
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "cmbCondition";
            
            #line default
            #line hidden
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // AutoPostBack makes a selection change post back at once. Because the combo lives
            // inside upShoppingCart's content, that postback can refresh the panel without a full
            // page reload.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control33);
            
            #line default
            #line hidden
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // cmbCondition_SelectedIndexChanged is attached on every row's combo. When it runs,
            // the sender is the combo of the row that changed.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cmbCondition_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables or disables the condition combo from EditableItemCondition at row binding time.
        /// The same value applies to every row.
        /// </summary>
        public void @__DataBinding__control33(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = ((Dorlevel.WEB.UI.Editors.RCComboBox)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Disabled controls do not post their values, so when EditableItemCondition is false
            // the server never receives a changed condition from this row.
            @__ctrl.Enabled = this.EditableItemCondition;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the row's condition cell, which holds the hidden KOSULKODU label and the
        /// condition combo. Its visibility is bound like thCond's, so the header and data columns
        /// line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 158 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Built as a server td so that it can be hidden as a whole. Hiding it removes the
            // label and the combo from the output.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 158 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 158 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "tdCond";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 159 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1 = this.@__BuildControl__control32();
            
            #line default
            #line hidden
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 160 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2 = this.@__BuildControl__control33();
            
            #line default
            #line hidden
            
            #line 161 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 166 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 158 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The visibility hook is attached after both children are added and runs when the row
            // is data-bound.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control31);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets tdCond's visibility from VisibleItemCondition, the same property thCond reads.
        /// Keeping the two in step is what keeps the columns aligned.
        /// </summary>
        public void @__DataBinding__control31(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 158 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemCondition;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds a hidden label holding the row's DEPO_KODU next to the warehouse combo. It is
        /// never rendered, but its Text is available on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control35() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            
            #line default
            #line hidden
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "dblblWH";
            
            #line default
            #line hidden
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control35);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the hidden warehouse label from DEPO_KODU. A missing column throws, and DBNull
        /// gives an empty string.
        /// </summary>
        public void @__DataBinding__control35(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["DEPO_KODU"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the warehouse combo for the row. It has no AutoPostBack and no change handler
        /// here, so a new selection is only seen on the server at the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControl__control36() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            
            #line 172 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            
            #line default
            #line hidden
            
            #line 172 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 172 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "cmbWH";
            
            #line default
            #line hidden
            
            #line 172 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control36);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables the warehouse combo from EditableItemWH. The value is shared by all rows and
        /// re-read on each DataBind.
        /// </summary>
        public void @__DataBinding__control36(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = ((Dorlevel.WEB.UI.Editors.RCComboBox)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 172 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Enabled = this.EditableItemWH;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the warehouse cell, which holds the hidden DEPO_KODU label and the cmbWH combo.
        /// Its visibility follows VisibleItemWH, the same as thWH in the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 169 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 169 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 169 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "tdWH";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 170 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1 = this.@__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 171 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 172 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2 = this.@__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 172 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 177 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 169 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control34);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides or shows tdWH from VisibleItemWH while the row is bound. A hidden cell renders
        /// neither the label nor the combo.
        /// </summary>
        public void @__DataBinding__control34(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 169 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemWH;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds a hidden label holding the row's PROJE_KODU beside the project combo. It stays on
        /// the server only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControl__control38() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            
            #line default
            #line hidden
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "dblblPCode";
            
            #line default
            #line hidden
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control38);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies PROJE_KODU into the hidden label. Because this runs before ItemDataBound, the
        /// base class's handler sees the value.
        /// </summary>
        public void @__DataBinding__control38(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl = ((Dorlevel.WEB.UI.Common.RCDBLabel)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["PROJE_KODU"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the project combo for the row. Like cmbWH, it has no postback or change handler
        /// of its own here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControl__control39() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            
            #line 183 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            
            #line default
            #line hidden
            
            #line 183 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 183 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "cmbPCode";
            
            #line default
            #line hidden
            
            #line 183 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control39);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Enables the project combo from EditableItemProject. Visibility is handled separately by
        /// tdProj.
        /// </summary>
        public void @__DataBinding__control39(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = ((Dorlevel.WEB.UI.Editors.RCComboBox)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 183 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // EditableItemProject only enables or disables the combo. Whether the column is shown
            // at all is decided by VisibleItemProject on the cell.
            @__ctrl.Enabled = this.EditableItemProject;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the project cell, which holds the hidden PROJE_KODU label and the project combo.
        /// It is toggled by VisibleItemProject in the same way as thProj in the header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 180 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 180 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 180 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "tdProj";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 181 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl1 = this.@__BuildControl__control38();
            
            #line default
            #line hidden
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 182 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 183 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2 = this.@__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 183 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 188 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 180 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control37);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets tdProj's visibility at row binding. If the data item cast fails, the exception ends
        /// the DataBind of the whole list.
        /// </summary>
        public void @__DataBinding__control37(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 180 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemProject;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the amount editor in a plain td, so it is shown on every row. Precision and value
        /// are applied only at binding time, while DataMode and width are fixed here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control40() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtAmount";
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Decimal data mode lets the editor hold fractional quantities, with the number of
            // digits set later from QuantityDecimal.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The editor is 40 pixels wide, the same width as txtGiftDisc, the other quantity
            // editor.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control40);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the amount editor in three steps: precision from QuantityDecimal, value from
        /// STHAR_GCMIK, and enabled state from IsVisible. Both casts must succeed, or the list's
        /// DataBind fails.
        /// </summary>
        public void @__DataBinding__control40(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // QuantityDecimal is converted to int, and txtGiftDisc uses it too, so both quantity
            // editors always show the same number of decimals.
            @__ctrl.Decimal = ((int)(this.QuantityDecimal));

            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The raw column object is assigned without conversion, so a DBNull or a non-numeric
            // value reaches the editor as it is.
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["STHAR_GCMIK"];

            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Editing is tied to IsVisible, the same property that shows or hides the row and
            // footer buttons, so these controls switch on and off together.
            @__ctrl.Enabled = this.IsVisible;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the gift discount quantity editor, which sits inside tdGiftDisc and can therefore
        /// be hidden through VisibleItemGiftDisc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control42() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtGiftDisc";
            
            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            
            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(40);
            
            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control42);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds txtGiftDisc with the shared QuantityDecimal precision, the STHAR_MALFISK value,
        /// and an enabled state from EditableItemGiftDisc, not from IsVisible.
        /// </summary>
        public void @__DataBinding__control42(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Decimal = ((int)(this.QuantityDecimal));

            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["STHAR_MALFISK"];

            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Enabled = this.EditableItemGiftDisc;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the gift discount cell. Its visibility follows VisibleItemGiftDisc so that it
        /// stays aligned with thGiftDisc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control41() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 192 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 192 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 192 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "tdGiftDisc";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 193 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.@__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 195 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 198 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 192 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control41);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Hides or shows tdGiftDisc from VisibleItemGiftDisc at row binding time.
        /// </summary>
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 192 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemGiftDisc;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the cost display, a numeric editor with two decimals that is disabled from the
        /// start, so users see STHAR_BF but cannot post a change to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control43() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtCost";
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Decimal = 2;
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Fixed as disabled, and no binding turns it back on. A disabled input is not posted,
            // so the server never receives a value from it.
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control43);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets only Value from STHAR_BF. Precision and enabled state come from the builder, not
        /// from the base class's properties.
        /// </summary>
        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["STHAR_BF"];

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the first discount editor with two decimals and 30 pixels of width. Its value and
        /// enabled state come from binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control45() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtDisc1";
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Decimal = 2;
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control45);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds txtDisc1 from STHAR_SATISK, then enables it from EditableItemDisc1. Its visibility
        /// is handled by tdDisc1.
        /// </summary>
        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["STHAR_SATISK"];

            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Enabled = this.EditableItemDisc1;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the first discount cell, which is visible when VisibleItemDisc1 is true, matching
        /// thDisc1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 201 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 201 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 201 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "tdDisc1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 202 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.@__BuildControl__control45();
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 206 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 201 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control44);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies VisibleItemDisc1 to tdDisc1 when the row binds.
        /// </summary>
        public void @__DataBinding__control44(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 201 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemDisc1;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the second discount editor, configured the same way as txtDisc1 except for the
        /// bound column and the EditableItemDisc2 flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control47() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtDisc2";
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Decimal = 2;
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control47);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills txtDisc2 from STHAR_SATISK2 and enables it from EditableItemDisc2.
        /// </summary>
        public void @__DataBinding__control47(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["STHAR_SATISK2"];

            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Enabled = this.EditableItemDisc2;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the second discount cell, toggled by VisibleItemDisc2 together with thDisc2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 206 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 206 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 206 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "tdDisc2";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 207 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.@__BuildControl__control47();
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 211 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 206 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control46);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets tdDisc2's visibility at row binding.
        /// </summary>
        public void @__DataBinding__control46(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 206 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemDisc2;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the third discount editor: two decimals, 30 pixels wide, with its value and
        /// editability set at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control49() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtDisc3";
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Decimal = 2;
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(30);
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control49);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills txtDisc3 and enables it from EditableItemDisc3.
        /// </summary>
        public void @__DataBinding__control49(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The bound view must have a column named exactly STRA_SATISK3. Otherwise the
            // DataRowView indexer throws ArgumentException and the list's DataBind fails.
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["STRA_SATISK3"];

            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Enabled = this.EditableItemDisc3;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the third discount cell, toggled by VisibleItemDisc3 like thDisc3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 211 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 211 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 211 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "tdDisc3";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 212 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl1 = this.@__BuildControl__control49();
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 211 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control48);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Applies VisibleItemDisc3 to tdDisc3 while the row is bound.
        /// </summary>
        public void @__DataBinding__control48(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = ((System.Web.UI.HtmlControls.HtmlTableCell)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 211 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.VisibleItemDisc3;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the display for STHAR_NF in a plain td. It is fixed as disabled with two
        /// decimals, so the value is shown but never posted back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control50() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtFinalCost";
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Decimal = 2;
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control50);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the value is bound. The control stays disabled because nothing here enables it.
        /// </summary>
        public void @__DataBinding__control50(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["STHAR_NF"];

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the display for CALCULATEDAMOUNT. It is disabled with two decimals, and no
        /// DataMode is set, so it keeps the editor's default mode, unlike the other numeric editors
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControl__control51() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "txtNetTotal";
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Decimal = 2;
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Enabled = false;
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control51);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies CALCULATEDAMOUNT into the net total display. A missing column throws during
        /// binding.
        /// </summary>
        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = ((Dorlevel.WEB.UI.Editors.RCNumericEdit)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Value = ((System.Data.DataRowView)(Container.DataItem))["CALCULATEDAMOUNT"];

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row apply button, which uses the yes image and calls imgBtnSaveItem_Click
        /// on click. Its visibility and its CommandArgument are set from the row at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.ImageButton @__BuildControl__control52() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "imgBtnSaveItem";
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.CommandName = "DeleteItem";
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Text", "Değişiklikleri Uygula");
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The tilde path resolves against this control's AppRelativeVirtualPath, which the
            // constructor set.
            @__ctrl.ImageUrl = "~/NImages/NButtons/yes_16x16.png";
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ToolTip = "Değişiklikleri Uygula";
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control52);
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The Click handler is attached to every row's button. The sender and its
            // CommandArgument tell the handler which row was clicked.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgBtnSaveItem_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the apply button only when IsVisible is true and stamps it with the row's SIRA.
        /// </summary>
        public void @__DataBinding__control52(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.IsVisible;

            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // CommandArgument is kept in view state, so on postback the clicked button still
            // carries its row's SIRA without a rebind. For example, a SIRA of 7 arrives as "7".
            @__ctrl.CommandArgument = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIRA"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row remove button, which uses the no image and calls imgBtnDelete_Click
        /// on click. Like the apply button, it takes IsVisible and the row's SIRA at binding time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.ImageButton @__BuildControl__control53() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "imgBtnDelete";
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // ImageButton also bubbles its command to the DataList. DeleteItem is not one of the
            // DataList's built-in names such as delete, so only ItemCommand is raised, and no
            // ItemCommand handler is attached to dlCart here.
            @__ctrl.CommandName = "DeleteItem";
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Text", "Sepetten Çıkar");
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ImageUrl = "~/NImages/NButtons/no_16x16.png";
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ToolTip = "Sepetten Çıkar";
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control53);
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Removal is handled by imgBtnDelete_Click, attached on every row's button.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgBtnDelete_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows or hides the remove button from IsVisible and sets its CommandArgument to the
        /// row's SIRA, converted with the current culture.
        /// </summary>
        public void @__DataBinding__control53(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton @__ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.IsVisible;

            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.CommandArgument = System.Convert.ToString(((System.Data.DataRowView)(Container.DataItem))["SIRA"], System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills one DataList item with one table row. The cells are, in order: checkbox with
        /// hidden key, code, name, condition, warehouse, project, amount, gift discount, cost,
        /// three discounts, the two totals, apply and remove. The DataList calls this once for
        /// every data row, so every control in it is created again for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 140 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Opens the table row and its first cell. The literals must stay balanced with the
            // closing row markup added at the end of this builder.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td>\r\n            " +
                        "                        "));
            
            #line default
            #line hidden
            
            #line 142 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 142 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 142 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 143 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The hidden key sits in the same cell as the selection checkbox, so the row's checked
            // state and its SIRA always appear together.
            System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControl__control28();
            
            #line default
            #line hidden
            
            #line 143 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 147 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n             " +
                        "                   <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl3 = this.@__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 148 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 150 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n             " +
                        "                   <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4 = this.@__BuildControl__control30();
            
            #line default
            #line hidden
            
            #line 151 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 154 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                  " +
                        "              "));
            
            #line default
            #line hidden
            
            #line 158 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The condition cell follows the name cell, in the same position as thCond in the
            // header.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5 = this.@__BuildControl__control31();
            
            #line default
            #line hidden
            
            #line 158 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 167 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 169 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6 = this.@__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 169 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 178 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 180 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7 = this.@__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 180 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 189 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <td>\r\n                  " +
                        "                  "));
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Amount sits in a plain td that the literals open and close around it, so this column
            // is present on every row.
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl8 = this.@__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 191 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 193 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                  " +
                        "              "));
            
            #line default
            #line hidden
            
            #line 194 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl9 = this.@__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 194 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line default
            #line hidden
            
            #line 197 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <td>\r\n                  " +
                        "                  "));
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The cost editor gets a plain td, mirroring its always-visible header caption.
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl10 = this.@__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 200 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line default
            #line hidden
            
            #line 202 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                  " +
                        "              "));
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl11 = this.@__BuildControl__control44();
            
            #line default
            #line hidden
            
            #line 203 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line default
            #line hidden
            
            #line 206 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl12 = this.@__BuildControl__control46();
            
            #line default
            #line hidden
            
            #line 208 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line default
            #line hidden
            
            #line 211 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl13 = this.@__BuildControl__control48();
            
            #line default
            #line hidden
            
            #line 213 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl13);
            
            #line default
            #line hidden
            
            #line 214 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl14 = this.@__BuildControl__control50();
            
            #line default
            #line hidden
            
            #line 216 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl14);
            
            #line default
            #line hidden
            
            #line 217 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl15 = this.@__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 219 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl15);
            
            #line default
            #line hidden
            
            #line 220 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The two row buttons take the last two cells, after the net total display.
            System.Web.UI.WebControls.ImageButton @__ctrl16 = this.@__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl16);
            
            #line default
            #line hidden
            
            #line 222 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            System.Web.UI.WebControls.ImageButton @__ctrl17 = this.@__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 223 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl17);
            
            #line default
            #line hidden
            
            #line 224 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Closes the last cell and the row. Any cell added or removed above needs a matching
            // header change to keep the columns aligned.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Builds the footer's save button, an Apply-type button that calls btnSaveItems_Click. Its
        /// Click event uses the editor library's ClickHandler delegate rather than EventHandler, so
        /// the handler must match that signature.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCImgButton @__BuildControl__control55() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Apply;
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Kalemleri Kaydet";
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control55);
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Attached when the button is built, so the click is handled on postback even though
            // the footer's visibility is decided only at binding time.
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnSaveItems_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The footer is bound like any other item, so IsVisible is applied to the save button when
        /// the list is data-bound.
        /// </summary>
        public void @__DataBinding__control55(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.IsVisible;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the footer's Cancel-type button for deleting selected lines, which calls
        /// btnDeleteSelItems_Click. Visibility comes from IsVisible at binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCImgButton @__BuildControl__control56() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "btnDeleteSelItems";
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Cancel;
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Text = "Seçilen Kalemleri Sil";
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control56);
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnDeleteSelItems_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows or hides the delete-selected button from IsVisible. The container cast requires
        /// the button to be inside a DataListItem.
        /// </summary>
        public void @__DataBinding__control56(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.IsVisible;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the Approve-type button that calls btnPrepareOrder_Click. Unlike the other two
        /// footer buttons, it gets no fixed text here: its label comes from PrepareBtnText during
        /// binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        Dorlevel.WEB.UI.Common.RCImgButton @__BuildControl__control57() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "btnPrepareOrder";
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Approve;
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control57);
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnPrepareOrder_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the prepare button's visibility and caption. Until the footer is data-bound, the
        /// button has no text from this class.
        /// </summary>
        public void @__DataBinding__control57(object sender, System.EventArgs e) {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl = ((Dorlevel.WEB.UI.Common.RCImgButton)(sender));
            System.Web.UI.WebControls.DataListItem Container;
            System.Object container = ((System.Web.UI.Control)(@__ctrl.BindingContainer));
            Container = ((System.Web.UI.WebControls.DataListItem)(container));

            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.Visible = this.IsVisible;

            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // PrepareBtnText is passed through Convert.ToString with the current culture, so a
            // non-string property value is formatted with the current culture's rules.
            @__ctrl.Text = System.Convert.ToString(this.PrepareBtnText, System.Globalization.CultureInfo.CurrentCulture);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills the footer item with one row whose single cell holds the three buttons. It also
        /// emits the closing table tag, so the markup that opens that table must come earlier in
        /// the list's output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void @__BuildControl__control54(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 229 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // colspan 15 makes the button cell span the row, so the buttons sit under the data
            // columns instead of in the first one.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td id" +
                        "=\"footerRow\" colspan=\"15\">\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl1 = this.@__BuildControl__control55();
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 233 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl2 = this.@__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 234 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl3 = this.@__BuildControl__control57();
            
            #line default
            #line hidden
            
            #line 235 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 236 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Closes the cell, the row and the table opened before the items. Moving this text to
            // another template would change where the table ends.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            </table>\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the cart DataList and registers the four template builders as delegates. On a
        /// postback where DataBind is not called, the templates still run to rebuild items from
        /// view state, but none of the DataBinding handlers fire.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.WebControls.DataList @__BuildControldlCart() {
            System.Web.UI.WebControls.DataList @__ctrl;
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.WebControls.DataList();
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The list is stored in the base class field so that the base class can set its data
            // source and call DataBind.
            this.dlCart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // A CompiledTemplateBuilder only calls the builder method when the DataList creates
            // the header. Nothing inside the template is created at this point.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The separator template is called between items, giving one separator for each gap
            // between rows.
            @__ctrl.SeparatorTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control25));
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The item template is called once per data row, so every row gets a new set of
            // controls with the same IDs inside its own naming container.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The footer template creates the three buttons and closes the table started earlier
            // in the list's output.
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control54));
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "dlCart";
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // BorderStyle None with a 1-pixel width produces no visible border, since a border
            // only shows when a style other than None is set.
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // 100 percent width makes the list fill the table cell that contains it.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            
            #line default
            #line hidden
            
            #line 137 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // ItemDataBound is raised after each item's DataBind, so dlCart_ItemDataBound sees the
            // labels, hidden fields and editors already filled by the handlers above.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.dlCart_ItemDataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the update panel's content: a full-width table with pnlTop in the first row and
        /// dlCart in the second. Because both are inside the content template, postbacks from the
        /// row controls can refresh the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 239 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td>\r\n  " +
                        "                  "));
            
            #line default
            #line hidden
            
            #line 242 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // pnlTop is built before dlCart, so the panel renders above the list.
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlTop();
            
            #line default
            #line hidden
            
            #line 242 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 244 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n     " +
                        "       </tr>\r\n            <tr>\r\n                <td>\r\n       " +
                        "             "));
            
            #line default
            #line hidden
            
            #line 247 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The list is built and added here. Its items are not created until DataBind runs or
            // view state is restored.
            System.Web.UI.WebControls.DataList @__ctrl2 = this.@__BuildControldlCart();
            
            #line default
            #line hidden
            
            #line 247 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 249 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds upShoppingCart and stores it in its base class field. The content template above
        /// runs when the panel instantiates it, not in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        System.Web.UI.UpdatePanel @__BuildControlupShoppingCart() {
            System.Web.UI.UpdatePanel @__ctrl;
            
            #line 136 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            
            #line 136 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Stored in the field so that the base class can call Update on this panel from its
            // handlers.
            this.upShoppingCart = @__ctrl;
            
            #line default
            #line hidden
            
            #line 136 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The content builder is passed as a delegate, so the table, pnlTop and dlCart are
            // created when the panel needs its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            
            #line default
            #line hidden
            
            #line 136 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__ctrl.ID = "upShoppingCart";
            
            #line default
            #line hidden
            
            #line 136 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // With Conditional mode, the panel re-renders on an asynchronous postback only when
            // one of its own child controls causes it or when Update is called. Other asynchronous
            // postbacks on the page leave it unchanged.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level: a resource literal, the update panel, then a trailing newline.
        /// pnlTop, dlCart and upShoppingCart are the only base-class fields assigned in this class.
        /// Per-row controls are reached through each item's controls, for example with FindControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void @__BuildControlTree(nusercontrols_nptemelset_b2b_order_b2bedititemdetail_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // Reads the root literal from offset 654 with length 284, the slice that follows the
            // header template's two slices and ends at 938.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(654, 284, true));
            
            #line default
            #line hidden
            
            #line 135 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The update panel is created here, and its content builder fills it in later.
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupShoppingCart();
            
            #line default
            #line hidden
            
            #line 135 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 250 ".\NUserControls\NPTemelSet\B2B\Order\B2BEditItemDetail.ascx"
            // The trailing newline reproduces the end of the markup after the panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the tree in a set order: the base class initializes first, then the string
        /// resource pointer is set, and only then are the controls built. If the order were
        /// reversed, the resource-based literals would have no resource to read from.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs before anything is added, so the tree is built onto a
            // fully initialized control.
            base.FrameworkInitialize();
            // Points this instance at the shared resource with offset 0. That is the base that
            // offsets 0, 350 and 654 in the literal reads are measured from.
            this.SetStringResourcePointer(@__stringResource, 0);
            // Builds the tree onto this same instance, so the root literal and upShoppingCart
            // become this control's direct children.
            this.@__BuildControlTree(this);
        }
    }
}
