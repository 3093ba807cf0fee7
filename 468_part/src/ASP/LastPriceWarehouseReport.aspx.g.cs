namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/Reports/LastPriceWarehouseReport.aspx, built from its markup: in the
    /// first custom tab of the inventory filter master page, the language bag, the last price type (Net, Gross), the
    /// measure unit list (Unit1 to Unit3, SelectedUnit1, SelectedUnit2, in the order the code-behind indexes them), the
    /// branches row and the transaction-only option.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_reports_lastpricewarehousereport_aspx : global::NPTemelSet_Inventory_Reports_LastPriceWarehouseReport, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_reports_lastpricewarehousereport_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Reports/LastPriceWarehouseReport.aspx";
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
        
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__RadioList(string id, string popKey, int width, params string[] valuesAndTexts) {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(width);
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            for (int i = 0; i < valuesAndTexts.Length; i += 2)
                @__ctrl.Items.Add(new System.Web.UI.WebControls.ListItem(valuesAndTexts[i + 1], valuesAndTexts[i]));
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__CheckBox(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            this.rclbLastPriceType = this.@__Label("rclbLastPriceType", "LastPriceType", "[Son Fiyat Tipi]");
            this.rcrblLastPriceType = this.@__RadioList("rcrblLastPriceType", "LastPriceType", 150, "Net", "Net", "Gross", "Brüt");
            this.rclbMeasurementUnit = this.@__Label("rclbMeasurementUnit", "MeasurementUnit", "[Ölçü Birimi]");
            this.rcrblMeasureUnit = this.@__RadioList("rcrblMeasureUnit", "MeasurementUnit", 250, "Unit1", "1", "Unit2", "2", "Unit3", "3",
                "SelectedUnit1", "Birim Seçimi 1", "SelectedUnit2", "Birim Seçimi 2");
            this.rcrblMeasureUnit.RepeatColumns = 3;
            this.rclbIncludeBranches = this.@__Label("rclbIncludeBranches", "IncludeBranches", "Şubeler Dahil Edilsin");
            this.rcchbIncludeBranches = this.@__CheckBox("rcchbIncludeBranches", "IncludeBranches");
            this.rctrIncludeBranches = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIncludeBranches.ID = "rctrIncludeBranches";
            this.rctrIncludeBranches.UIPOPKey = "IncludeBranches";
            System.Web.UI.HtmlControls.HtmlTableCell @__branchLabelCell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__branchLabelCell.Align = "left";
            @__branchLabelCell.Controls.Add(this.rclbIncludeBranches);
            System.Web.UI.HtmlControls.HtmlTableCell @__branchCheckCell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__branchCheckCell.Controls.Add(this.rcchbIncludeBranches);
            this.rctrIncludeBranches.Cells.Add(@__branchLabelCell);
            this.rctrIncludeBranches.Cells.Add(@__branchCheckCell);
            this.rclbListInventoryThatOnlyHaveTransaction = this.@__Label("rclbListInventoryThatOnlyHaveTransaction", "ListInventoryThatOnlyHaveTransaction", "Hareket Görmüş Stoklar");
            this.rcchbListInventoryThatOnlyHaveTransaction = this.@__CheckBox("rcchbListInventoryThatOnlyHaveTransaction", "ListInventoryThatOnlyHaveTransaction");
            
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<table style=\"width:100%\"><tr><td align=\"left\" style=\"width: 160px\">"));
            @__parser.AddParsedSubObject(this.rclbLastPriceType);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.rcrblLastPriceType);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbMeasurementUnit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.rcrblMeasureUnit);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr>"));
            @__parser.AddParsedSubObject(this.rctrIncludeBranches);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbListInventoryThatOnlyHaveTransaction);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td><td>"));
            @__parser.AddParsedSubObject(this.rcchbListInventoryThatOnlyHaveTransaction);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td></tr></table><br /><br /><br /><br /><br />"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_reports_lastpricewarehousereport_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/Inventory/InventoryFilter.master";
            @__ctrl.Title = "Last Price Warehouse Report";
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
