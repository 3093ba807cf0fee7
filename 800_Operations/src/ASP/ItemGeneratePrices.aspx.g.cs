namespace ASP {
    
    
    /// <summary>
    /// The compiled class of ~/NPTemelSet/Inventory/Operations/ItemGeneratePrices.aspx, built from its markup: the
    /// language bag and, in an update panel, the page part viewer with the item filter view (item, group and five
    /// codes, variant rows) and the price generation view (price type, the include options, the purchase price to
    /// update), above the button that generates the prices. The markup's three RCHtmlTableRow tags lack runat but
    /// carry IDs the code-behind declares, so they are built as server rows; the viewer's DisplayMode
    /// "VerticalBottomSlice" names no member of PagePartViewerDisplayMode and is left out.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_inventory_operations_itemgenerateprices_aspx : global::NPTemelSet_Inventory_ItemGeneratePrices, global::System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_inventory_operations_itemgenerateprices_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Inventory/Operations/ItemGeneratePrices.aspx";
        }
        
        private static global::System.Web.UI.LiteralControl @__L(string text) {
            return new global::System.Web.UI.LiteralControl(text);
        }
        
        private T @__Editor<T>(T ctrl, string id, string popKey) where T : global::System.Web.UI.WebControls.WebControl, global::Dorlevel.Core.UI.INECOPOPUIImplementation {
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = id;
            ctrl.UIPOPKey = popKey;
            return ctrl;
        }
        
        private global::Dorlevel.WEB.UI.RCLabel @__Label(string id, string text, string popKey) {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = this.@__Editor(new global::Dorlevel.WEB.UI.RCLabel(), id, popKey);
            @__ctrl.Text = text;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__Check(string id, string text, string popKey, bool isChecked) {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), id, popKey);
            @__ctrl.Text = text;
            if (isChecked)
                @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__Radio(string id, string popKey, params string[] textsAndValues) {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList(), id, popKey);
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(350);
            for (int i = 0; i < textsAndValues.Length; i += 2) {
                global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem(textsAndValues[i], textsAndValues[i + 1]);
                // The first item of each list is the selected one in the markup.
                @__item.Selected = i == 0;
                @__ctrl.Items.Add(@__item);
            }
            return @__ctrl;
        }
        
        private static global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(string style, global::System.Web.UI.Control content) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__cell.Align = "left";
            if (style != null)
                ((global::System.Web.UI.IAttributeAccessor)(@__cell)).SetAttribute("style", style);
            ((global::System.Web.UI.IParserAccessor)(@__cell)).AddParsedSubObject(content);
            return @__cell;
        }
        
        /// <summary>A "label | editor" row of the server table tblStokGrp, or its RCHtmlTableRow when one is given.</summary>
        private static global::System.Web.UI.HtmlControls.HtmlTableRow @__Row(global::System.Web.UI.HtmlControls.HtmlTableRow row, string labelStyle, global::System.Web.UI.Control label, global::System.Web.UI.Control editor) {
            row.Cells.Add(@__Cell(labelStyle, label));
            row.Cells.Add(@__Cell(null, editor));
            return row;
        }
        
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ServerRow(string id, string popKey) {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__row = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            @__row.TemplateControl = this;
            @__row.ID = id;
            @__row.UIPOPKey = popKey;
            return @__row;
        }
        
        /// <summary>A "check box | label" row of plain markup in the price generation view.</summary>
        private static void @__CheckRow(global::System.Web.UI.IParserAccessor @__parser, global::System.Web.UI.Control check, global::System.Web.UI.Control label) {
            @__parser.AddParsedSubObject(@__L("<tr><td align=\"left\" style=\"width: 17px; height: 22px\">"));
            @__parser.AddParsedSubObject(check);
            @__parser.AddParsedSubObject(@__L("</td><td align=\"left\">"));
            @__parser.AddParsedSubObject(label);
            @__parser.AddParsedSubObject(@__L("</td></tr>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlCommonFilter(global::System.Web.UI.Control @__ctrl) {
            this.rclbItemCode = this.@__Label("rclbItemCode", "Stok kodu", "ItemCode");
            this.rcteItemCode = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteItemCode", "ItemCode");
            this.rclbGrpCode = this.@__Label("rclbGrpCode", "Grup kodu", "GroupCode");
            this.rcteGrpCode = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteGrpCode", "GroupCode");
            this.rclbCode1 = this.@__Label("rclbCode1", "Kod 1", "Code1");
            this.rcteCode1 = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteCode1", "Code1");
            this.rclbCode2 = this.@__Label("rclbCode2", "Kod 2", "Code2");
            this.rcteCode2 = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteCode2", "Code2");
            this.rclbCode3 = this.@__Label("rclbCode3", "Kod 3", "Code3");
            this.rcteCode3 = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteCode3", "Code3");
            this.rclbCode4 = this.@__Label("rclbCode4", "Kod 4", "Code4");
            this.rcteCode4 = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteCode4", "Code4");
            this.rclbCode5 = this.@__Label("rclbCode5", "Kod 5", "Code5");
            this.rcteCode5 = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteCode5", "Code5");
            this.rclbListVariants = this.@__Label("rclbListVariants", "Sadece esnek yapılandırmalı stoklar listelensin", "ListJustVariantItems");
            this.rcchbListVariants = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCCheckBox(), "rcchbListVariants", "ListJustVariantItems");
            this.rcTrListJustVariantItems = this.@__ServerRow("rcTrListJustVariantItems", "ListJustVariantItems");
            this.rclbVariantCode = this.@__Label("rclbVariantCode", "Yapılandırma kodu", "VariantCode");
            this.rcteVariantCode = this.@__Editor(new global::Dorlevel.WEB.UI.Editors.RCTextEdit(), "rcteVariantCode", "VariantCode");
            this.rcTrVariantCode = this.@__ServerRow("rcTrVariantCode", "VariantCode");
            
            this.tblStokGrp = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblStokGrp.ID = "tblStokGrp";
            ((global::System.Web.UI.IAttributeAccessor)(this.tblStokGrp)).SetAttribute("style", "width: 100%");
            this.tblStokGrp.Rows.Add(@__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), "width: 120px", this.rclbItemCode, this.rcteItemCode));
            this.tblStokGrp.Rows.Add(@__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), null, this.rclbGrpCode, this.rcteGrpCode));
            this.tblStokGrp.Rows.Add(@__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), null, this.rclbCode1, this.rcteCode1));
            this.tblStokGrp.Rows.Add(@__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), null, this.rclbCode2, this.rcteCode2));
            this.tblStokGrp.Rows.Add(@__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), null, this.rclbCode3, this.rcteCode3));
            this.tblStokGrp.Rows.Add(@__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), null, this.rclbCode4, this.rcteCode4));
            this.tblStokGrp.Rows.Add(@__Row(new global::System.Web.UI.HtmlControls.HtmlTableRow(), null, this.rclbCode5, this.rcteCode5));
            this.tblStokGrp.Rows.Add(@__Row(this.rcTrListJustVariantItems, null, this.rclbListVariants, this.rcchbListVariants));
            this.tblStokGrp.Rows.Add(@__Row(this.rcTrVariantCode, null, this.rclbVariantCode, this.rcteVariantCode));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.tblStokGrp);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlGenPriceFilter(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rcLblPriceType = this.@__Label("rcLblPriceType", "_ Price Type", "PriceTypeList");
            ((global::System.Web.UI.IParserAccessor)(this.rcLblPriceType)).AddParsedSubObject(@__L("\r\n                                                                &nbsp;\r\n                                                            "));
            this.rcrblPriceType = this.@__Radio("rcrblPriceType", "PriceTypeList",
                "_Last Purchase Price", "LastPurPrice", "_Max. Purchase Price", "MaxPurPrice", "_Last Purchase&Date", "LastPurAndDate");
            this.rcrblPriceType.SelectedIndexChanged += new global::System.EventHandler(this.rcrblPriceType_SelectedIndexChanged);
            this.rcchbIncludeSegment = this.@__Check("rcchbIncludeSegment", "_ Include Segment", "IncludeSegment", false);
            this.rclbIncludeSegment = this.@__Label("rclbIncludeSegment", "_ Include Segment", "IncludeSegment");
            this.rcchbIncludeWHTransfer = this.@__Check("rcchbIncludeWHTransfer", "_ Include WH Transfer", "IncludeWHTransfer", false);
            this.rclbIncludeWHTransfer = this.@__Label("rclbIncludeWHTransfer", "_ Include WH Transfer", "IncludeWHTransfer");
            this.rctrIncludeWHTransfer = this.@__ServerRow("rctrIncludeWHTransfer", "IncludeWHTransfer");
            global::System.Web.UI.HtmlControls.HtmlTableCell @__whCell = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__whCell.ColSpan = 3;
            @__whCell.Align = "left";
            global::System.Web.UI.IParserAccessor @__wh = ((global::System.Web.UI.IParserAccessor)(@__whCell));
            @__wh.AddParsedSubObject(@__L("<table>"));
            @__CheckRow(@__wh, this.rcchbIncludeWHTransfer, this.rclbIncludeWHTransfer);
            @__wh.AddParsedSubObject(@__L("</table>"));
            this.rctrIncludeWHTransfer.Cells.Add(@__whCell);
            this.rcchbIncludeWayBills = this.@__Check("rcchbIncludeWayBills", "_ Include WayBills", "IncludeWayBills", true);
            this.rclbIncludeWayBills = this.@__Label("rclbIncludeWayBills", "_ Include WayBills", "IncludeWayBills");
            this.rcchbIncludeReturns = this.@__Check("rcchbIncludeReturns", "_ Include Returns", "IncludeReturns", true);
            this.rclbIncludeReturns = this.@__Label("rclbIncludeReturns", "_ Include Returns", "IncludeReturns");
            this.rcchbIncludeOpeningTrans = this.@__Check("rcchbIncludeOpeningTrans", "_ Include Opening Transactions", "IncludeOpeningTrans", true);
            this.rclbIncludeOpeningTrans = this.@__Label("rclbIncludeOpeningTrans", "_ Include Opening Transactions", "IncludeOpeningTrans");
            this.rcchbUpdPurcPrice = this.@__Check("rcchbUpdPurcPrice", "_ Update Purchase Prices", "UpdatePurcPrices", false);
            this.rcchbUpdPurcPrice.AutoPostBack = true;
            this.rcchbUpdPurcPrice.CheckedChanged += new global::System.EventHandler(this.rcchbUpdPurcPrice_CheckedChanged);
            this.rclbUpdPurcPrice = this.@__Label("rclbUpdPurcPrice", "_ Update Purchase Prices", "UpdatePurcPrices");
            this.rcrblPurchasePriceType = this.@__Radio("rcrblPurchasePriceType", "PurcPriceTypeList",
                "_1. Purchase Price", "FirstPurPrice", "_2. Purchase Price", "SecPurPrice", "_3. Purchase Price", "ThirdPurPrice", "_4. Purchase Price", "FourthPurPrice");
            
            @__parser.AddParsedSubObject(@__L("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\"><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcLblPriceType);
            @__parser.AddParsedSubObject(this.rcrblPriceType);
            @__parser.AddParsedSubObject(@__L("</td></tr><tr><td align=\"left\"><table>"));
            @__CheckRow(@__parser, this.rcchbIncludeSegment, this.rclbIncludeSegment);
            @__parser.AddParsedSubObject(this.rctrIncludeWHTransfer);
            @__CheckRow(@__parser, this.rcchbIncludeWayBills, this.rclbIncludeWayBills);
            @__CheckRow(@__parser, this.rcchbIncludeReturns, this.rclbIncludeReturns);
            @__CheckRow(@__parser, this.rcchbIncludeOpeningTrans, this.rclbIncludeOpeningTrans);
            @__CheckRow(@__parser, this.rcchbUpdPurcPrice, this.rclbUpdPurcPrice);
            @__parser.AddParsedSubObject(@__L("</table></td></tr><tr><td align=\"left\">"));
            @__parser.AddParsedSubObject(this.rcrblPurchasePriceType);
            @__parser.AddParsedSubObject(@__L("</td></tr></table>"));
        }
        
        private global::Dorlevel.WEB.UI.Container.RCPagePartView @__View(string id, global::Dorlevel.WEB.UI.Common.DGroup group) {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__view = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            @__view.ID = id;
            ((global::System.Web.UI.IParserAccessor)(@__view)).AddParsedSubObject(group);
            return @__view;
        }
        
        private global::Dorlevel.WEB.UI.Common.DGroup @__Group(string id, global::System.Web.UI.BuildTemplateMethod inner) {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = id;
            @__ctrl.InnerPanel.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(inner);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlupdGenPrice(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rcdgInvCommonFilter = this.@__Group("rcdgInvCommonFilter", this.@__BuildControlCommonFilter);
            this.pv1 = this.@__View("pv1", this.rcdgInvCommonFilter);
            this.rcdgInvGenPriceFilter = this.@__Group("rcdgInvGenPriceFilter", this.@__BuildControlGenPriceFilter);
            this.pv2 = this.@__View("pv2", this.rcdgInvGenPriceFilter);
            this.ppv = new global::Dorlevel.WEB.UI.Container.RCPagePartViewer();
            this.ppv.TemplateControl = this;
            this.ppv.ApplyStyleSheetSkin(this);
            this.ppv.ID = "ppv";
            this.ppv.TabbedButtonsPanelWidth = global::System.Web.UI.WebControls.Unit.Pixel(200);
            this.ppv.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            this.ppv.ActivePagePartViewID = "pv1";
            ((global::System.Web.UI.IParserAccessor)(this.ppv.PagePartViews)).AddParsedSubObject(this.pv1);
            ((global::System.Web.UI.IParserAccessor)(this.ppv.PagePartViews)).AddParsedSubObject(this.pv2);
            this.btnOK = new global::Infragistics.WebUI.WebDataInput.WebImageButton();
            this.btnOK.TemplateControl = this;
            this.btnOK.ApplyStyleSheetSkin(this);
            this.btnOK.ID = "btnOK";
            this.btnOK.Text = "Fiyat Oluştur";
            this.btnOK.CausesValidation = true;
            this.btnOK.Click += new global::Infragistics.WebUI.WebDataInput.ClickHandler(this.btnOK_Click);
            @__parser.AddParsedSubObject(@__L("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td align=\"left\" valign=\"top\">"));
            @__parser.AddParsedSubObject(this.ppv);
            @__parser.AddParsedSubObject(@__L("<table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td align=\"center\">"));
            @__parser.AddParsedSubObject(this.btnOK);
            @__parser.AddParsedSubObject(@__L("</td></tr></table></td></tr></table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlmainContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.langBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBag.TemplateControl = this;
            this.langBag.ID = "langBag";
            this.updGenPrice = new global::System.Web.UI.UpdatePanel();
            this.updGenPrice.TemplateControl = this;
            this.updGenPrice.ID = "updGenPrice";
            this.updGenPrice.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.updGenPrice.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlupdGenPrice));
            @__parser.AddParsedSubObject(this.langBag);
            @__parser.AddParsedSubObject(this.updGenPrice);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_inventory_operations_itemgenerateprices_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlmainContent)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
