namespace ASP
{
    /// <summary>
    /// Compiled page for ~/NPTemelSet/B2B/Order/ShowItemInfo.aspx (the item detail window that B2BContainerPage
    /// opens), built from its markup: on the Header master, the plain-background style in hch and, in hcc, the form
    /// with the scrolling single item detail and the close button. The code-behind class comes from
    /// 153_part/src/VeltanexShowItemInfo.aspx.cs, which declares only ucSingleItem, so the other controls' fields
    /// stand here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_order_showiteminfo_aspx : global::ShowItemInfo, global::System.Web.IHttpHandler
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm formH;
        protected global::System.Web.UI.WebControls.Panel pnlItem;
        protected global::System.Web.UI.WebControls.Button btnClose;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_order_showiteminfo_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Order/ShowItemInfo.aspx";
        }

        private void __BuildControlContent1(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        body\r\n        {\r\n            background-image: none !important;\r\n            background-color: #fff !important;\r\n        }\r\n    </style>\r\n"));
        }

        private void __BuildControlContent2(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.formH = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.formH.ID = "formH";
            this.formH.Attributes["style"] = "margin: 0;";
            global::System.Web.UI.IParserAccessor @__form = ((global::System.Web.UI.IParserAccessor)(this.formH));
            this.pnlItem = new global::System.Web.UI.WebControls.Panel();
            this.pnlItem.ApplyStyleSheetSkin(this.Page);
            this.pnlItem.ID = "pnlItem";
            this.pnlItem.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            this.pnlItem.Height = global::System.Web.UI.WebControls.Unit.Pixel(450);
            this.pnlItem.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            global::System.Web.UI.IParserAccessor @__panel = ((global::System.Web.UI.IParserAccessor)(this.pnlItem));
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <table style=\"margin-left: 5%; margin-right: 5%\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx @__item = new global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx();
            this.ucSingleItem = @__item;
            @__item.InitializeAsUserControl(this.Page);
            @__item.ID = "ucSingleItem";
            @__item.ShowImage = true;
            @__panel.AddParsedSubObject(@__item);
            @__panel.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            @__form.AddParsedSubObject(this.pnlItem);
            @__form.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        <center>\r\n            "));
            this.btnClose = new global::System.Web.UI.WebControls.Button();
            this.btnClose.ApplyStyleSheetSkin(this.Page);
            this.btnClose.ID = "btnClose";
            this.btnClose.Text = "Kapat";
            this.btnClose.OnClientClick = "javascript:window.close();return false;";
            @__form.AddParsedSubObject(this.btnClose);
            @__form.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </center>\r\n    </div>\r\n    "));
            @__parser.AddParsedSubObject(this.formH);
        }

        private void __BuildControlTree(nptemelset_b2b_order_showiteminfo_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.Title = "Stok Detayı";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("hch", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            this.AddContentTemplate("hcc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent2)));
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
