namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/Reports/InventoryProfitabilityReport.aspx, built from its markup: in the
    /// first custom tab of the inventory filter master page, the language bag, an update panel with the warehouse row,
    /// the date range, the costing type list (the CostingType names, in the order the code-behind's language resources
    /// follow) and the branch options table, then the project filter.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_reports_inventoryprofitabilityreport_aspx : global::NPTemelSet_Inventory_Reports_InventoryProfitabilityReport, System.Web.IHttpHandler {
        
        private static readonly string[] @__costingTypes = new string[] {
            "WeightedAverage", "MovingAverage", "FIFOCost", "LIFOCost", "LastReceiptNetPrice", "LastReceiptGrossPrice",
            "PurchasePrice", "SalesPrice1", "SalesPrice2", "SalesPrice3", "SalesPrice4", "SalesPrInclVat1", "SalesPrInclVat2",
            "SalesPrInclVat3", "SalesPrInclVat4", "FXPurchasePrice", "FXSalesPrice", "OnHandAmount", "MonthlyWeightedAvg",
            "LastReceiptPrice" };
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_reports_inventoryprofitabilityreport_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Reports/InventoryProfitabilityReport.aspx";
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
        
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__CheckBox(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }
        
        private static System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string align, string style, System.Web.UI.Control content) {
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            if (align != null)
                @__cell.Align = align;
            if (style != null)
                @__cell.Attributes["style"] = style;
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
        private void @__BuildControlupMain(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbWarehouseCode = this.@__Label("rclbWarehouseCode", "WarehouseCode", "Depo Kodu");
            this.rcneWarehouseCode = new global::Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneWarehouseCode.TemplateControl = this;
            this.rcneWarehouseCode.ApplyStyleSheetSkin(this);
            this.rcneWarehouseCode.ID = "rcneWarehouseCode";
            this.rcneWarehouseCode.UIPOPKey = "WarehouseCode";
            this.rcneWarehouseCode.Width = System.Web.UI.WebControls.Unit.Pixel(50);
            this.rctrWarehouseCode = @__Row("rctrWarehouseCode", "WarehouseCode", @__Cell("left", "width: 100px", this.rclbWarehouseCode),
                @__Cell("left", "width: 150px", this.rcneWarehouseCode), @__Cell(null, null, null));
            this.rclbDateInterval = this.@__Label("rclbDateInterval", "DateLowerBound", "Tarih Aralığı");
            this.rcdcDateLowerBound = this.@__Date("rcdcDateLowerBound", "DateLowerBound");
            this.rcdcDateUpperBound = this.@__Date("rcdcDateUpperBound", "DateUpperBound");
            this.rclbCostingType = this.@__Label("rclbCostingType", "CostingType", "_CostingType");
            this.rccbCostingType = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbCostingType.TemplateControl = this;
            this.rccbCostingType.ApplyStyleSheetSkin(this);
            this.rccbCostingType.ID = "rccbCostingType";
            this.rccbCostingType.UIPOPKey = "CostingType";
            this.rccbCostingType.AutoPostBack = true;
            this.rccbCostingType.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            foreach (string @__type in @__costingTypes)
                this.rccbCostingType.Items.Add(new System.Web.UI.WebControls.ListItem(@__type, @__type));
            this.rccbCostingType.SelectedIndexChanged += new System.EventHandler(this.rccbCostingType_SelectedIndexChanged);
            
            this.rclbIncludeBranches = this.@__Label("rclbIncludeBranches", "IncludeBranches", "Şubeler Dahil Edilsin");
            this.rcchbIncludeBranches = this.@__CheckBox("rcchbIncludeBranches", "IncludeBranches");
            this.rcchbIncludeBranches.AutoPostBack = true;
            this.rcchbIncludeBranches.CheckedChanged += new System.EventHandler(this.rcchbIncludeBranches_CheckedChanged);
            this.rctrIncludeBranches = @__Row("rctrIncludeBranches", "IncludeBranches", @__Cell("left", null, this.rclbIncludeBranches), @__Cell("right", null, this.rcchbIncludeBranches));
            this.rclbExcludeIssueTransferTransBetweenBranches = this.@__Label("rclbExcludeIssueTransferTransBetweenBranches", "ExcludeIssueTransferTransBetweenBranches", "Çıkış Şubeler Arası Transfer Hareketleri Dahil Edilmesin");
            this.rcchbExcludeIssueTransferTransBetweenBranches = this.@__CheckBox("rcchbExcludeIssueTransferTransBetweenBranches", "ExcludeIssueTransferTransBetweenBranches");
            this.rctrExcludeIssueTransferTransBetweenBranches = @__Row("rctrExcludeIssueTransferTransBetweenBranches", "ExcludeIssueTransferTransBetweenBranches",
                @__Cell("left", null, this.rclbExcludeIssueTransferTransBetweenBranches), @__Cell("right", null, this.rcchbExcludeIssueTransferTransBetweenBranches));
            this.rclbValuesAsCompanyFXType = this.@__Label("rclbValuesAsCompanyFXType", "ValuesAsCompanyFXType", "Tutarlar Firma Döviz Tipine Göre Basılsın");
            this.rcchbValuesAsCompanyFXType = this.@__CheckBox("rcchbValuesAsCompanyFXType", "ValuesAsCompanyFXType");
            this.rctrValuesAsCompanyFXType = @__Row("rctrValuesAsCompanyFXType", "ValuesAsCompanyFXType", @__Cell("left", null, this.rclbValuesAsCompanyFXType), @__Cell("right", null, this.rcchbValuesAsCompanyFXType));
            this.tblIncludeBranches = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblIncludeBranches.ID = "tblIncludeBranches";
            this.tblIncludeBranches.Attributes["style"] = "width: 350px";
            this.tblIncludeBranches.Rows.Add(this.rctrIncludeBranches);
            this.tblIncludeBranches.Rows.Add(this.rctrExcludeIssueTransferTransBetweenBranches);
            this.tblIncludeBranches.Rows.Add(this.rctrValuesAsCompanyFXType);
            System.Web.UI.HtmlControls.HtmlTableCell @__branchCell = @__Cell("left", null, this.tblIncludeBranches);
            @__branchCell.ColSpan = 3;
            this.rctrWarehouseBranch = @__Row("rctrWarehouseBranch", "ValuesAsCompanyFXType", @__branchCell);
            
            // The inner table of the first row holds the warehouse, date and costing rows.
            System.Web.UI.HtmlControls.HtmlTableCell @__filterCell = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__inner = ((System.Web.UI.IParserAccessor)(@__filterCell));
            @__inner.AddParsedSubObject(@__L("<table style=\"width: 100%\">"));
            @__inner.AddParsedSubObject(this.rctrWarehouseCode);
            @__inner.AddParsedSubObject(@__L("<tr><td align=\"left\" style=\"width: 100px\">"));
            @__inner.AddParsedSubObject(this.rclbDateInterval);
            @__inner.AddParsedSubObject(@__L("</td><td align=\"left\" style=\"width: 150px\">"));
            @__inner.AddParsedSubObject(this.rcdcDateLowerBound);
            @__inner.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__inner.AddParsedSubObject(this.rcdcDateUpperBound);
            @__inner.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\" valign=\"top\">"));
            @__inner.AddParsedSubObject(this.rclbCostingType);
            @__inner.AddParsedSubObject(@__L("</td><td align=\"left\" valign=\"top\">"));
            @__inner.AddParsedSubObject(this.rccbCostingType);
            @__inner.AddParsedSubObject(@__L("</td></tr></table>"));
            System.Web.UI.HtmlControls.HtmlTableRow @__filterRow = new System.Web.UI.HtmlControls.HtmlTableRow();
            @__filterRow.Cells.Add(@__filterCell);
            this.tblFilter = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblFilter.ID = "tblFilter";
            this.tblFilter.Attributes["style"] = "width: 100%";
            this.tblFilter.CellPadding = 0;
            this.tblFilter.CellSpacing = 0;
            this.tblFilter.Rows.Add(@__filterRow);
            this.tblFilter.Rows.Add(this.rctrWarehouseBranch);
            @__parser.AddParsedSubObject(this.tblFilter);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            this.upMain = new System.Web.UI.UpdatePanel();
            this.upMain.TemplateControl = this;
            this.upMain.ID = "upMain";
            this.upMain.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.upMain.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlupMain));
            global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__proj = new global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
            this.ProjFilterBlock = @__proj;
            @__proj.InitializeAsUserControl(this.Page);
            @__proj.ID = "ProjFilterBlock";
            
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(this.upMain);
            @__parser.AddParsedSubObject(@__L("<br />"));
            @__parser.AddParsedSubObject(@__proj);
            @__parser.AddParsedSubObject(@__L("<br />"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_reports_inventoryprofitabilityreport_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/Inventory/InventoryFilter.master";
            @__ctrl.Title = "Inventory Profitability Report Page";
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
