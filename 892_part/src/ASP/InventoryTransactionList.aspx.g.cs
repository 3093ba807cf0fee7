namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/Reports/InventoryTransactionList.aspx (the repo holds no markup:
    /// built from the code-behind's fields and the POP keys of its filter POPS, laid out as the sibling inventory date
    /// interval summary page). The first custom tab of the inventory filter master page holds the warehouse row, the
    /// date range, the type and excluded type ranges (the begin list's values in the order the code-behind's language
    /// resources follow; the other three lists are copied from it), the measure unit list and, in an update panel, the
    /// option rows; the second custom tab holds the project filter.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_reports_inventorytransactionlist_aspx : global::NPTemelSet_Inventory_Reports_InventoryTransactionList, System.Web.IHttpHandler {
        
        private static readonly string[] @__typeCodes = new string[] {
            "TransferFromOldYear", "A..", "InterWarehouseTransaction", "B..", "Product", "C..", "Miscellaneous", "D..", "Costing", "E..",
            "Consignment", "F..", "Producer", "G..", "Waybill", "H..", "CashInvoice", "I..", "PayableInvoice", "J..",
            "MiscCustomerInvoice", "K..", "Return", "L..", "DamageReturn", "M.." };
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_reports_inventorytransactionlist_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Reports/InventoryTransactionList.aspx";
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
        
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__TypeCombo(string id, string popKey) {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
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
            @__cell.Align = align;
            if (style != null)
                @__cell.Attributes["style"] = style;
            @__cell.Controls.Add(content);
            return @__cell;
        }
        
        private static global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__Row(string id, string popKey, System.Web.UI.HtmlControls.HtmlTableCell labelCell, System.Web.UI.HtmlControls.HtmlTableCell editorCell) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__row = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            @__row.ID = id;
            @__row.UIPOPKey = popKey;
            @__row.Cells.Add(labelCell);
            @__row.Cells.Add(editorCell);
            return @__row;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlUpdPanFilter(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.rclbIncludeBranches = this.@__Label("rclbIncludeBranches", "IncludeBranches", "Şubeler Dahil Edilsin");
            this.rcchbIncludeBranches = this.@__CheckBox("rcchbIncludeBranches", "IncludeBranches");
            this.rctrIncludeBranches = @__Row("rctrIncludeBranches", "IncludeBranches", @__Cell("left", "height:20px", this.rclbIncludeBranches), @__Cell("right", null, this.rcchbIncludeBranches));
            this.rclbListInventoryThatOnlyHaveTransaction = this.@__Label("rclbListInventoryThatOnlyHaveTransaction", "ListInventoryThatOnlyHaveTransaction", "Sadece Hareketi Olan Stoklar Listelensin");
            this.rcchbListInventoryThatOnlyHaveTransaction = this.@__CheckBox("rcchbListInventoryThatOnlyHaveTransaction", "ListInventoryThatOnlyHaveTransaction");
            this.rclbCalculateWithCostPrice = this.@__Label("rclbCalculateWithCostPrice", "CalculateWithCostPrice", "_CalculateWithCostPrice");
            this.rcchbCalculateWithCostPrice = this.@__CheckBox("rcchbCalculateWithCostPrice", "CalculateWithCostPrice");
            this.rclbValuesAsCompanyFXType = this.@__Label("rclbValuesAsCompanyFXType", "ValuesAsCompanyFXType", "Tutarlar Firma Döviz Tipine Göre Basılsın");
            this.rcchbValuesAsCompanyFXType = this.@__CheckBox("rcchbValuesAsCompanyFXType", "ValuesAsCompanyFXType");
            @__parser.AddParsedSubObject(@__L("<table id=\"tblIncludeBranches\" cellpadding=\"0\" cellspacing=\"0\" style=\"width: 280px\">"));
            @__parser.AddParsedSubObject(this.rctrIncludeBranches);
            @__parser.AddParsedSubObject(@__L("<tr><td align=\"left\" style=\"height:20px\">"));
            @__parser.AddParsedSubObject(this.rclbListInventoryThatOnlyHaveTransaction);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.rcchbListInventoryThatOnlyHaveTransaction);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\" style=\"height:20px\">"));
            @__parser.AddParsedSubObject(this.rclbCalculateWithCostPrice);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.rcchbCalculateWithCostPrice);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\" style=\"height:20px\">"));
            @__parser.AddParsedSubObject(this.rclbValuesAsCompanyFXType);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"right\">"));
            @__parser.AddParsedSubObject(this.rcchbValuesAsCompanyFXType);
            @__parser.AddParsedSubObject(@__L("</td></tr></table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.LangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag.TemplateControl = this;
            this.LangBag.ID = "LangBag";
            this.rclbWarehouseCode = this.@__Label("rclbWarehouseCode", "WarehouseCode", "Depo Kodu");
            this.rclbWarehouseCode.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            this.rcteWarehouseCode = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteWarehouseCode.TemplateControl = this;
            this.rcteWarehouseCode.ApplyStyleSheetSkin(this);
            this.rcteWarehouseCode.ID = "rcteWarehouseCode";
            this.rcteWarehouseCode.UIPOPKey = "WarehouseCode";
            this.rcteWarehouseCode.Width = System.Web.UI.WebControls.Unit.Pixel(130);
            this.rctrWarehouseCode = @__Row("rctrWarehouseCode", "WarehouseCode", @__Cell("left", "width: 150px", this.rclbWarehouseCode), @__Cell("left", "width: 100%", this.rcteWarehouseCode));
            this.rclbDateInterval = this.@__Label("rclbDateInterval", "TraLowerDate", "Tarih Aralığı");
            this.rcdcTraLowerDate = this.@__Date("rcdcTraLowerDate", "TraLowerDate");
            this.rcdcTraUpperDate = this.@__Date("rcdcTraUpperDate", "TraUpperDate");
            this.rclbTypeInterval = this.@__Label("rclbTypeInterval", "IncludeBeginType", "Tip Aralığı");
            this.rccbBeginTypeCode = this.@__TypeCombo("rccbBeginTypeCode", "IncludeBeginType");
            for (int i = 0; i < @__typeCodes.Length; i += 2)
                this.rccbBeginTypeCode.Items.Add(new System.Web.UI.WebControls.ListItem(@__typeCodes[i + 1], @__typeCodes[i]));
            this.rccbEndTypeCode = this.@__TypeCombo("rccbEndTypeCode", "IncludeEndType");
            this.rclbTypeExcludeInterval = this.@__Label("rclbTypeExcludeInterval", "ExcludeBeginType", "Hariç Tip Aralığı");
            this.rccbExcBeginTypeCode = this.@__TypeCombo("rccbExcBeginTypeCode", "ExcludeBeginType");
            this.rccbExcEndTypeCode = this.@__TypeCombo("rccbExcEndTypeCode", "ExcludeEndType");
            this.rclbMeasurementUnit = this.@__Label("rclbMeasurementUnit", "MeasurementUnit", "[Ölçü Birimi]");
            this.rcrblMeasureUnit = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblMeasureUnit.TemplateControl = this;
            this.rcrblMeasureUnit.ApplyStyleSheetSkin(this);
            this.rcrblMeasureUnit.ID = "rcrblMeasureUnit";
            this.rcrblMeasureUnit.UIPOPKey = "MeasurementUnit";
            this.rcrblMeasureUnit.Width = System.Web.UI.WebControls.Unit.Pixel(285);
            this.rcrblMeasureUnit.RepeatColumns = 3;
            this.rcrblMeasureUnit.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("1", "Unit1"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("2", "Unit2"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("3", "Unit3"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("Birim Seçimi 1", "SelectedUnit1"));
            this.rcrblMeasureUnit.Items.Add(new System.Web.UI.WebControls.ListItem("Birim Seçimi 2", "SelectedUnit2"));
            this.UpdPanFilter = new System.Web.UI.UpdatePanel();
            this.UpdPanFilter.TemplateControl = this;
            this.UpdPanFilter.ID = "UpdPanFilter";
            this.UpdPanFilter.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.UpdPanFilter.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlUpdPanFilter));
            
            @__parser.AddParsedSubObject(this.LangBag);
            @__parser.AddParsedSubObject(@__L("<table id=\"tblW\" style=\"width: 100%\">"));
            @__parser.AddParsedSubObject(this.rctrWarehouseCode);
            @__parser.AddParsedSubObject(@__L("</table><table id=\"tblGeneralFilter\" style=\"width: 100%\"><tr><td align=\"left\" style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.rclbDateInterval);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" style=\"width: 150px\">"));
            @__parser.AddParsedSubObject(this.rcdcTraLowerDate);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcdcTraUpperDate);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbTypeInterval);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rccbBeginTypeCode);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rccbEndTypeCode);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbTypeExcludeInterval);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rccbExcBeginTypeCode);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rccbExcEndTypeCode);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rclbMeasurementUnit);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\" valign=\"top\" colspan=\"2\">"));
            @__parser.AddParsedSubObject(this.rcrblMeasureUnit);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td><br /></td></tr><tr><td align=\"left\" colspan=\"3\">"));
            @__parser.AddParsedSubObject(this.UpdPanFilter);
            @__parser.AddParsedSubObject(@__L("</td></tr></table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx @__proj = new global::ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx();
            this.ProjFilterBlock = @__proj;
            @__proj.InitializeAsUserControl(this.Page);
            @__proj.ID = "ProjFilterBlock";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__proj);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlEmptyContent(System.Web.UI.Control @__ctrl) {
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_inventory_reports_inventorytransactionlist_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/Inventory/InventoryFilter.master";
            @__ctrl.Title = "Inventory Transaction List";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom2_1", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            this.AddContentTemplate("cphCustom2_2", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent2));
            this.AddContentTemplate("cphCustom2_3", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlEmptyContent));
            this.AddContentTemplate("cphCustom2_4", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlEmptyContent));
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
