namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/B2B/Reports/InventoryMaster.aspx, built from its markup: on the Filtering master,
    /// cphCustom1 holds the language bag and the table of item code, manufacturer code, the customer / inventory /
    /// purchase-sale filter and the balance status list (All, Exist, NotExist); the other custom areas are empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_reports_inventorymaster_aspx : global::NPTemelSet_B2B_Reports_InventoryMaster, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_reports_inventorymaster_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Reports/InventoryMaster.aspx";
        }

        private global::Dorlevel.WEB.UI.RCLabel __BuildLabel(string id, string text, string popKey)
        {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            if (text != null)
                @__ctrl.Text = text;
            @__ctrl.UIPOPKey = popKey;
            return @__ctrl;
        }

        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildTextEdit(string id, string popKey)
        {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = id;
            @__ctrl.UIPOPKey = popKey;
            @__ctrl.Width = global::System.Web.UI.WebControls.Unit.Pixel(140);
            return @__ctrl;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableRow __BuildRow(string align, params global::System.Web.UI.HtmlControls.HtmlTableCell[] cells)
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            if (align != null)
                @__row.Align = align;
            foreach (global::System.Web.UI.HtmlControls.HtmlTableCell @__c in cells)
                @__row.Cells.Add(@__c);
            return @__row;
        }

        private static global::System.Web.UI.HtmlControls.HtmlTableCell __BuildCell(int colSpan, global::System.Web.UI.Control content)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            if (colSpan > 0)
                @__cell.ColSpan = colSpan;
            if (content != null)
                @__cell.Controls.Add(content);
            return @__cell;
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.rcLangBag = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.rcLangBag.TemplateControl = this;
            this.rcLangBag.ID = "rcLangBag";
            @__parser.AddParsedSubObject(this.rcLangBag);
            this.rclblItemCode = this.__BuildLabel("rclblItemCode", "Stok Kodu", "ItemCode");
            this.rctxtItemCode = this.__BuildTextEdit("rctxtItemCode", "ItemCode");
            this.rclblManufacturerCode = this.__BuildLabel("rclblManufacturerCode", "Stok Kodu", "ManufacturerCode");
            this.rctxtManufacturerCode = this.__BuildTextEdit("rctxtManufacturerCode", "ManufacturerCode");
            this.CustInvPurchSale = new global::ASP.nusercontrols_nptemelset_b2b_reports_b2bbasecustinvpurchsale_ascx();
            this.CustInvPurchSale.InitializeAsUserControl(this.Page);
            this.CustInvPurchSale.ID = "CustInvPurchSale";
            this.rclblBakiye = this.__BuildLabel("rclblBakiye", null, "BalanceStatus");
            this.rccomboBalanceStatus = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccomboBalanceStatus.ApplyStyleSheetSkin(this.Page);
            this.rccomboBalanceStatus.ID = "rccomboBalanceStatus";
            this.rccomboBalanceStatus.UIPOPKey = "BalanceStatus";
            this.rccomboBalanceStatus.Width = global::System.Web.UI.WebControls.Unit.Pixel(148);
            global::System.Web.UI.WebControls.ListItem @__all = new global::System.Web.UI.WebControls.ListItem("", "All");
            @__all.Selected = true;
            this.rccomboBalanceStatus.Items.Add(@__all);
            this.rccomboBalanceStatus.Items.Add(new global::System.Web.UI.WebControls.ListItem("", "Exist"));
            this.rccomboBalanceStatus.Items.Add(new global::System.Web.UI.WebControls.ListItem("", "NotExist"));
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Rows.Add(__BuildRow("left", __BuildCell(0, this.rclblItemCode), __BuildCell(2, this.rctxtItemCode)));
            @__table.Rows.Add(__BuildRow("left", __BuildCell(0, this.rclblManufacturerCode), __BuildCell(2, this.rctxtManufacturerCode)));
            @__table.Rows.Add(__BuildRow(null, __BuildCell(3, this.CustInvPurchSale)));
            @__table.Rows.Add(__BuildRow("left", __BuildCell(0, this.rclblBakiye), __BuildCell(0, this.rccomboBalanceStatus), __BuildCell(0, null)));
            @__parser.AddParsedSubObject(@__table);
        }

        private void __BuildControlEmptyContent(global::System.Web.UI.Control @__ctrl)
        {
        }

        private void __BuildControlTree(nptemelset_b2b_reports_inventorymaster_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Filtering.master";
            @__ctrl.Title = "Untitled Page";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("cphCustom1", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("cphCustom2", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom3", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom4", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
            this.AddContentTemplate("cphCustom5", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlEmptyContent)));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.Request.ValidateInput();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
