namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/Reports/InventoryFirstInFirstOut.aspx, built from its markup: in the
    /// first custom tab of the inventory filter master page, the language bag, the date range, the base date and the
    /// measure unit list (Unit1 to Unit3, SelectedUnit1, SelectedUnit2, in the order the code-behind indexes them).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_reports_inventoryfirstinfirstout_aspx : global::NPTemelSet_Inventory_Reports_InventoryFirstInFirstOut, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_reports_inventoryfirstinfirstout_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Reports/InventoryFirstInFirstOut.aspx";
        }
        
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string popKey, string text) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__Date(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            this.rclbDateInterval = this.@__Label("rclbDateInterval", "LowerDate", "Tarih Aralığı");
            this.rcdcLowerDate = this.@__Date("rcdcLowerDate", "LowerDate");
            this.rcdcUpperDate = this.@__Date("rcdcUpperDate", "UpperDate");
            this.rclbBaseDate = this.@__Label("rclbBaseDate", "BaseDate", "Baz Tarihi");
            this.rcdcBaseDate = this.@__Date("rcdcBaseDate", "BaseDate");
            this.rclbMeasurementUnit = this.@__Label("rclbMeasurementUnit", "MeasurementUnit", "[Ölçü Birimi]");
            this.rcrblMeasureUnit = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblMeasureUnit.TemplateControl = this;
            this.rcrblMeasureUnit.ApplyStyleSheetSkin(this);
            this.rcrblMeasureUnit.ID = "rcrblMeasureUnit";
            this.rcrblMeasureUnit.UIPOPKey = "MeasurementUnit";
            this.rcrblMeasureUnit.RepeatColumns = 3;
            this.rcrblMeasureUnit.Width = System.Web.UI.WebControls.Unit.Pixel(289);
            this.rcrblMeasureUnit.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("1", "Unit1"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("2", "Unit2"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("3", "Unit3"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("Birim Seçimi 1", "SelectedUnit1"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("Birim Seçimi 2", "SelectedUnit2"));
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<table style=\"width:100%\"><tr><td align=\"left\" style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.rclbDateInterval);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\" style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.rcdcLowerDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcdcUpperDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbBaseDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcdcBaseDate);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td align=\"left\" valign=\"top\">"));
            @__parser.AddParsedSubObject(this.rclbMeasurementUnit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td align=\"left\" valign=\"top\" colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.rcrblMeasureUnit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr></table><br /><br /><br /><br /><br /><br /><br /><br />"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_reports_inventoryfirstinfirstout_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/Inventory/InventoryFilter.master";
            @__ctrl.Title = "Inventory First In First Out";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom2_1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            // cphCustom2_2 to cphCustom2_4 are empty in the markup.
            for (int i = 2; i <= 4; i++)
                this.AddContentTemplate("cphCustom2_" + i, new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlEmptyContent));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
