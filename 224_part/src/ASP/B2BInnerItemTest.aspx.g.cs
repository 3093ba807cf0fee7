namespace ASP
{
    using System.Web.UI;

    /// <summary>
    /// Compiled page for ~/NPTemelSet/B2BInnerItemTest.aspx, built from its markup: in the "InputFormCPH" content of
    /// InputForm.master, the item search, the grid and tile views of its results and the shopping cart.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2binneritemtest_aspx : global::NPTemelSet_B2BInnerItemTest, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2binneritemtest_aspx()
        {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2BInnerItemTest.aspx";
        }

        private static global::Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __SearchParam(string dataField)
        {
            global::Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__prm = new global::Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__prm.DataField = dataField;
            @__prm.ShowLookUp = false;
            return @__prm;
        }

        private void __BuildControlContent(Control @__ctrl)
        {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            this.ucInvSearch = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx();
            this.ucInvSearch.InitializeAsUserControl(this.Page);
            this.ucInvSearch.ID = "ucInvSearch";
            this.ucInvSearch.Params = new global::System.Collections.Generic.List<global::Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam>();
            this.ucInvSearch.Params.Add(__SearchParam("STOK_KODU"));
            this.ucInvSearch.Params.Add(__SearchParam("STOK_ADI"));
            this.ucInvSearch.Params.Add(__SearchParam("URETICI_KODU"));
            this.ucInvSearch.Params.Add(__SearchParam("STOK_DEPOKODU"));
            @__parser.AddParsedSubObject(this.ucInvSearch);
            @__parser.AddParsedSubObject(new LiteralControl("<br /><hr />"));

            this.ucGridSearchResults = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgrid_ascx();
            this.ucGridSearchResults.InitializeAsUserControl(this.Page);
            this.ucGridSearchResults.ID = "ucGridSearchResults";
            this.ucGridSearchResults.GridPageSize = 12;
            @__parser.AddParsedSubObject(this.ucGridSearchResults);
            @__parser.AddParsedSubObject(new LiteralControl("<br /><hr />"));

            this.ucCytaraSearchResults = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultscytara_ascx();
            this.ucCytaraSearchResults.InitializeAsUserControl(this.Page);
            this.ucCytaraSearchResults.ID = "ucCytaraSearchResults";
            this.ucCytaraSearchResults.ShowImage = true;
            this.ucCytaraSearchResults.CytaraPageSize = 12;
            this.ucCytaraSearchResults.ColumnCount = 3;
            @__parser.AddParsedSubObject(this.ucCytaraSearchResults);
            @__parser.AddParsedSubObject(new LiteralControl("<hr /><hr />"));

            this.ucShoppingcart = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx();
            this.ucShoppingcart.InitializeAsUserControl(this.Page);
            this.ucShoppingcart.ID = "ucShoppingcart";
            @__parser.AddParsedSubObject(this.ucShoppingcart);
        }

        private void __BuildControlTree(nptemelset_b2binneritemtest_aspx @__ctrl)
        {
            @__ctrl.MasterPageFile = "~/NMasterPages/InputForm.master";
            this.InitializeCulture();
            this.AddContentTemplate("InputFormCPH", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlContent)));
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
