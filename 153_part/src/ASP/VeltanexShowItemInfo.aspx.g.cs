namespace ASP {
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.WebForms.Core.B2B.Common;
    
    
    /// <summary>
    /// The compiled class of ~/Customization/Veltanex/B2B/VeltanexShowItemInfo.aspx, built from its markup: the page
    /// style in the header master's head; the form with the item detail control and its book fields, and the close
    /// button. The markup's ImageSize "PageH" is no ItemImageSize member, so the control keeps its default. The
    /// code-behind (shared with ~/NPTemelSet/B2B/Order/ShowItemInfo.aspx) declares only ucSingleItem, so the other
    /// controls' fields stand here.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_veltanex_b2b_veltanexshowiteminfo_aspx : global::ShowItemInfo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        protected HtmlForm formH;
        protected Panel pnlItem;
        protected Button btnClose;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_veltanex_b2b_veltanexshowiteminfo_aspx() {
            this.AppRelativeVirtualPath = "~/Customization/Veltanex/B2B/VeltanexShowItemInfo.aspx";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHead(Control @__ctrl) {
            ((IParserAccessor)(@__ctrl)).AddParsedSubObject(new LiteralControl("\r\n    <style type=\"text/css\">\r\n        body\r\n        {\r\n            background-image: none !important;\r\n            background-color: #fff !important;\r\n        }\r\n    </style>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static DataParam @__BuildParam(string caption, string field) {
            DataParam @__param = new DataParam();
            @__param.CaptionStyle.Font.Bold = true;
            @__param.Caption = caption;
            @__param.DataField = field;
            return @__param;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static NumberDataParam @__BuildNumberParam(byte decimals, string caption, string field) {
            NumberDataParam @__param = new NumberDataParam();
            @__param.Decimal = decimals;
            @__param.Caption = caption;
            @__param.DataField = field;
            @__param.ValueStyle.HorizontalAlign = HorizontalAlign.Center;
            return @__param;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static List<DataParam> @__BuildParams() {
            List<DataParam> @__params = new List<DataParam>();
            @__params.Add(@__BuildParam("Yayın Evi:", "KOD1_ISIM"));
            @__params.Add(@__BuildParam("Dizi:", "KOD2_ISIM"));
            @__params.Add(@__BuildParam("Stok Kodu:", "STOK_KODU"));
            @__params.Add(@__BuildParam("Stok Adı:", "STOK_ADI"));
            @__params.Add(@__BuildParam("Yazar:", "INGISIM"));
            @__params.Add(@__BuildNumberParam(0, "Sayfa:", "KULL1N"));
            @__params.Add(@__BuildNumberParam(2, "Fiyat(TL):", "LISTEFIAT1"));
            @__params.Add(@__BuildParam("Stok Durumu:", "KOD4_ISIM"));
            DataParam @__date = new DataParam();
            @__date.DataField = "KULL6S";
            @__date.ValueStyle.HorizontalAlign = HorizontalAlign.Center;
            @__date.Caption = "Baskı Tarihi:";
            @__params.Add(@__date);
            return @__params;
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
            this.pnlItem.Height = new Unit(450, UnitType.Pixel);
            this.pnlItem.Width = new Unit(100, UnitType.Percentage);
            this.pnlItem.ScrollBars = ScrollBars.Auto;
            global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx @__uc = new global::ASP.nusercontrols_nptemelset_b2b_order_singleitemdetail_ascx();
            this.ucSingleItem = @__uc;
            @__uc.InitializeAsUserControl(this);
            @__uc.ID = "ucSingleItem";
            @__uc.ShowImage = true;
            @__uc.Params = @__BuildParams();
            IParserAccessor @__panel = ((IParserAccessor)(this.pnlItem));
            @__panel.AddParsedSubObject(new LiteralControl("\r\n        <table style=\"margin-left: 5%; margin-right: 5%\">\r\n            <tr>\r\n                <td>\r\n                    "));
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
        private void @__BuildControlTree(global::ASP.customization_veltanex_b2b_veltanexshowiteminfo_aspx @__ctrl) {
            @__ctrl.Title = "Stok Detayı";
            @__ctrl.MasterPageFile = "~/NMasterPages/Header.master";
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
