namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Dorlevel/B2B/DorlevelProductDetail.aspx, built from its markup: the page
    /// style in the header master's head; the form with the item detail control (large image) and the close button.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_dorlevel_b2b_dorlevelproductdetail_aspx : global::DorlevelProductDetail, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_dorlevel_b2b_dorlevelproductdetail_aspx() {
            this.AppRelativeVirtualPath = "~/Customization/Dorlevel/B2B/DorlevelProductDetail.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHead(Control @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n\r\n    <style type=\"text/css\">\r\n        body\r\n        {\r\n            background-image: none !important;\r\n            background-color: #fff !important;\r\n        }\r\n    </style>\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBody(Control @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.formH = new HtmlForm();
            this.formH.ID = "formH";
            this.formH.Attributes["style"] = "margin: 0;";
            IParserAccessor @__form = ((IParserAccessor)(this.formH));
            this.pnlItem = new Panel();
            this.pnlItem.TemplateControl = this;
            this.pnlItem.ApplyStyleSheetSkin(this);
            this.pnlItem.ID = "pnlItem";
            this.pnlItem.ScrollBars = ScrollBars.Auto;
            this.pnlItem.Height = new Unit(450, UnitType.Pixel);
            this.pnlItem.Width = new Unit(100, UnitType.Percentage);
            global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx @__uc = new global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx();
            this.ucSingleItem = @__uc;
            @__uc.InitializeAsUserControl(this);
            @__uc.ID = "ucSingleItem";
            @__uc.ShowImage = true;
            @__uc.ImageSize = global::Dorlevel.WEB.WebForms.Core.B2B.Common.ItemImageSize.Large;
            IParserAccessor @__panel = ((IParserAccessor)(this.pnlItem));
            @__panel.AddParsedSubObject(new LiteralControl("\r\n        <table style=\"margin-left: 5%; margin-right: 5%; height: 100%\" width=\"85%\">\r\n            <tr valign=\"middle\">\r\n                <td>\r\n                    "));
            @__panel.AddParsedSubObject(@__uc);
            @__panel.AddParsedSubObject(new LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            this.btnClose = new Button();
            this.btnClose.TemplateControl = this;
            this.btnClose.ApplyStyleSheetSkin(this);
            this.btnClose.ID = "btnClose";
            this.btnClose.Text = "Kapat";
            this.btnClose.OnClientClick = "javascript:window.close();return false;";
            @__form.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__form.AddParsedSubObject(this.pnlItem);
            @__form.AddParsedSubObject(new LiteralControl("\r\n    <div>\r\n        <center>\r\n            "));
            @__form.AddParsedSubObject(this.btnClose);
            @__form.AddParsedSubObject(new LiteralControl("\r\n        </center>\r\n    </div>\r\n    "));
            @__parser.AddParsedSubObject(new LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(this.formH);
            @__parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_dorlevel_b2b_dorlevelproductdetail_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
            @__ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("hch", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlHead)));
            this.AddContentTemplate("hcc", new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControlBody)));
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
