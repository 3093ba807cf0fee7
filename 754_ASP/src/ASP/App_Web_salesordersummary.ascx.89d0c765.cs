/*
 * Builds the whole child-control tree of a sales-order summary user control and keeps a reference
 * to each named child in a field that the SalesOrderSummary base class can read.
 * FrameworkInitialize calls __BuildControlTree, which adds a LanguageBagExtender, a hidden field
 * and five DGroup panels, separated by newline literals. The DGSP group does not build its table
 * right away: its ContainerPanel gets a template that creates table t, with its fourteen rows,
 * only when the template is instantiated. Every builder follows the same steps: create the
 * control, store it in its field, apply the page skin, set its ID and properties, build its
 * children, and return it so the parent can attach it. Warning 1591, which flags publicly visible
 * members without XML doc comments, is turned off for the file and restored at its end.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// nusercontrols_nptemelset_invoice_salesordersummary_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class nusercontrols_nptemelset_invoice_salesordersummary_ascx : global::SalesOrderSummary {
        
        #region Generated UserControls
        
        /// <summary>
        /// Creates the read-only numeric editor for the term row and returns it for
        /// __BuildControltdTermtxt to place in its cell. The field rctxtTerm is set before any
        /// property, so the field and the object in the tree are always the same instance. The
        /// stylesheet skin is applied before ID, ReadOnly, UIPOPKey and DataField are set, so those
        /// explicit values override anything the skin sets for the same properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrctxtTerm() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            
            #line 127 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.rctxtTerm = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "rctxtTerm";
            
            #line 129 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            // UIPOPKey and DataField are plain string literals, so renaming the key or the bound
            // column means changing them here and in the markup they come from.
            @__ctrl.UIPOPKey = "PaymentDay";
            
            #line default
            #line hidden
            
            #line 130 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            @__ctrl.DataField = "ODEMEGUNU";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cell tdTermtxt, then builds the term editor through its own builder and
        /// attaches it as the cell's only child. Because the editor's builder runs inside this
        /// method, rctxtTerm is assigned at the same moment as tdTermtxt.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdTermtxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line 124 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.tdTermtxt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdTermtxt";
            
            #line 125 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1 = this.__BuildControlrctxtTerm();
            
            #line default
            #line hidden
            // AddParsedSubObject is reached through the IParserAccessor cast because Control
            // implements that interface explicitly, so the method cannot be called on the control
            // directly. For a plain control, the call adds the child to its Controls collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of trTerm. The label cell is added before the editor cell, and
        /// that Add order fixes the left-to-right column order when the row renders, so swapping
        /// the two calls swaps the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control71(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            
            #line 123 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControltdTermlbl();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 124 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControltdTermtxt();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the term row, stores it in trTerm and passes its Cells collection to
        /// __BuildControl__control71 to be filled. The finished row goes back to
        /// __BuildControl__control58, which adds it as the thirteenth row of table t.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrTerm() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            
            #line 122 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.trTerm = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trTerm";
            // Cells are filled only after the skin and ID are set, so each child cell is added to
            // a row that already has its final ID.
            this.__BuildControl__control71(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the due-date caption label. Its visible text is a fixed literal child, not a
        /// property. It uses the same UIPOPKey value, "PaymentDate", as the date editor
        /// rctxtDueDate, so both controls in the row share that key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclblDueDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            
            #line 142 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.rclblDueDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclblDueDate";
            
            #line 142 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            @__ctrl.UIPOPKey = "PaymentDate";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The caption text is added as a LiteralControl child, so code that changes the
            // label's children or text at run time replaces or adds to this literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Vade Tarihi"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption cell tdDueDatelbl and puts the label built by
        /// __BuildControlrclblDueDate inside it. Calling the label builder from here sets
        /// rclblDueDate at the same time as the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdDueDatelbl() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line 141 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.tdDueDatelbl = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdDueDatelbl";
            
            #line 142 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            Dorlevel.WEB.UI.RCLabel __ctrl1 = this.__BuildControlrclblDueDate();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the read-only date editor for the due date. Like the term editor, it is stored
        /// in its field first, skinned before its own settings, and given UIPOPKey "PaymentDate"
        /// and DataField "ODEMETARIHI". It is returned to __BuildControltdDueDatetxt as that cell's
        /// only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCDateTimeEdit __BuildControlrctxtDueDate() {
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateTimeEdit();
            
            #line 148 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.rctxtDueDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ReadOnly = true;
            @__ctrl.ID = "rctxtDueDate";
            
            #line 149 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            @__ctrl.UIPOPKey = "PaymentDate";
            
            #line default
            #line hidden
            
            #line 150 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            @__ctrl.DataField = "ODEMETARIHI";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cell tdDueDatetxt and nests the date editor inside it through
        /// IParserAccessor, the same way the term editor cell is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControltdDueDatetxt() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            
            #line 145 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.tdDueDatetxt = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tdDueDatetxt";
            
            #line 146 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            Dorlevel.WEB.UI.Editors.RCDateTimeEdit __ctrl1 = this.__BuildControlrctxtDueDate();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two due-date cells to the row, caption first and editor second, the same column
        /// layout as the term row in __BuildControl__control71.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control72(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            
            #line 144 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControltdDueDatelbl();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 145 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableCell __ctrl2 = this.__BuildControltdDueDatetxt();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the due-date row, stores it in trDueDate and fills its cells.
        /// __BuildControl__control58 adds it as the fourteenth and last row of table t.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControltrDueDate() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            
            #line 143 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.trDueDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trDueDate";
            this.__BuildControl__control72(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the fourteen rows of table t in a fixed order: the twelve total and discount rows,
        /// then the term row, then the due-date row. Rows render in this Add order, so moving a
        /// call moves that row on the page. Every row builder also sets its own field, so all
        /// fourteen row fields are set once this method returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control58(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            
            #line 25 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl1 = this.__BuildControltrGrossTotal();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl1);
            
            #line 30 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl2 = this.__BuildControltrGrossTotalVat();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl2);
            
            #line 35 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl3 = this.__BuildControltrGiftDisc();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl3);
            
            #line 40 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl4 = this.__BuildControltrLineDisc();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl4);
            
            #line 45 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl5 = this.__BuildControltrGenInvDisc1();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl5);
            
            #line 50 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl6 = this.__BuildControltrGenInvDisc2();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl6);
            
            #line 55 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl7 = this.__BuildControltrGenInvDisc3();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl7);
            
            #line 60 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl8 = this.__BuildControltrSubInvCost1();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl8);
            
            #line 65 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl9 = this.__BuildControltrSubInvCost2();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl9);
            
            #line 70 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl10 = this.__BuildControltrSubTotal();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl10);
            
            #line 75 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl11 = this.__BuildControltrVATTotal();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl11);
            
            #line 80 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl12 = this.__BuildControltrFinalTotal();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl12);
            
            #line 122 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl13 = this.__BuildControltrTerm();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl13);
            
            #line 143 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.TableRow __ctrl14 = this.__BuildControltrDueDate();
            
            #line default
            #line hidden
            __ctrl.Add(__ctrl14);
        }
        
        /// <summary>
        /// Creates table t, which holds all the summary rows. TemplateControl is set to this user
        /// control because the table is built inside the panel's inner template rather than
        /// directly under the control. The skin is then applied, the ID set, and an inline
        /// left-align style attribute added, all before the rows are built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlt() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            
            #line 11 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.t = @__ctrl;
            
            #line default
            #line hidden
            
            #line 11 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "t";
            
            #line 11 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left;");
            
            #line default
            #line hidden
            // Rows are added last, after the table's own settings, through the Rows collection
            // passed to __BuildControl__control58.
            this.__BuildControl__control58(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the content of the DGSP panel's inner template: a whitespace literal, table t,
        /// then a closing whitespace literal. It runs each time the template is instantiated into a
        /// container. Each run builds a new table and reassigns t and every row, cell and editor
        /// field beneath it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line 11 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            System.Web.UI.WebControls.Table __ctrl1 = this.__BuildControlt();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Does not build the panel's content here. It only stores a CompiledTemplateBuilder that
        /// wraps __BuildControl__control57 as a delegate. Until the ContainerPanel instantiates
        /// that template, t, trTerm, rctxtTerm, rctxtDueDate and the other table fields stay null,
        /// so code that reads them must run after instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control56(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control57));
        }
        
        /// <summary>
        /// Creates the DGSP group box, stores it in DGSP, sets its width to 100 percent and sets
        /// its Description and GroupCaption text literals. It then styles the description cell
        /// through __BuildControl__control55 and gives the inner panel its template. The group is
        /// returned to __BuildControlTree as the last of its five DGroup children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlDGSP() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            this.DGSP = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGSP";
            // The Unit is built as 100 with UnitType.Percentage, so the group fills its
            // container's width rather than taking a pixel size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 6 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            @__ctrl.Description = "Sipariş belgesine ait toplam bilgilerini göstermektedir.";
            
            #line default
            #line hidden
            
            #line 7 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            @__ctrl.GroupCaption = "Toplam Bilgileri";
            
            #line default
            #line hidden
            this.__BuildControl__control55(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control56(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children of the user control in markup order: the
        /// LanguageBagExtender, the hidden field hdnDocNo, and the groups DGMIB, DGEK, DGCI, DGIL
        /// and DGSP. A newline LiteralControl sits between each pair. The order decides both the
        /// rendered HTML order and the index of each child in Controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_invoice_salesordersummary_ascx __ctrl) {
            // The LanguageBagExtender is built and added before any group, so it is the first
            // child in Controls.
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1 = this.__BuildControlLangBagExt();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.HiddenField __ctrl2 = this.__BuildControlhdnDocNo();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Common.DGroup __ctrl3 = this.__BuildControlDGMIB();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Common.DGroup __ctrl4 = this.__BuildControlDGEK();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Common.DGroup __ctrl5 = this.__BuildControlDGCI();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Common.DGroup __ctrl6 = this.__BuildControlDGIL();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl6);
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            Dorlevel.WEB.UI.Common.DGroup __ctrl7 = this.__BuildControlDGSP();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);
            
            #line 1 "D:/Calismalar/021108/TEMELSET.WEB/nusercontrols/nptemelset/invoice/SalesOrderSummary.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds this control's tree into itself. Every
        /// field that __BuildControlTree assigns directly is set by the time this method returns.
        /// The fields inside the DGSP template are set only when that template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        #endregion
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_salesordersummary_ascx_89d0c765 class.
    ///</summary>
    internal class FastObjectFactory_app_web_salesordersummary_ascx_89d0c765 {
        
        /// <summary>
        /// The private constructor stops the factory class from being instantiated, so it is used
        /// only through its static member.
        /// </summary>
        private FastObjectFactory_app_web_salesordersummary_ascx_89d0c765() {
        }
        /// <summary>
        /// Returns a new instance of the user control by calling its constructor directly. The
        /// return type is object, so callers must cast the result to use it as a control.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_invoice_salesordersummary_ascx() {
            return new ASP.nusercontrols_nptemelset_invoice_salesordersummary_ascx();
        }
    }
}
#pragma warning restore 1591
