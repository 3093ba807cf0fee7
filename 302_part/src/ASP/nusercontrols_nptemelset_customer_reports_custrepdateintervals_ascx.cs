#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Concrete control type for ~/NUserControls/NPTemelSet/Customer/Reports/CustRepDateIntervals.ascx
    /// (the repo holds no markup: built from the code-behind's fields and handlers). Inside
    /// UpdatePanel1 it lays out the date list checkbox, the day count, the interval count combo
    /// and the eight label/date chooser pairs, and stores each one in the matching protected
    /// field of the base class, which the base code uses without null checks.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_customer_reports_custrepdateintervals_ascx : NUserControls_NPTemelSet_Customer_Reports_CustRepDateIntervals {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_customer_reports_custrepdateintervals_ascx() {
            // Relative paths used by this control resolve from this virtual path.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/Reports/CustRepDateIntervals.ascx";
            if ((global::ASP.nusercontrols_nptemelset_customer_reports_custrepdateintervals_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_customer_reports_custrepdateintervals_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDateIntervalList() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDateIntervalList = @__ctrl;
            // The page's stylesheet theme is applied before the properties below, so ID, Text and
            // any other explicit setting override what the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDateIntervalList";
            @__ctrl.Text = "Tarih Aralıkları";
            return @__ctrl;
        }
        
        /// <summary>
        /// Posts back on each change, so the handler enables or disables the other editors at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrcchbDateIntervalList() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbDateIntervalList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbDateIntervalList";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rcchbDateIntervalList_CheckedChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDayCountInInterval() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDayCountInInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDayCountInInterval";
            @__ctrl.Text = "Aralıktaki Gün Sayısı";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCInt32NumericEdit @__BuildControlrcneDayCountInInterval() {
            Dorlevel.WEB.UI.Editors.RCInt32NumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCInt32NumericEdit();
            this.rcneDayCountInInterval = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneDayCountInInterval";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            // ValueChange reaches the server right away only because AutoPostBack is set just
            // above. Without it, a new day count waits for the next postback raised by another
            // control.
            @__ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rcneDayCountInInterval_ValueChange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIntrvalCount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbIntrvalCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIntrvalCount";
            @__ctrl.Text = "Aralık Sayısı";
            return @__ctrl;
        }
        
        /// <summary>
        /// Items "1" to "8": entry n - 1 means n dates, as GetDateIntervals reads SelectedIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Value equals text, so the position and the value give the same count. Index 2, for
            // example, holds "3".
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("1", "1"));
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("2", "2"));
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("3", "3"));
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("4", "4"));
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("5", "5"));
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("6", "6"));
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("7", "7"));
            @__ctrl.Add(new System.Web.UI.WebControls.ListItem("8", "8"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbIntrvalCount() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbIntrvalCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbIntrvalCount";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            // The items are filled here, while the tree is built and before a postback's state is
            // applied, so the restored selected index has entries to land on. Adding, removing or
            // reordering them shifts the count the code-behind reads.
            this.@__BuildControl__control2(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rccbIntrvalCount_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval1";
            @__ctrl.Text = "1. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval1() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval1";
            // All eight choosers share this 105-pixel width, so the date column keeps one edge
            // whatever the interval count.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            // Only the value change of this chooser posts back. AutoPostBack here is a set of
            // per-event flags rather than one switch, and this line turns on just that one flag.
            @__ctrl.AutoPostBack.ValueChanged = true;
            // All eight choosers share rcdcInterval_ValueChanged, so the handler has to tell them
            // apart by its sender. A new date editor needs the same handler and the same postback
            // flag, or changing it stays on the client until some other control posts.
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval2";
            @__ctrl.Text = "2. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval2() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval3";
            @__ctrl.Text = "3. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval3() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval4";
            @__ctrl.Text = "4. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval4() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval5() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval5";
            @__ctrl.Text = "5. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval5() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval5";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval6() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval6";
            @__ctrl.Text = "6. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval6() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval6";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval7() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval7";
            @__ctrl.Text = "7. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval7() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval7";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbInterval8() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbInterval8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbInterval8";
            @__ctrl.Text = "8. Tarih";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcInterval8() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcInterval8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcInterval8";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(105D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.ValueChanged += new Infragistics.WebUI.WebSchedule.WebDateChooser.ValueChangedEventHandler(this.rcdcInterval_ValueChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__AddRow(System.Web.UI.IParserAccessor @__parser, System.Web.UI.Control @__label, System.Web.UI.Control @__editor) {
            // Writes one table row with the label in a 150-pixel cell and the editor in the next
            // cell, so every editor starts in the same column. The rows render in the order of the
            // calls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td style=\"width: 150px\">\r\n                "));
            @__parser.AddParsedSubObject(@__label);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td>\r\n                "));
            @__parser.AddParsedSubObject(@__editor);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>"));
        }
        
        /// <summary>
        /// The panel's content: one table row a label and its editor, the three settings first,
        /// then the eight dates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The table opens here and closes after the last row. Every row that __AddRow writes
            // falls between these two literals, so a row added after the closing literal would sit
            // outside the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"2\">"));
            // Each builder sets its protected field as it creates the control, so this list of
            // calls is what fills the base class fields. A pair left out here leaves both of its
            // fields null for the base code.
            this.@__AddRow(@__parser, this.@__BuildControlrclbDateIntervalList(), this.@__BuildControlrcchbDateIntervalList());
            this.@__AddRow(@__parser, this.@__BuildControlrclbDayCountInInterval(), this.@__BuildControlrcneDayCountInInterval());
            this.@__AddRow(@__parser, this.@__BuildControlrclbIntrvalCount(), this.@__BuildControlrccbIntrvalCount());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval1(), this.@__BuildControlrcdcInterval1());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval2(), this.@__BuildControlrcdcInterval2());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval3(), this.@__BuildControlrcdcInterval3());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval4(), this.@__BuildControlrcdcInterval4());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval5(), this.@__BuildControlrcdcInterval5());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval6(), this.@__BuildControlrcdcInterval6());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval7(), this.@__BuildControlrcdcInterval7());
            this.@__AddRow(@__parser, this.@__BuildControlrclbInterval8(), this.@__BuildControlrcdcInterval8());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            // The field is set before the template is attached and before the panel enters the
            // tree, so the base code reading UpdatePanel1 holds the same instance that renders.
            this.UpdatePanel1 = @__ctrl;
            // The editors are created when the panel instantiates its template, during its Init,
            // before DoFormLoad reads them.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control1));
            @__ctrl.ID = "UpdatePanel1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_nptemelset_customer_reports_custrepdateintervals_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The language bag is the first child, ahead of the panel and every label inside it.
            @__parser.AddParsedSubObject(this.@__BuildControlRcLangBagExt());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(this.@__BuildControlUpdatePanel1());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialization runs first, and the child tree is built after it, once for
            // each new instance of the control.
            this.@__BuildControlTree(this);
        }
    }
}

#pragma warning restore 1591
