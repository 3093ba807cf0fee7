/*
 * Builds the fixed child-control tree of the user control at the app-relative path set in the
 * constructor. FrameworkInitialize calls __BuildControlTree, which adds one HtmlTable. The table's
 * builder fills six rows through a chain of row, cell-collection and cell builders. Each cell
 * builder asks a child builder for one panel user control. Each child builder stores its panel in
 * an inherited field before returning it, so after the tree is built the base class's ucUDFInfo,
 * ucRepCodes, ucContactInfo, ucCandOppInfo, ucComplaintInfo, ucCustImg and tblCustCalled all point
 * at live controls.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    
    /// <summary>
    /// Adds only tree construction to MyCustomer_CustomerCalledGroup; the table it builds is the
    /// one that class returns from GetRootTableControl.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_customercalledgroup_ascx : global::MyCustomer_CustomerCalledGroup {
        
        /// <summary>
        /// One flag shared by every instance of this class, not one per control; it starts false
        /// and is set once by the first constructor call.
        /// </summary>
        private static bool @__initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_mycustomer_customercalledgroup_ascx() {
            // The virtual path is set on each instance, before any tree building, so every copy of
            // the control reports the same .ascx location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/CustomerCalledGroup.ascx";
            // Only the first construction in the process finds the flag false; every later
            // instance skips the assignment.
            if ((global::ASP.nusercontrols_nptemelset_crm_mycustomer_customercalledgroup_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_mycustomer_customercalledgroup_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the user-defined-fields panel and assigns it to ucUDFInfo before initializing
        /// it, so the field is already set when InitializeAsUserControl runs against this.Page. The
        /// fixed ID "ucUDFInfo" is given after initialization and is the name the panel carries in
        /// the control tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx @__BuildControlucUDFInfo() {
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx();
            this.ucUDFInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucUDFInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td for the first row. Children go in through
        /// IParserAccessor.AddParsedSubObject in the order written: a whitespace literal, the
        /// ucUDFInfo panel, then a closing whitespace literal. The panel therefore sits at index 1
        /// of the cell's Controls, not index 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell @__BuildControl__control5() {
            HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_userdefinedfieldsinfo_ascx @__ctrl1;
            // The panel is created here, so ucUDFInfo is assigned while the first row is still
            // being assembled.
            @__ctrl1 = this.@__BuildControlucUDFInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given cell collection with exactly one cell; every row in this table has a
        /// single column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(HtmlTableCellCollection @__ctrl) {
            HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates a bare row and hands its Cells collection to the filler, so the row is complete
        /// when returned to __BuildControl__control2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildControl__control3() {
            HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the UDF builder, for the report-codes panel: field ucRepCodes is set,
        /// the panel is initialized with this.Page, then given ID "ucRepCodes".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_mycustomer_reportcodes_ascx @__BuildControlucRepCodes() {
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_reportcodes_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_reportcodes_ascx();
            this.ucRepCodes = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucRepCodes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second row's cell: whitespace, the report-codes panel, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell @__BuildControl__control8() {
            HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_reportcodes_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlucRepCodes();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(HtmlTableCellCollection @__ctrl) {
            HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second row of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildControl__control6() {
            HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the contact-info panel; ucContactInfo is assigned before initialization and the
        /// ID is "ucContactInfo".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_mycustomer_contactinfo_ascx @__BuildControlucContactInfo() {
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_contactinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_contactinfo_ascx();
            this.ucContactInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucContactInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third row's cell, wrapping ucContactInfo between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell @__BuildControl__control11() {
            HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_contactinfo_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlucContactInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(HtmlTableCellCollection @__ctrl) {
            HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildControl__control9() {
            HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel stored in ucCandOppInfo, with ID "ucCandOppInfo"; the same assign,
        /// initialize, then name order applies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx @__BuildControlucCandOppInfo() {
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx();
            this.ucCandOppInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCandOppInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth row's cell, wrapping ucCandOppInfo between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell @__BuildControl__control14() {
            HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlucCandOppInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(HtmlTableCellCollection @__ctrl) {
            HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Fourth row of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildControl__control12() {
            HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the complaint-info panel stored in ucComplaintInfo, with ID "ucComplaintInfo".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_mycustomer_complaintinfo_ascx @__BuildControlucComplaintInfo() {
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_complaintinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_complaintinfo_ascx();
            this.ucComplaintInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucComplaintInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth row's cell, wrapping ucComplaintInfo between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell @__BuildControl__control17() {
            HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_complaintinfo_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlucComplaintInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(HtmlTableCellCollection @__ctrl) {
            HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Fifth row of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildControl__control15() {
            HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the customer-image panel stored in ucCustImg, with ID "ucCustImg"; it is the last
        /// of the six panels created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_mycustomer_customerimage_ascx @__BuildControlucCustImg() {
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_customerimage_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_mycustomer_customerimage_ascx();
            this.ucCustImg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCustImg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth row's cell. Its trailing literal has extra leading spaces, unlike the other five
        /// cells, so the rendered whitespace after the image panel is longer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableCell @__BuildControl__control20() {
            HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.nusercontrols_nptemelset_crm_mycustomer_customerimage_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlucCustImg();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Only whitespace differs here; no markup is emitted after the panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("            \r\n        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(HtmlTableCellCollection @__ctrl) {
            HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Sixth and last row of the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTableRow @__BuildControl__control18() {
            HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the six rows in a fixed order: user-defined fields, report codes, contact info,
        /// CandOpp info, complaints, customer image. Rows render top to bottom in this order, and
        /// each call also creates that row's panel. For example, after the first three Add calls
        /// ucUDFInfo, ucRepCodes and ucContactInfo are set, but ucCustImg is still unassigned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(HtmlTableRowCollection @__ctrl) {
            HtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            HtmlTableRow @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl3);
            HtmlTableRow @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl4);
            HtmlTableRow @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl5);
            HtmlTableRow @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Creates the root table and assigns tblCustCalled before its rows exist. ID, width and
        /// style are set first; the rows come last through the Rows collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HtmlTable @__BuildControltblCustCalled() {
            HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblCustCalled = @__ctrl;
            @__ctrl.ID = "tblCustCalled";
            // HtmlTable.Width takes a string, so "100%" is rendered as the width attribute as
            // written.
            @__ctrl.Width = "100%";
            // The style goes in through the generic Attributes bag rather than a typed property.
            // It is emitted as the inline style "border:1px solid #ddd" on the table element.
            @__ctrl.Attributes.Add("style", "border:1px solid #ddd");
            this.@__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the table as the only child of this control, with no surrounding whitespace
        /// literals. After this call the control's Controls collection holds exactly one item,
        /// tblCustCalled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_mycustomer_customercalledgroup_ascx @__ctrl) {
            HtmlTable @__ctrl1;
            @__ctrl1 = this.@__BuildControltblCustCalled();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the whole tree synchronously. All seven
        /// fields are therefore assigned before later stages such as data binding. Code that reads
        /// them, including GetRootTableControl, must not run before this method has finished.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
