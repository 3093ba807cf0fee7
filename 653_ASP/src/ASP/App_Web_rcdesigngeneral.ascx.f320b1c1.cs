/*
 * Builds in code the control tree for a user control that edits general design settings. The tree
 * has three DGroup sections, and their tables pair each RCLabel with an editor whose DataField is
 * a "DIZAYNGENEL." name. FrameworkInitialize runs the base setup and then __BuildControlTree,
 * which creates the groups in order. Each group's inner panel and the UpdatePanel in the first
 * group get CompiledTemplateBuilder delegates, so their children exist only once those templates
 * are instantiated. Most control builders create one control, store it in the base-class field
 * named like its ID, apply the page's stylesheet skin, set properties and return it, and the
 * caller appends it with AddParsedSubObject in markup order.
 */
namespace ASP {
    
    
    /// <summary>
    /// The class declares only the static __initialized field. Every other field assigned below,
    /// such as rcNERowCount or UPDesignGeneral, must therefore come from the global-namespace base
    /// class it derives from, and code there reads the controls through those same fields.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_design_rcdesigngeneral_ascx : global::NUserControls_NPTemelSet_Design_RCDesignGeneral {
        
        /// <summary>
        /// Static, so a single value is shared by every instance of this type in the AppDomain
        /// rather than kept per control.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_design_rcdesigngeneral_ascx() {
            // Set in the constructor, before FrameworkInitialize builds any children, so the
            // control's app-relative markup path is already in place while the tree is being
            // created.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Design/RCDesignGeneral.ascx";
            // Only the first construction in the AppDomain enters this branch. Later instances
            // find the shared flag already true and skip it, and the path assignment above still
            // runs for every instance.
            if ((global::ASP.nusercontrols_nptemelset_design_rcdesigngeneral_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_design_rcdesigngeneral_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// This builder shows the pattern the label and editor builders below repeat. It creates
        /// the control and publishes it to the base-class field at once, points TemplateControl at
        /// this user control, applies the page's stylesheet skin, sets the explicit properties and
        /// assigns ID last. The caller, not the builder, adds the returned control to its parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblRowCount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            // The field is set before any property, so code-behind holding rclblRowCount sees this
            // same instance once the template that contains it has been instantiated.
            this.rclblRowCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's StyleSheetTheme skin for this control type. Because every
            // explicit property is assigned after this call, values written here, such as
            // UIPOPKey, override anything the skin set; calling it later would let the skin win
            // instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The label and the editor on the same row carry the identical UIPOPKey value. Every
            // label/editor pair in this control follows that pairing, so changing one without the
            // other splits the row.
            @__ctrl.UIPOPKey = "Supplemental.RowCount";
            @__ctrl.ID = "rclblRowCount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same sequence as the label builder. The only additions are the editor type and
        /// DataField, the dotted name the editor is tied to. All editors in this control use the
        /// same "DIZAYNGENEL." prefix and differ only in the part after the dot.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcNERowCount() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcNERowCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.RowCount";
            @__ctrl.DataField = "DIZAYNGENEL.SATSAY";
            @__ctrl.ID = "rcNERowCount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column-count label: same pattern as the row-count label, with its own UIPOPKey and ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblColCount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblColCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.ColCount";
            @__ctrl.ID = "rclblColCount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Column-count editor. It mirrors rcNERowCount exactly except for UIPOPKey, DataField and
        /// ID, so the two numeric edits behave alike apart from the field they are tied to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcNEColCount() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcNEColCount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.ColCount";
            @__ctrl.DataField = "DIZAYNGENEL.SUTSAY";
            @__ctrl.ID = "rcNEColCount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the printing-mode combo box that ddlPrintingMode builds. It shares that
        /// combo's UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblPrintingMode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblPrintingMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.PrintingMode";
            @__ctrl.ID = "rclblPrintingMode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each list-item builder returns a new, detached ListItem with a one-letter Value and a
        /// display Text. Items are not stored in fields, so after construction they are reachable
        /// only through the Items collection of the combo box that received them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "B";
            @__ctrl.Text = "Bold";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "I";
            @__ctrl.Text = "Italic";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control8() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "C";
            @__ctrl.Text = "Condence";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "N";
            @__ctrl.Text = "Normal";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "D";
            @__ctrl.Text = "CondenceBold";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the five printing-mode items in call order. Add keeps insertion order, so index
        /// 0 holds Value "B", index 2 holds "C" and index 4 holds "D". Reordering these calls
        /// changes the displayed order and every item's index.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Printing-mode combo box. Its items are filled through __BuildControl__control5 after ID
        /// is set. It does not post back on change, unlike ddlPrinterPort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlddlPrintingMode() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.ddlPrintingMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.PrintingMode";
            @__ctrl.DataField = "DIZAYNGENEL.BASMAMODU";
            // A Unit of 132 with UnitType.Pixel renders as a 132px width. All four combo boxes in
            // this control use this same width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(132D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "ddlPrintingMode";
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the printer-port combo box, sharing its UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblPrinterPort() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblPrinterPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.PrinterPort";
            @__ctrl.ID = "rclblPrinterPort";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builders 12 to 22 create the eleven port items. Their Value strings run "0" to "10" in
        /// the order they are appended, each paired with the display Text shown in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control12() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "PRN";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control13() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "LPT1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control14() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "LPT2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "COM1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "COM2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "DOSYA";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "6";
            @__ctrl.Text = "WINDOWS";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "7";
            @__ctrl.Text = "WINDOWS2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "8";
            @__ctrl.Text = "E-DORLEVEL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            @__ctrl.Text = "NULL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            @__ctrl.Text = "WORD";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the eleven port items so that each item's index equals the integer its Value
        /// spells. The item at index 3 has Value "3" and Text "COM1", and index 10 has "10" and
        /// "WORD". Inserting or reordering calls here breaks that match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The only combo box in this control with AutoPostBack, so a new selection posts back
        /// immediately. It lives inside UPDesignGeneral's template, and with the UpdatePanel's
        /// default ChildrenAsTriggers that postback is asynchronous and refreshes only that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlddlPrinterPort() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.ddlPrinterPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.PrinterPort";
            // Set before DataField and Items. Only the moment of posting back depends on it, not
            // the list contents.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "DIZAYNGENEL.PRINTERPORT";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(132D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "ddlPrinterPort";
            this.@__BuildControl__control11(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the number-of-copies editor, sharing its UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblNumberOfCopies() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblNumberOfCopies = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.NumberOfCopies";
            @__ctrl.ID = "rclblNumberOfCopies";
            return @__ctrl;
        }
        
        /// <summary>
        /// The only RCSingleNumericEdit in this control; other numeric fields use RCNumericEdit or
        /// RCDoubleNumericEdit. Apart from the type, it follows the same build sequence and
        /// DataField prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCSingleNumericEdit @__BuildControlrcSNENumberOfCopies() {
            Dorlevel.WEB.UI.Editors.RCSingleNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCSingleNumericEdit();
            this.rcSNENumberOfCopies = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.NumberOfCopies";
            @__ctrl.DataField = "DIZAYNGENEL.BASIMADEDI";
            @__ctrl.ID = "rcSNENumberOfCopies";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the normal font size editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblNormalFontSize() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblNormalFontSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.NormalFontSize";
            @__ctrl.ID = "rclblNormalFontSize";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the normal font size. Its value is tied to a DataField under the
        /// shared "DIZAYNGENEL." prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcNENormalFontSize() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcNENormalFontSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.NormalFontSize";
            @__ctrl.DataField = "DIZAYNGENEL.NORMALFONTBUYUKLUK";
            @__ctrl.ID = "rcNENormalFontSize";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the condense font size editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblCondenseFontSize() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCondenseFontSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.CondenseFontSize";
            @__ctrl.ID = "rclblCondenseFontSize";
            return @__ctrl;
        }
        
        /// <summary>
        /// Built exactly like rcNENormalFontSize. Only UIPOPKey, DataField and ID differ, so the
        /// two font-size editors stay interchangeable in layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcNECondenseFontSize() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcNECondenseFontSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.CondenseFontSize";
            @__ctrl.DataField = "DIZAYNGENEL.CONDENSEFONTBUYUKLUK";
            @__ctrl.ID = "rcNECondenseFontSize";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the line-space editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblLineSpace() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblLineSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.LineSpace";
            @__ctrl.ID = "rclblLineSpace";
            return @__ctrl;
        }
        
        /// <summary>
        /// The only RCDoubleNumericEdit in this control. Otherwise it follows the same pattern as
        /// the other numeric editors, with a DataField under "DIZAYNGENEL.".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDoubleNumericEdit @__BuildControlrcDNELineSpace() {
            Dorlevel.WEB.UI.Editors.RCDoubleNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDoubleNumericEdit();
            this.rcDNELineSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.LineSpace";
            @__ctrl.DataField = "DIZAYNGENEL.SATIRARALIK";
            @__ctrl.ID = "rcDNELineSpace";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the print-preview check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblPrintPreview() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblPrintPreview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.PrintPreview";
            @__ctrl.ID = "rclblPrintPreview";
            return @__ctrl;
        }
        
        /// <summary>
        /// The check box carries the strings "E" in CheckValues and "H" in UnCheckValues.
        /// cbIncNumber further down uses the same pair, so both check boxes exchange the same two
        /// strings with their DataField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlcbPrintPreview() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbPrintPreview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.PrintPreview";
            @__ctrl.DataField = "DIZAYNGENEL.BASKIONIZLEME";
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.ID = "cbPrintPreview";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden together with RCTETemplateFilePath. With Visible false neither control renders
        /// any HTML, but both are still created, added to the tree and reachable through their
        /// fields. The literal &lt;tr&gt; and &lt;td&gt; markup around them still renders, leaving
        /// an empty row in the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblTemplateFilePath() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblTemplateFilePath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.TemplateFilePath";
            // Visible is set after ApplyStyleSheetSkin, so a skin cannot make this label visible.
            @__ctrl.Visible = false;
            @__ctrl.ID = "rclblTemplateFilePath";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor for the template file path, tied to its DataField but hidden from the start
        /// like its label. Setting Visible to true on both fields brings the row back without
        /// rebuilding anything.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTETemplateFilePath() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTETemplateFilePath = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.TemplateFilePath";
            @__ctrl.DataField = "DIZAYNGENEL.SABLONDOSYAPATH";
            @__ctrl.Visible = false;
            @__ctrl.ID = "RCTETemplateFilePath";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the save-and-print combo box. It sits in the only cell of this table given a
        /// 250px width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblSaveAndPrint() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblSaveAndPrint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.SaveAndPrint";
            @__ctrl.ID = "rclblSaveAndPrint";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builders 24 to 26 create the three save-and-print items, with Values "0", "1" and "2" in
        /// that order and the display texts given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Bas";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Sakla";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Bas ve Sakla";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the three items so that each index matches its Value digit: index 1 holds Value
        /// "1". Reordering these calls breaks that correspondence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The only combo box built with Enabled false, so it starts disabled in the user
        /// interface. Its items are still added, so enabling it later through ddlSaveAndPrint needs
        /// no other change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlddlSaveAndPrint() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.ddlSaveAndPrint = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.SaveAndPrint";
            @__ctrl.DataField = "DIZAYNGENEL.BASVESAKLA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(132D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            @__ctrl.ID = "ddlSaveAndPrint";
            this.@__BuildControl__control23(@__ctrl.Items);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject appends each object to the container's children, the same way the
            // page parser does for markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl3;
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl4;
            Dorlevel.WEB.UI.Editors.RCSingleNumericEdit @__ctrl5;
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl6;
            Dorlevel.WEB.UI.Editors.RCDoubleNumericEdit @__ctrl7;
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl8;
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl9;
            // Each literal is added before its Text is set. That order is harmless because Text is
            // only read when the literal renders.
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"            <table>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            // The typed locals are reused for every row. Each builder call still creates a new
            // control, so reuse only changes which local points where, never which control is
            // added.
            @__ctrl2 = this.@__BuildControlrclblRowCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            // Editor for the first row. The literal added next closes this row and opens the
            // column-count row.
            @__ctrl3 = this.@__BuildControlrcNERowCount();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblColCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl3 = this.@__BuildControlrcNEColCount();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblPrintingMode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            // The same RCComboBox local later receives ddlPrinterPort and ddlSaveAndPrint. Each is
            // added before the local is overwritten, so all three land in the tree.
            @__ctrl4 = this.@__BuildControlddlPrintingMode();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblPrinterPort();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl4 = this.@__BuildControlddlPrinterPort();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblNumberOfCopies();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl5 = this.@__BuildControlrcSNENumberOfCopies();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblNormalFontSize();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl6 = this.@__BuildControlrcNENormalFontSize();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblCondenseFontSize();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl6 = this.@__BuildControlrcNECondenseFontSize();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblLineSpace();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            // Line-space row. It is the only place the RCDoubleNumericEdit local is used.
            @__ctrl7 = this.@__BuildControlrcDNELineSpace();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblPrintPreview();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl8 = this.@__BuildControlcbPrintPreview();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            // Template-path row. Both controls in it were built with Visible false, but its
            // literal cell markup still renders.
            @__ctrl2 = this.@__BuildControlrclblTemplateFilePath();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl9 = this.@__BuildControlRCTETemplateFilePath();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Only this last row gives its label cell a 250px width. In an HTML table a cell's
            // width affects its whole column, so the label cells of the rows above are laid out in
            // the same column width.
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td style =\"width:250px\">\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblSaveAndPrint();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl4 = this.@__BuildControlddlSaveAndPrint();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The final literal closes the table and ends the template's content.
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"            </table>\r\n" +
"            ";
        }
        
        /// <summary>
        /// Builds the UpdatePanel that wraps the general-information table. The page must host a
        /// ScriptManager for an UpdatePanel to work. No ApplyStyleSheetSkin call is made for it,
        /// unlike the editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUPDesignGeneral() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UPDesignGeneral = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template delegate points at __BuildControl__control4. The panel calls it to fill
            // its content container, and that call first assigns the fields of the eleven rows.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            // With Conditional, this panel re-renders during an asynchronous postback only when
            // one of its triggers fires, by default its own child controls such as ddlPrinterPort,
            // or when Update() is called on it. Asynchronous postbacks from elsewhere leave its
            // content unchanged on the client.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "UPDesignGeneral";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for DGroup2's inner panel. It places UPDesignGeneral between two
        /// whitespace literals, so the whole first section's editing table lives inside that one
        /// UpdatePanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n        ";
            @__ctrl2 = this.@__BuildControlUPDesignGeneral();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n        ";
        }
        
        /// <summary>
        /// Attaches the template above to the ContainerPanel it is given. The ContainerPanel, not
        /// this method, decides when the template is instantiated and the UpdatePanel created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
        }
        
        /// <summary>
        /// First group added to the tree, so it renders above DGroup1. The skin is applied before
        /// GroupCaption and Description, so those explicit strings override any skin values. No
        /// TemplateControl is assigned on the group itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup2() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = true;
            @__ctrl.GroupCaption = "Genel Bilgiler";
            @__ctrl.Description = "Dizayn Genel Bilgilerinin Girileceği Bölümdür";
            // Width is set through the DescriptionCellStyle getter, which compiles only because
            // that property returns an object the group owns. The 200-pixel value lands on that
            // object, and all three groups use the same width.
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "DGroup2";
            // InnerPanel is handed to __BuildControl__control2 after ID is assigned. That call
            // attaches the template that produces UPDesignGeneral.
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the maximum-items editor. Unlike most labels its ID is RCLabel1, and it sits
        /// in a cell given a 250px width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.MaxNumOfItems";
            @__ctrl.ID = "RCLabel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the maximum number of items, tied to its DataField under the shared
        /// prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlRCNEMaxNumOfItems() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCNEMaxNumOfItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.MaxNumOfItems";
            @__ctrl.DataField = "DIZAYNGENEL.MAXKALADEDI";
            @__ctrl.ID = "RCNEMaxNumOfItems";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the item start row editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblItemStartRowNumber() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblItemStartRowNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.ItemStartRowNumber";
            @__ctrl.ID = "rclblItemStartRowNumber";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the item start row. It is built exactly like RCNEMaxNumOfItems apart
        /// from UIPOPKey, DataField and ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlRCNEItemStartRowNumber() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCNEItemStartRowNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.ItemStartRowNumber";
            @__ctrl.DataField = "DIZAYNGENEL.KALBASSAT";
            @__ctrl.ID = "RCNEItemStartRowNumber";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other labels, this builder sets no TemplateControl, and its parent is an
        /// HtmlTableCell of a server-side row rather than a template container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblTotalPrintedAtTheEnd() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblTotalPrintedAtTheEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.TotalPrintedAtTheEnd";
            @__ctrl.ID = "rclblTotalPrintedAtTheEnd";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of RCHtmlTableRow5 as a server HtmlTableCell with tag "td". Its
        /// children, whitespace, the label and whitespace, are added through the cell's own
        /// IParserAccessor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                        ";
            @__ctrl2 = this.@__BuildControlrclblTotalPrintedAtTheEnd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builders 33 to 35 create the three items for ddlTotalPrintedAtTheEnd: Values "E" and
        /// "H", then a third item whose Value is an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "E";
            @__ctrl.Text = "EVET";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control34() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "H";
            @__ctrl.Text = "HAYIR";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control35() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "";
            @__ctrl.Text = "BOŞ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the three items with "E" first, so index 0 holds "E" and the empty-valued item
        /// is last at index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Combo box built without a TemplateControl assignment, like its label. Its items are
        /// filled through __BuildControl__control32, and it uses the same 132px width as the other
        /// combo boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlddlTotalPrintedAtTheEnd() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.ddlTotalPrintedAtTheEnd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.TotalPrintedAtTheEnd";
            @__ctrl.DataField = "DIZAYNGENEL.TOPKALSONUNDA";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(132D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "ddlTotalPrintedAtTheEnd";
            this.@__BuildControl__control32(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of RCHtmlTableRow5. It wraps ddlTotalPrintedAtTheEnd in whitespace literals
        /// the same way the first cell wraps its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                        ";
            @__ctrl2 = this.@__BuildControlddlTotalPrintedAtTheEnd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                    ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell first and the combo cell second to the row's Cells. Swapping the
        /// calls would swap the columns of this row only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl1);
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// A server-side row, unlike the literal &lt;tr&gt; markup around it, so the whole row,
        /// both cells included, is one object reachable through RCHtmlTableRow5. It carries the
        /// same UIPOPKey as the label and combo inside it, and this builder calls no
        /// ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlRCHtmlTableRow5() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.RCHtmlTableRow5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.UIPOPKey = "Supplemental.TotalPrintedAtTheEnd";
            @__ctrl.ID = "RCHtmlTableRow5";
            // The cells are attached after ID is set. Each cell and its child control is created
            // here, during this row's construction.
            this.@__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the total starting row editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblTotalStartingRow() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblTotalStartingRow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.TotalStartingRow";
            @__ctrl.ID = "rclblTotalStartingRow";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the total starting row, tied to its DataField under the shared
        /// prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlRCNETotalStartingRow() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCNETotalStartingRow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.TotalStartingRow";
            @__ctrl.DataField = "DIZAYNGENEL.TOPBASSAT";
            @__ctrl.ID = "RCNETotalStartingRow";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the carry-forward row editor. Like RCLabel1, its ID does not follow the rclbl
        /// naming.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabel2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.CarryForwardRowNumber";
            @__ctrl.ID = "RCLabel2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the carry-forward row number, built like the other RCNumericEdit
        /// instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlRCNECarryForwardRowNumber() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.RCNECarryForwardRowNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.CarryForwardRowNumber";
            @__ctrl.DataField = "DIZAYNGENEL.NAKLIYEKSAT";
            @__ctrl.ID = "RCNECarryForwardRowNumber";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the carry-forward explanation text editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblCarryForwardExplanation() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblCarryForwardExplanation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.CarryForwardExplanation";
            @__ctrl.ID = "rclblCarryForwardExplanation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor for the carry-forward explanation. Unlike RCTETemplateFilePath it stays
        /// visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTECarryForwardExplanation() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTECarryForwardExplanation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.CarryForwardExplanation";
            @__ctrl.DataField = "DIZAYNGENEL.DBNAKYEKACIK";
            @__ctrl.ID = "RCTECarryForwardExplanation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the cbIncNumber check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclblIncNumber() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclblIncNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.IncNumber";
            @__ctrl.ID = "rclblIncNumber";
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same "E" and "H" pair as cbPrintPreview, so the two check boxes exchange the
        /// same strings with their DataFields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlcbIncNumber() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.cbIncNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "Supplemental.IncNumber";
            @__ctrl.DataField = "DIZAYNGENEL.NUMARAARTSIN";
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.ID = "cbIncNumber";
            return @__ctrl;
        }
        
        /// <summary>
        /// The only plain WebControls Button in the tree. With Visible false it renders nothing and
        /// cannot be clicked until code sets btnFill.Visible to true. It has no DataField or
        /// UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFill() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFill = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = false;
            @__ctrl.Text = "Fill";
            @__ctrl.ID = "btnFill";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for DGroup1's inner panel. It builds a table of label/editor rows and the
        /// button row, and is not wrapped in an UpdatePanel. Literal markup and built controls
        /// alternate in document order, except that one row is the server control RCHtmlTableRow5
        /// rather than literal &lt;tr&gt; text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl3;
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl5;
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl6;
            System.Web.UI.WebControls.Button @__ctrl7;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Only the first row's label cell sets a 250px width, which sizes that column for the
            // rows below as well.
            @__ctrl1.Text = "\r\n" +
"            <table>\r\n" +
"                <tr>\r\n" +
"                    <td style =\"width:250px\">\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlRCLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl3 = this.@__BuildControlRCNEMaxNumOfItems();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblItemStartRowNumber();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl3 = this.@__BuildControlRCNEItemStartRowNumber();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                ";
            // The server row is appended between literals: the text before it closes the previous
            // <tr>, and the text after it opens the next. The row's own rendered <tr> with its two
            // cells falls between them.
            @__ctrl4 = this.@__BuildControlRCHtmlTableRow5();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblTotalStartingRow();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl3 = this.@__BuildControlRCNETotalStartingRow();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlRCLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl3 = this.@__BuildControlRCNECarryForwardRowNumber();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblCarryForwardExplanation();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl5 = this.@__BuildControlRCTECarryForwardExplanation();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl2 = this.@__BuildControlrclblIncNumber();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                    <td>\r\n" +
"                        ";
            @__ctrl6 = this.@__BuildControlcbIncNumber();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"                <tr>\r\n" +
"                    <td>\r\n" +
"                        ";
            // The button row has one cell, where every other row has two. The closing literal then
            // ends the table.
            @__ctrl7 = this.@__BuildControlbtnFill();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n" +
"                    </td>\r\n" +
"                </tr>\r\n" +
"            </table>\r\n" +
"        ";
        }
        
        /// <summary>
        /// Attaches __BuildControl__control28 as DGroup1's inner template. When it runs is decided
        /// by the ContainerPanel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control28));
        }
        
        /// <summary>
        /// Second group in the tree, rendered between DGroup2 and DGroupPrintSetup. It follows the
        /// same skin-then-properties order and 200px description width as DGroup2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroup1() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGroup1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Visible = true;
            @__ctrl.GroupCaption = "Kalem Bilgileri";
            @__ctrl.Description = "Dizayn Kalem Bilgilerinin Girileceği Bölümdür";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "DGroup1";
            // Attaches the template that builds the item-information table, with RCHtmlTableRow5
            // and btnFill among its children.
            this.@__BuildControl__control27(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a panel with no children of its own in this tree. Anything shown in it has to be
        /// added through the pnlPrintSetup field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPrintSetup() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPrintSetup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPrintSetup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for DGroupPrintSetup's inner panel. It places pnlPrintSetup between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n        ";
            @__ctrl2 = this.@__BuildControlpnlPrintSetup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n      ";
        }
        
        /// <summary>
        /// Attaches __BuildControl__control37 as the print-setup group's inner template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
        }
        
        /// <summary>
        /// The only group built with Visible false and the only one without a GroupCaption. While
        /// it stays hidden, nothing inside it renders, pnlPrintSetup included, whatever that
        /// panel's own Visible value is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGroupPrintSetup() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.DGroupPrintSetup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Description = "Print Setup";
            @__ctrl.DescriptionCellStyle.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = false;
            @__ctrl.ID = "DGroupPrintSetup";
            this.@__BuildControl__control36(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives this instance and appends the three groups in order, DGroup2, DGroup1 and
        /// DGroupPrintSetup, with whitespace literals between them. That order is the order in
        /// which they render. Only the groups themselves are created here; their contents wait for
        /// each inner template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_design_rcdesigngeneral_ascx @__ctrl) {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            Dorlevel.WEB.UI.Common.DGroup @__ctrl3;
            Dorlevel.WEB.UI.Common.DGroup @__ctrl4;
            @__ctrl1 = this.@__BuildControlDGroup2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n";
            @__ctrl3 = this.@__BuildControlDGroup1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl2 = new System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n\r\n\r\n\r\n";
            @__ctrl4 = this.@__BuildControlDGroupPrintSetup();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// The framework calls this before the control's Init stage. The base implementation runs
        /// first so its setup is in place before __BuildControlTree adds any children to this
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
