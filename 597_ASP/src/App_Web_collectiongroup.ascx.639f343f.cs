/*
 * A customer-detail block for collection work: it lays out six info controls, one per row, in a
 * single-column table and reports Collection mode and the presence of a risk-info control to its
 * base class. The ASP subclass builds the tree when FrameworkInitialize runs: the table, then for
 * each row a cell holding padding text and one child control. Each child and the table are stored
 * in protected fields as they are made, so the fields are null until that build has run. Data work
 * is left to MyCustomerInfoGroupControl: DoDataBind runs the base binding and then DrawData, which
 * only forwards to the base. GetRootTableControl hands the base the table built here.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

/// <summary>
/// Holds the layout-facing overrides; the ASP subclass below fills the fields by building the
/// control tree, so code here must not read them before FrameworkInitialize has run.
/// </summary>
public class MyCustomer_CollectionGroup : MyCustomerInfoGroupControl
{
    /// <summary>
    /// Each child field is assigned inside its own builder method just after the child is created,
    /// before it gets an ID or joins the tree.
    /// </summary>
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx ucInvoiceInfo;
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx ucInvoiceSoldItemInfo;
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx ucRiskInfo;
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_caharinfo_ascx ucCaharInfo;
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_checkpromissorynotesinfo_ascx ucChckPromNoteInfo;
    protected ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx ucCandOppInfo;
    /// <summary>
    /// The table that holds all six rows; GetRootTableControl returns it, so it is null if that
    /// call comes before the tree is built.
    /// </summary>
    protected System.Web.UI.HtmlControls.HtmlTable tblCollection;

    /// <summary>
    /// Casts the request's profile on each access; an InvalidCastException follows if the
    /// configured profile is not DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Casts the running application object on each access; the cast fails if the application type
    /// is not ASP.global_asax.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    #region Override Methods
    /// <summary>
    /// Adds nothing to the base drawing; it is the point where this group could draw its own
    /// content, and DoDataBind calls it through the virtual slot.
    /// </summary>
    public override void DrawData() {

        base.DrawData();
    }

    /// <summary>
    /// Order matters: the base binding runs first, so DrawData sees whatever state that binding
    /// left; swapping the two calls would draw before the data is bound.
    /// </summary>
    protected override void DoDataBind() {
        base.DoDataBind();
        this.DrawData();
    }

    /// <summary>
    /// Fixed answer that marks this group as the Collection variant for any base code that branches
    /// on the mode.
    /// </summary>
    public override MyCustomerMode GetMyCustomerMode() {
        return MyCustomerMode.Collection;
    }
    #endregion

    /// <summary>
    /// Lets the base work on this group's table without knowing its ID; returns null before the
    /// tree is built.
    /// </summary>
    protected override HtmlTable GetRootTableControl() {
        return this.tblCollection;
    }

    /// <summary>
    /// Constant true, in step with the tree, which always adds the ucRiskInfo row.
    /// </summary>
    public override bool HasRiskInfoControl() {
        return true;
    }
}

namespace ASP {
    /// <summary>
    ///nusercontrols_nptemelset_crm_mycustomer_collectiongroup_ascx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_mycustomer_collectiongroup_ascx : MyCustomer_CollectionGroup {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain; the constructor
        /// sets it on first use and nothing else shown reads it.
        /// </summary>
        private static bool __initialized;

        #region Template Control Code

        #region Control Tree Code

        /// <summary>
        /// The parameter is this control itself; the table is its only direct child, so the literal
        /// padding lives inside the cells rather than at top level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_crm_mycustomer_collectiongroup_ascx __ctrl) {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            System.Web.UI.IParserAccessor @__parser1;
            // Building the table builds every row, cell and child first, so all six child fields
            // and tblCollection are set before the table is attached.
            @__ctrl1 = this.__BuildControltblCollection();
            @__parser1 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
        }

        /// <summary>
        /// Each child builder follows the same three steps: create, store in the field, then
        /// initialize against the page before setting the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx __BuildControlucInvoiceInfo() {
            ASP.nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx();
            this.ucInvoiceInfo = @__ctrl;
            // Ties the new user control to the hosting page so it can build its own content before
            // it is placed in the cell.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID matches the field name, so FindControl("ucInvoiceInfo") and the client IDs
            // derived from it line up with the field.
            @__ctrl.ID = "ucInvoiceInfo";
            return @__ctrl;
        }

        /// <summary>
        /// Same steps as the invoice child, for the sold-item control placed in the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx __BuildControlucInvoiceSoldItemInfo() {
            ASP.nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx();
            this.ucInvoiceSoldItemInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucInvoiceSoldItemInfo";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the risk control for the third row, which HasRiskInfoControl reports as present.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx __BuildControlucRiskInfo() {
            ASP.nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx();
            this.ucRiskInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucRiskInfo";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ucCaharInfo control for the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_mycustomer_caharinfo_ascx __BuildControlucCaharInfo() {
            ASP.nusercontrols_nptemelset_crm_mycustomer_caharinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_mycustomer_caharinfo_ascx();
            this.ucCaharInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCaharInfo";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the check and promissory note control for the fifth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_mycustomer_checkpromissorynotesinfo_ascx __BuildControlucChckPromNoteInfo() {
            ASP.nusercontrols_nptemelset_crm_mycustomer_checkpromissorynotesinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_mycustomer_checkpromissorynotesinfo_ascx();
            this.ucChckPromNoteInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucChckPromNoteInfo";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ucCandOppInfo control for the sixth and last row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx __BuildControlucCandOppInfo() {
            ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx();
            this.ucCandOppInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucCandOppInfo";
            return @__ctrl;
        }

        /// <summary>
        /// One cell, made as a td, whose children render in the order added: padding text, the
        /// child control, then more padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal only carries line break and indent whitespace into the HTML output and
            // has no effect on layout logic.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            nusercontrols_nptemelset_crm_mycustomer_invoiceinfo_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucInvoiceInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills a row's cell collection with exactly one cell, so the table has a single column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Wraps the one-cell collection in a row; __BuildControl__control2 decides where this row
        /// falls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the sold-item control; it differs from the other cells only in the longer
        /// trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            nusercontrols_nptemelset_crm_mycustomer_invoicesolditeminfo_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucInvoiceSoldItemInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            // Extra spaces before the line break only change the emitted HTML whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("             \r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Second row, holding the sold-item control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the risk control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            nusercontrols_nptemelset_crm_mycustomer_riskinfo_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucRiskInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Third row, holding the risk control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the ucCaharInfo control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            nusercontrols_nptemelset_crm_mycustomer_caharinfo_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucCaharInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Fourth row, holding ucCaharInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the check and promissory note control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            nusercontrols_nptemelset_crm_mycustomer_checkpromissorynotesinfo_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucChckPromNoteInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the fifth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Fifth row, holding ucChckPromNoteInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the ucCandOppInfo control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            nusercontrols_nptemelset_crm_mycustomer_candoppinfo_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucCandOppInfo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the sixth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Sixth row, holding ucCandOppInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Row order here is render order: invoice, sold items, risk, ucCaharInfo, check and
        /// promissory notes, then ucCandOppInfo; reordering these calls reorders the page and the
        /// children's places in the control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5;
            @__ctrl5 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl6;
            @__ctrl6 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl6);
        }

        /// <summary>
        /// Creates the root table and stores it in tblCollection before building rows, so the field
        /// is set even while children are being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblCollection() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblCollection = @__ctrl;
            // The ID ties the table to the tblCollection field and sets the prefix of its client
            // ID.
            @__ctrl.ID = "tblCollection";
            // Full-width table with a light grey one-pixel border set as an inline style attribute
            // rather than through a CSS class.
            @__ctrl.Width = "100%";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border:1px solid #ddd");
            // Rows are added last, after the table's own attributes are set.
            this.__BuildControl__control2(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// The framework calls this before the control's lifecycle events; the base runs first,
        /// then the whole tree is built, so every field is ready by Init.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }

        #endregion Control Tree Code

        // Initialize the top level object
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_mycustomer_collectiongroup_ascx() {
            // Gives the control its app-relative path, which lets relative URLs in its content
            // resolve against the control's own folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/MyCustomer/CollectionGroup.ascx";
            // Only the first instance in the application domain flips the shared flag; later
            // instances see true and skip it.
            if ((ASP.nusercontrols_nptemelset_crm_mycustomer_collectiongroup_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_crm_mycustomer_collectiongroup_ascx.@__initialized = true;
            }
        }

        #endregion Template Control Code
    }
}
