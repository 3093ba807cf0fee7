namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/Reports/FreeCostWarehouseReport.aspx, built from its markup: in the
    /// first custom tab of the inventory filter master page, the language bag and the update panel with the date range,
    /// the costing type (its values in the order the code-behind indexes them), the warehouse row, the balance range,
    /// the measure unit list, the option rows (branches, cost accounting, cost offset, FX cost and the plain options)
    /// and the account type panel.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_reports_freecostwarehousereport_aspx : global::NPTemelSet_Inventory_Reports_FreeCostWarehouseReport, System.Web.IHttpHandler {
        
        private static readonly string[] @__costingTypes = new string[] {
            "WeightedAverage", "MovingAverage", "FIFOCost", "LIFOCost", "LastReceiptNetPrice", "LastReceiptGrossPrice",
            "PurchasePrice", "SalesPrice1", "SalesPrice2", "SalesPrice3", "SalesPrice4", "SalesPrInclVat1", "SalesPrInclVat2",
            "SalesPrInclVat3", "SalesPrInclVat4", "FXPurchasePrice", "FXSalesPrice", "OnHandAmount", "MonthlyWeightedAvg",
            "LastReceiptPrice" };
        
        private static readonly string[] @__accountTypes = new string[] {
            "PurchaseAccount", "PurchaseReturnsAccount", "SalesAccount", "SalesReturnsAccount", "SalesOther1", "SalesOther2",
            "SalesOther3", "SalesOther4", "SalesOther5", "SalesOther6", "SalesOther7", "SalesOther8" };
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_reports_freecostwarehousereport_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Reports/FreeCostWarehouseReport.aspx";
        }
        
        private static System.Web.UI.LiteralControl @__L(string text) {
            return new System.Web.UI.LiteralControl(text);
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
        
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__Numeric(string id, string popKey, bool isDouble) {
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            if (isDouble)
                @__ctrl.DataMode = global::Infragistics.WebUI.WebDataInput.NumericDataMode.Double;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__Combo(string id, string popKey, int width, string[] values) {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(width);
            foreach (string @__value in values)
                @__ctrl.Items.Add(new System.Web.UI.WebControls.ListItem(@__value, @__value));
            return @__ctrl;
        }
        
        /// <summary>A null handler leaves the box without postback.</summary>
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__CheckBox(string id, string popKey, System.EventHandler checkedChanged) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            if (checkedChanged != null) {
                @__ctrl.AutoPostBack = true;
                @__ctrl.CheckedChanged += checkedChanged;
            }
            return @__ctrl;
        }
        
        private static System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string align, int colSpan, System.Web.UI.Control content) {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (align != null)
                @__cell.Align = align;
            if (colSpan > 1)
                @__cell.ColSpan = colSpan;
            if (content != null)
                @__cell.Controls.Add(content);
            return @__cell;
        }
        
        private static global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__Row(string id, string popKey, params System.Web.UI.HtmlControls.HtmlTableCell[] cells) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__row = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            @__row.ID = id;
            @__row.UIPOPKey = popKey;
            foreach (System.Web.UI.HtmlControls.HtmlTableCell @__cell in cells)
                @__row.Cells.Add(@__cell);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlUpdPanFilter(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbDateInterval = this.@__Label("rclbDateInterval", "DateLowerBound", "");
            this.rcdcDateLowerBound = this.@__Date("rcdcDateLowerBound", "DateLowerBound");
            this.rcdcDateUpperBound = this.@__Date("rcdcDateUpperBound", "DateUpperBound");
            this.rclbCostingType = this.@__Label("rclbCostingType", "CostingType", "_CostingType");
            this.rccbCostingType = this.@__Combo("rccbCostingType", "CostingType", 130, @__costingTypes);
            this.rccbCostingType.AutoPostBack = true;
            this.rccbCostingType.SelectedIndexChanged += new System.EventHandler(this.rccbCostingType_SelectedIndexChanged);
            this.rclbWarehouseCode = this.@__Label("rclbWarehouseCode", "WarehouseCode", "Depo Kodu");
            this.rcneWarehouseCode = this.@__Numeric("rcneWarehouseCode", "WarehouseCode", false);
            this.rctrWarehouseCode = @__Row("rctrWarehouseCode", "WarehouseCode", @__Cell("left", 1, this.rclbWarehouseCode), @__Cell("left", 1, this.rcneWarehouseCode), @__Cell(null, 1, null));
            this.rctrWarehouseCode.VAlign = "top";
            this.rclbBalanceLowerBound = this.@__Label("rclbBalanceLowerBound", "BalanceLowerBound", "");
            this.rcneBalanceLowerBound = this.@__Numeric("rcneBalanceLowerBound", "BalanceLowerBound", true);
            this.rcneBalanceUpperBound = this.@__Numeric("rcneBalanceUpperBound", "BalanceUpperBound", true);
            this.rclbMeasurementUnit = this.@__Label("rclbMeasurementUnit", "MeasurementUnit", "[Ölçü Birimi]");
            this.rcrblMeasureUnit = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblMeasureUnit.TemplateControl = this;
            this.rcrblMeasureUnit.ApplyStyleSheetSkin(this);
            this.rcrblMeasureUnit.ID = "rcrblMeasureUnit";
            this.rcrblMeasureUnit.UIPOPKey = "MeasurementUnit";
            this.rcrblMeasureUnit.Width = System.Web.UI.WebControls.Unit.Pixel(294);
            this.rcrblMeasureUnit.RepeatColumns = 3;
            this.rcrblMeasureUnit.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("1", "Unit1"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("2", "Unit2"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("3", "Unit3"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("Birim Seçimi 1", "SelectedUnit1"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("Birim Seçimi 2", "SelectedUnit2"));
            
            System.EventHandler @__fxCostChanged = new System.EventHandler(this.rcchbFXCost_CheckedChanged);
            this.rclbIncludeBranches = this.@__Label("rclbIncludeBranches", "IncludeBranches", "_IncludeBranches");
            this.rcchbIncludeBranches = this.@__CheckBox("rcchbIncludeBranches", "IncludeBranches", @__fxCostChanged);
            this.rctrIncludeBranches = @__Row("rctrIncludeBranches", "IncludeBranches", @__Cell("left", 1, this.rclbIncludeBranches), @__Cell("right", 1, this.rcchbIncludeBranches));
            this.rclbCalculateFromCostAccounting = this.@__Label("rclbCalculateFromCostAccounting", "CalculateFromCostAccounting", "_PrintReturns");
            this.rcchbCalculateFromCostAccounting = this.@__CheckBox("rcchbCalculateFromCostAccounting", "CalculateFromCostAccounting", @__fxCostChanged);
            this.rctrCalculateFromCostAccounting = @__Row("rctrCalculateFromCostAccounting", "CalculateFromCostAccounting", @__Cell("left", 1, this.rclbCalculateFromCostAccounting), @__Cell("right", 1, this.rcchbCalculateFromCostAccounting));
            this.rclbDeductCostIssuesWithoutQtyFromReceipts = this.@__Label("rclbDeductCostIssuesWithoutQtyFromReceipts", "DeductCostIssuesWithoutQtyFromReceipts", "_DeductCostIssuesWithoutQtyFromReceipts");
            this.rcchbDeductCostIssuesWithoutQtyFromReceipts = this.@__CheckBox("rcchbDeductCostIssuesWithoutQtyFromReceipts", "DeductCostIssuesWithoutQtyFromReceipts", @__fxCostChanged);
            this.rclbCreateCostOffSet = this.@__Label("rclbCreateCostOffSet", "CreateCostOffSet", "_CreateCostOffSet");
            this.rcchbCreateCostOffSet = this.@__CheckBox("rcchbCreateCostOffSet", "CreateCostOffSet", new System.EventHandler(this.rcchbCreateCostOffSet_CheckedChanged));
            this.rctrCreateCostOffSet = @__Row("rctrCreateCostOffSet", "CreateCostOffSet", @__Cell("left", 1, this.rclbCreateCostOffSet), @__Cell("right", 1, this.rcchbCreateCostOffSet));
            this.rclbPrintItemsWithTransactions = this.@__Label("rclbPrintItemsWithTransactions", "PrintItemsWithTransactions", "_PrintItemsWithTransactions");
            this.rcchbPrintItemsWithTransactions = this.@__CheckBox("rcchbPrintItemsWithTransactions", "PrintItemsWithTransactions", null);
            this.rclbIncludeItemsWithZeroOnhand = this.@__Label("rclbIncludeItemsWithZeroOnhand", "IncludeItemsWithZeroOnhand", "_IncludeItemsWithZeroOnhand");
            this.rcchbIncludeItemsWithZeroOnhand = this.@__CheckBox("rcchbIncludeItemsWithZeroOnhand", "IncludeItemsWithZeroOnhand", null);
            this.rclbPrintReturns = this.@__Label("rclbPrintReturns", "PrintReturns", "_PrintReturns");
            this.rcchbPrintReturns = this.@__CheckBox("rcchbPrintReturns", "PrintReturns", null);
            this.rclbFXCost = this.@__Label("rclbFXCost", "FXCost", "_FXCost");
            this.rcchbFXCost = this.@__CheckBox("rcchbFXCost", "FXCost", @__fxCostChanged);
            this.rctrFXCost = @__Row("rctrFXCost", "FXCost", @__Cell("left", 1, this.rclbFXCost), @__Cell("left", 1, this.rcchbFXCost));
            
            this.rclbPurchaseAccount = this.@__Label("rclbPurchaseAccount", "PurchaseAccount", "_PurchaseAccount");
            this.rccbPurchaseAccount = this.@__Combo("rccbPurchaseAccount", "PurchaseAccount", 250, @__accountTypes);
            this.rclbSalesAccount = this.@__Label("rclbSalesAccount", "SalesAccount", "_SalesAccount");
            this.rccbSalesAccount = this.@__Combo("rccbSalesAccount", "SalesAccount", 250, @__accountTypes);
            this.rccbSalesAccount.Items.Add(new System.Web.UI.WebControls.ListItem("ConvertSalesAccTo620_621", "ConvertSalesAccTo620_621"));
            this.pnlacctype = new System.Web.UI.WebControls.Panel();
            this.pnlacctype.TemplateControl = this;
            this.pnlacctype.ID = "pnlacctype";
            System.Web.UI.IParserAccessor @__panel = ((System.Web.UI.IParserAccessor)(this.pnlacctype));
            @__panel.AddParsedSubObject(@__L("<table><tr><td align=\"left\" style=\"width: 120px\">"));
            @__panel.AddParsedSubObject(this.rclbPurchaseAccount);
            @__panel.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__panel.AddParsedSubObject(this.rccbPurchaseAccount);
            @__panel.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__panel.AddParsedSubObject(this.rclbSalesAccount);
            @__panel.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__panel.AddParsedSubObject(this.rccbSalesAccount);
            @__panel.AddParsedSubObject(@__L("</td></tr></table>"));
            this.rctrPurchaseAccount = @__Row("rctrPurchaseAccount", "PurchaseAccount", @__Cell(null, 3, this.pnlacctype));
            
            @__parser.AddParsedSubObject(@__L("<table id=\"tblFreeCost\" style=\"width:100%\"><tr><td align=\"left\" style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.rclbDateInterval);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.rcdcDateLowerBound);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcdcDateUpperBound);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbCostingType);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rccbCostingType);
            @__parser.AddParsedSubObject(@__L("</td><td></td></tr>"));
            @__parser.AddParsedSubObject(this.rctrWarehouseCode);
            @__parser.AddParsedSubObject(@__L("<tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbBalanceLowerBound);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\"><table style=\"width:143px\" cellpadding=\"0\" cellspacing=\"0\"><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcneBalanceLowerBound);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.rcneBalanceUpperBound);
            @__parser.AddParsedSubObject(@__L("</td></tr></table></td><td></td></tr><tr><td align=\"left\" valign=\"top\">"));
            @__parser.AddParsedSubObject(this.rclbMeasurementUnit);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.rcrblMeasureUnit);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td><br /></td></tr><tr valign=\"top\"><td align=\"left\" colspan=\"2\" valign=\"top\"><table cellpadding=\"0\" cellspacing=\"0\"><tr><td align=\"left\"><table id=\"tblIncludeBranches\" style=\"width:280px\">"));
            @__parser.AddParsedSubObject(this.rctrIncludeBranches);
            @__parser.AddParsedSubObject(this.rctrCalculateFromCostAccounting);
            @__parser.AddParsedSubObject(@__L("<tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbDeductCostIssuesWithoutQtyFromReceipts);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.rcchbDeductCostIssuesWithoutQtyFromReceipts);
            @__parser.AddParsedSubObject(@__L("</td></tr>"));
            @__parser.AddParsedSubObject(this.rctrCreateCostOffSet);
            @__parser.AddParsedSubObject(@__L("</table></td></tr></table></td><td><table cellpadding=\"0\" cellspacing=\"0\"><tr><td align=\"left\"><table style=\"width:280px\"><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbPrintItemsWithTransactions);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcchbPrintItemsWithTransactions);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbIncludeItemsWithZeroOnhand);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcchbIncludeItemsWithZeroOnhand);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbPrintReturns);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcchbPrintReturns);
            @__parser.AddParsedSubObject(@__L("</td></tr>"));
            @__parser.AddParsedSubObject(this.rctrFXCost);
            @__parser.AddParsedSubObject(@__L("</table></td></tr></table></td></tr>"));
            @__parser.AddParsedSubObject(this.rctrPurchaseAccount);
            @__parser.AddParsedSubObject(@__L("</table><br />"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            @__parser.AddParsedSubObject(this.LangBag);
            this.UpdPanFilter = new System.Web.UI.UpdatePanel();
            this.UpdPanFilter.TemplateControl = this;
            this.UpdPanFilter.ID = "UpdPanFilter";
            this.UpdPanFilter.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.UpdPanFilter.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlUpdPanFilter));
            @__parser.AddParsedSubObject(this.UpdPanFilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_reports_freecostwarehousereport_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/Inventory/InventoryFilter.master";
            @__ctrl.Title = "Free Cost Warehouse Report";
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
