/*
 * Defines the handler class for the InvoiceWaybillSummary report page. The class builds the page's
 * filter controls in code and puts them into two content regions of the Filtering.master master
 * page. On first construction it records the markup, master and user-control files the page
 * depends on, and every later instance reuses that list. FrameworkInitialize builds the control
 * tree. The tree-building code hands the master two template delegates, for "cphCustom1" and
 * "cphCustom2", and the control-building methods inside them run only when those templates are
 * instantiated. Until then the page's control fields stay unassigned. Each build method creates
 * one control, stores it in the matching inherited field, applies the stylesheet skin, then sets
 * explicit properties and children.
 */
namespace ASP {
    
    
    /// <summary>
    ///NPTemelSet_Invoice_Reports_InvoiceWaybillSummary_aspx 
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_invoice_reports_invoicewaybillsummary_aspx : global::Dorlevel.WEB.UI.InvoiceWaybillSummary, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It is false until the first constructor has
        /// built the dependency list, and is then set to true so later constructions skip that
        /// work.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Shared dependency object built once from the path list in the constructor.
        /// FrameworkInitialize hands it back to the framework on every request, so all instances
        /// reuse the same object.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path, fills the shared dependency list on the first
        /// construction only, and sets the server script timeout on every construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_invoice_reports_invoicewaybillsummary_aspx() {
            string[] dependencies;
            // The path is set before the dependency check, so even instances that skip the
            // list-building branch know which markup file they come from.
            this.AppRelativeVirtualPath = "~/NPTemelSet/Invoice/Reports/InvoiceWaybillSummary.aspx";
            // This is a plain check-then-set with no lock. The list is built by whichever
            // construction first sees the flag as false, and the flag is only raised after the
            // shared object has been stored.
            if ((global::ASP.nptemelset_invoice_reports_invoicewaybillsummary_aspx.@__initialized == false)) {
                // The array size must equal the number of entries assigned below. With 26 slots,
                // indices 0 to 25 are filled, and adding a path without growing the array would
                // throw IndexOutOfRangeException.
                dependencies = new string[26];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NPTemelSet/Invoice/Reports/InvoiceWaybillSummary.aspx";
                dependencies[2] = "~/NMasterPages/Basic.master";
                dependencies[3] = "~/NUserControls/OrderBy/OrderUserControl.ascx.cs";
                dependencies[4] = "~/NUserControls/Filter/FilterUserControl.ascx.cs";
                dependencies[5] = "~/NUserControls/ShowMessage.ascx";
                dependencies[6] = "~/NMasterPages/Filtering.master.cs";
                dependencies[7] = "~/NUserControls/footer.ascx.cs";
                dependencies[8] = "~/NMasterPages/Basic.master.cs";
                dependencies[9] = "~/NMasterPages/Main.master.cs";
                dependencies[10] = "~/NUserControls/OrderBy/OrderUserControl.ascx";
                dependencies[11] = "~/NMasterPages/Header.master.cs";
                dependencies[12] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[13] = "~/NMasterPages/Filtering.master";
                dependencies[14] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[15] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[16] = "~/NUserControls/Filter/FilterUserControl.ascx";
                dependencies[17] = "~/NUserControls/ShowMessage.ascx.cs";
                dependencies[18] = "~/NUserControls/footer.ascx";
                dependencies[19] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[21] = "~/NPTemelSet/Invoice/Reports/InvoiceWaybillSummary.aspx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx";
                dependencies[23] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[24] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[25] = "~/NMasterPages/Header.master";
                // The raw path array is wrapped into a single object here, and that object is what
                // FrameworkInitialize passes back each request.
                global::ASP.nptemelset_invoice_reports_invoicewaybillsummary_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the field is assigned. Any instance that finds it
                // true can therefore read a non-null dependency object.
                global::ASP.nptemelset_invoice_reports_invoicewaybillsummary_aspx.@__initialized = true;
            }
            // HttpServerUtility.ScriptTimeout is measured in seconds. It is assigned on every
            // construction, not only inside the one-time branch, so each request for this page
            // gets the same limit.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Builds the document-type label. It follows the pattern used by every build method here:
        /// create the control, publish it through the inherited field, then apply the skin and set
        /// properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDocType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            // The inherited field is assigned before any property is set. Code-behind that reads
            // lblDocType sees this instance once the template containing it has been instantiated,
            // and sees null before then.
            this.lblDocType = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and the other properties are assigned.
            // Values set explicitly afterwards therefore take precedence over the theme's skin
            // values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDocType";
            // The label and the combo box below carry the same key, "DocumentType", which pairs
            // the caption with its editor.
            @__ctrl.UIPOPKey = "DocumentType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a list item with only a Value. A standard ListItem with no Text set reports its
        /// Value as the text, so this item shows "1" unless some other code assigns a caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control4() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four document-type items in order. The combo box's item indices therefore run 0
        /// to 3 for the values "1" to "4", and inserting an item here shifts every later index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Builds the document-type combo box and fills its item list before returning it. The
        /// caller adds the box to the panel template only after it is complete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbDocType() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbDocType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbDocType";
            @__ctrl.UIPOPKey = "DocumentType";
            // A change of selection posts the page back immediately. The box sits inside the
            // conditional UpdatePanel "u", so that postback can refresh just the panel.
            @__ctrl.AutoPostBack = true;
            // Items are added directly to the new box's Items collection, so they exist before the
            // control joins the tree.
            this.@__BuildControl__control3(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblType";
            @__ctrl.UIPOPKey = "Type";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control11() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            return @__ctrl;
        }
        
        /// <summary>
        /// The seventh type entry uses the letter "H" rather than a number. Any code reading
        /// cmbType's value must handle a non-numeric string alongside "1" to "6".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "H";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills cmbType with seven items in fixed order: "1" to "6", then "H". Index 6 is the
        /// letter entry.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ListItem @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.ListItem @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.ListItem @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Unlike cmbDocType, this box sets no AutoPostBack. Changing the type causes no postback
        /// on its own; its value is read on the next postback from another control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbType() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbType";
            @__ctrl.UIPOPKey = "Type";
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// The document-number caption uses the same key as the lower-bound text box,
        /// "DocumentNoLowerBound", not a key of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDocNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDocNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDocNo";
            @__ctrl.UIPOPKey = "DocumentNoLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the document-number range. Its pair is txtDocNoUB, and the two sit in
        /// adjacent cells of the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtDocNoLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtDocNoLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDocNoLB";
            @__ctrl.UIPOPKey = "DocumentNoLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper bound of the document-number range. Its key differs from the label's,
        /// "DocumentNoUpperBound" against "DocumentNoLowerBound".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtDocNoUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtDocNoUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDocNoUB";
            @__ctrl.UIPOPKey = "DocumentNoUpperBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// The current-account caption shares the key "CurrentAccountCodeLowerBound" with the
        /// lower-bound editor, following the same pairing as the document-number row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCurrAccCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCurrAccCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCurrAccCode";
            @__ctrl.UIPOPKey = "CurrentAccountCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCurrAccCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCurrAccCodeLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCurrAccCodeLB";
            @__ctrl.UIPOPKey = "CurrentAccountCodeLowerBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCurrAccCodeUB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCurrAccCodeUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCurrAccCodeUB";
            @__ctrl.UIPOPKey = "CurrentAccountCodeUpperBound";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDate";
            @__ctrl.UIPOPKey = "DateLowerBound";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower bound of the date range. It is built as a date chooser rather than a text box,
        /// with DateCompletion switched on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControltxtDateLB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.txtDateLB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDateLB";
            @__ctrl.UIPOPKey = "DateLowerBound";
            // DateCompletion is set on both date choosers, so the lower and upper bounds behave
            // the same way.
            @__ctrl.DateCompletion = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControltxtDateUB() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.txtDateUB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDateUB";
            @__ctrl.UIPOPKey = "DateUpperBound";
            @__ctrl.DateCompletion = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the labels in the first rows, the special-code label sets no TemplateControl. It
        /// is built as a child of a server table cell rather than directly under the template's
        /// parser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblSpeCode1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSpeCode1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSpeCode1";
            @__ctrl.UIPOPKey = "SpecialCode1";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the label cell of the first special-code row. Literal whitespace is added before
        /// and after the label so the rendered markup keeps its indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These LiteralControl strings hold only line breaks and spaces. They affect the HTML
            // output's layout, not the controls' behavior.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl18;
            @__ctrl18 = this.@__BuildControllblSpeCode1();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Special-code items set both Value and Text explicitly. The document-type items, by
        /// contrast, set only Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "3";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.ListItem @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.ListItem @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl22);
            System.Web.UI.WebControls.ListItem @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl23);
        }
        
        /// <summary>
        /// Builds a combo box for special code 1 with four items, "1" to "4", and a fixed width of
        /// 60 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlcmbCode1() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.cmbCode1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cmbCode1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.UIPOPKey = "SpecialCode1";
            // The combo box starts hidden. Controls with Visible false are not rendered, so the
            // adjacent txtSpeCode1 is what appears in this cell unless code changes the flags.
            @__ctrl.Visible = false;
            this.@__BuildControl__control19(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSpeCode1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSpeCode1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSpeCode1";
            @__ctrl.UIPOPKey = "SpecialCode1";
            // Visible is set to true explicitly here, mirroring the hidden cmbCode1 beside it. The
            // pair shows one editor for SpecialCode1 at a time.
            @__ctrl.Visible = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editor cell for special code 1. It spans two columns, matching the lower and
        /// upper bound cells of the range rows above, and holds both cmbCode1 and txtSpeCode1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl24;
            @__ctrl24 = this.@__BuildControlcmbCode1();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl25;
            @__ctrl25 = this.@__BuildControltxtSpeCode1();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell, then the editor cell. The order of these adds is the left-to-right
        /// column order of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl18);
        }
        
        /// <summary>
        /// The row is a server control with an ID and a field, so code-behind can reach the entire
        /// special-code-1 row through trSpeCode1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSpeCode1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSpeCode1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trSpeCode1";
            this.@__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblSpeCode2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblSpeCode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSpeCode2";
            @__ctrl.UIPOPKey = "SpecialCode2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl26;
            @__ctrl26 = this.@__BuildControllblSpeCode2();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtSpeCode2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtSpeCode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSpeCode2";
            @__ctrl.UIPOPKey = "SpecialCode2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl27;
            @__ctrl27 = this.@__BuildControltxtSpeCode2();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl26);
        }
        
        /// <summary>
        /// Builds the second special-code row with the same two-cell layout as the first. Its
        /// editor cell holds a single text box and no combo box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSpeCode2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSpeCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trSpeCode2";
            this.@__BuildControl__control24(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblCustGroupCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblCustGroupCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCustGroupCode";
            @__ctrl.UIPOPKey = "CustomerGroupCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl29;
            @__ctrl29 = this.@__BuildControllblCustGroupCode();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCustGroupCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustGroupCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCustGroupCode";
            @__ctrl.UIPOPKey = "CustomerGroupCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl30;
            @__ctrl30 = this.@__BuildControltxtCustGroupCode();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl28);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl29);
        }
        
        /// <summary>
        /// Customer-group row: a label cell plus a two-column cell holding txtCustGroupCode,
        /// reachable as a whole through trCustGroupCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCustGroupCode() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustGroupCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trCustGroupCode";
            this.@__BuildControl__control27(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblBraInc() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblBraInc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBraInc";
            @__ctrl.UIPOPKey = "BranchesIncluded";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl32;
            @__ctrl32 = this.@__BuildControllblBraInc();
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for including branches. It shares the key "BranchesIncluded" with its label
        /// and with the enclosing row trBraInc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlchkBraInc() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.chkBraInc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBraInc";
            @__ctrl.UIPOPKey = "BranchesIncluded";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl33;
            @__ctrl33 = this.@__BuildControlchkBraInc();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl31);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl32);
        }
        
        /// <summary>
        /// This row uses RCHtmlTableRow instead of HtmlTableRow, and the row itself also carries a
        /// UIPOPKey, "BranchesIncluded". The three rows above set no such key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControltrBraInc() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trBraInc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trBraInc";
            @__ctrl.UIPOPKey = "BranchesIncluded";
            this.@__BuildControl__control30(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblProjCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblProjCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblProjCode";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl35;
            @__ctrl35 = this.@__BuildControllblProjCode();
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The project row has only one text box, despite the LB suffix. No upper-bound editor is
        /// created for the project code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtProjCodeLB() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtProjCodeLB = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtProjCodeLB";
            @__ctrl.UIPOPKey = "ProjectCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl36;
            @__ctrl36 = this.@__BuildControltxtProjCodeLB();
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl34);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl35);
        }
        
        /// <summary>
        /// Project-code row. Like trBraInc, it is an RCHtmlTableRow keyed to the same value as its
        /// label and editor, "ProjectCode".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControltrProj() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trProj = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trProj";
            @__ctrl.UIPOPKey = "ProjectCode";
            this.@__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of UpdatePanel "u". It runs when the panel instantiates its template, not
        /// when the panel is constructed, and builds the full filter table in display order by
        /// interleaving literal HTML with server controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The table, its first row and the first cell are plain literal HTML, not server
            // controls. Only the controls placed between these literals can be reached from code.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControllblDocType();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\" colspan=\"2\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlcmbDocType();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControllblType();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\" colspan=\"2\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl6;
            @__ctrl6 = this.@__BuildControlcmbType();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControllblDocNo();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtDocNoLB();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtDocNoUB();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Each literal closes the previous cell or row and opens the next, so every literal
            // must pair with its neighbors. Moving a control call without adjusting the
            // surrounding literals would produce unbalanced table markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl10;
            @__ctrl10 = this.@__BuildControllblCurrAccCode();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl11;
            @__ctrl11 = this.@__BuildControltxtCurrAccCodeLB();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtCurrAccCodeUB();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl13;
            @__ctrl13 = this.@__BuildControllblDate();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtDateLB();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td align=\"left\">\r\n                        "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtDateUB();
            @__parser.AddParsedSubObject(@__ctrl15);
            // After the date row, the remaining rows are server row controls, not literal rows.
            // This lets code-behind address them by field, for example trSpeCode1 or trProj.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControltrSpeCode1();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            @__ctrl17 = this.@__BuildControltrSpeCode2();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControltrCustGroupCode();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl19;
            @__ctrl19 = this.@__BuildControltrBraInc();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl20;
            @__ctrl20 = this.@__BuildControltrProj();
            @__parser.AddParsedSubObject(@__ctrl20);
            // This final literal closes the table opened at the start of the template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
        }
        
        /// <summary>
        /// Builds UpdatePanel "u", which wraps the main filter table. Its children are created
        /// later, from the template delegate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlu() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.u = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Assigns the content template as a delegate that calls the control2 builder. Fields
            // such as cmbDocType stay null until the panel instantiates this template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "u";
            // In Conditional mode the panel refreshes only on a postback from inside it or from
            // its triggers, or when code calls Update(). It does not refresh on every asynchronous
            // postback on the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder for the "cphCustom1" region. It places UpdatePanel "u" between two
        /// whitespace literals and is called only when the master instantiates that content
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.@__BuildControlu();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Label for the PrintFxData option. It lives in the second content region, outside the
        /// UpdatePanel, so changes there are not part of the panel's partial refresh.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblPriFx() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblPriFx = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblPriFx";
            @__ctrl.UIPOPKey = "PrintFxData";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl39;
            @__ctrl39 = this.@__BuildControllblPriFx();
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for the PrintFxData option. It shares its key with lblPriFx and with the row
        /// trPriFx.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlcbPriFx() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbPriFx = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbPriFx";
            @__ctrl.UIPOPKey = "PrintFxData";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl40;
            @__ctrl40 = this.@__BuildControlcbPriFx();
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control36(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl37);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl38);
        }
        
        /// <summary>
        /// Builds the PrintFxData row as an RCHtmlTableRow with its own key, following the same
        /// pattern as trBraInc and trProj.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControltrPriFx() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trPriFx = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trPriFx";
            @__ctrl.UIPOPKey = "PrintFxData";
            this.@__BuildControl__control36(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// The summary label and check box, unlike the PrintFxData pair, set TemplateControl. They
        /// are added straight to the content container's parser rather than inside a server table
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControllblIsSum() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.lblIsSum = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblIsSum";
            @__ctrl.UIPOPKey = "IsSummary";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlcbIsSum() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbIsSum = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbIsSum";
            @__ctrl.UIPOPKey = "IsSummary";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder for the "cphCustom2" region. It builds a two-row table: the server row
        /// trPriFx, then a literal row holding the IsSummary label and check box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table>\r\n        "));
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl41;
            @__ctrl41 = this.@__BuildControltrPriFx();
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl42;
            @__ctrl42 = this.@__BuildControllblIsSum();
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td align=\"left\">\r\n                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl43;
            @__ctrl43 = this.@__BuildControlcbIsSum();
            @__parser.AddParsedSubObject(@__ctrl43);
            // This literal closes the summary cell, its row and the table, so it must stay paired
            // with the opening literal of this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// Configures the page and registers its content. It sets the master file, title and
        /// event-validation flag, calls InitializeCulture, then registers the two content templates
        /// before adding the page's own whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nptemelset_invoice_reports_invoicewaybillsummary_aspx @__ctrl) {
            // The master page file is assigned during FrameworkInitialize, before the PreInit
            // event, so code-behind can still replace it in PreInit.
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            // Event validation is switched off for this page, so postback values and event
            // arguments are not checked against what was rendered.
            @__ctrl.EnableEventValidation = false;
            // InitializeCulture runs before the content templates are registered, so any culture
            // it sets is in effect when the controls are later created.
            this.InitializeCulture();
            // The region names must match ContentPlaceHolder IDs in the master pages. A template
            // whose name matches no placeholder is never instantiated, and its control fields stay
            // null.
            this.AddContentTemplate("cphCustom1", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The page's own children are only whitespace literals, because all of its visible
            // content goes through the content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Framework entry point for building the page. It runs the base initialization, builds the
        /// control tree, attaches the shared file dependencies, and then turns on request input
        /// validation, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Passes the shared dependency object built in the first constructor, so every request
            // for this page reports the same set of dependent files.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_invoice_reports_invoicewaybillsummary_aspx.@__fileDependencies);
            // ValidateInput turns on request validation for the form, query-string and cookie
            // collections, which is checked when those collections are read later in the request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed integer, the same for every instance. The page framework uses it as the
        /// identity of this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 2142453832;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It passes the request straight to the base page, which runs
        /// the full page life cycle, including FrameworkInitialize above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
