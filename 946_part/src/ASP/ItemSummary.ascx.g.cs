namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Inventory/ItemSummary.ascx, built from its markup: the item's
    /// price and quantity info, currency transactions, price info, bill of materials and local warehouse balance, one
    /// under the other with a rule between them. The two controls without a compiled class of their own are loaded from
    /// their virtual paths.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_itemsummary_ascx : global::NUserControls_NPTemelSet_Inventory_ItemSummary
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_itemsummary_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemSummary.ascx";
        }

        private static T __UserControl<T>(T ctrl, global::System.Web.UI.Page page, string id) where T : global::System.Web.UI.UserControl
        {
            ctrl.InitializeAsUserControl(page);
            ctrl.ID = id;
            return ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_inventory_itemsummary_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.ItemPriceQuantityInfo = __UserControl(new global::ASP.nusercontrols_nptemelset_inventory_itempricequantityinfo_ascx(), this.Page, "ItemPriceQuantityInfo");
            this.ItemFXTransactions = (global::NUserControls_NPTemelSet_Inventory_ItemFXTransactions)this.LoadControl("~/NUserControls/NPTemelSet/Inventory/ItemFXTransactions.ascx");
            this.ItemFXTransactions.ID = "ItemFXTransactions";
            this.ItemPriceInfo = (global::NUserControls_NPTemelSet_Inventory_ItemPriceInfo)this.LoadControl("~/NUserControls/NPTemelSet/Inventory/ItemPriceInfo.ascx");
            this.ItemPriceInfo.ID = "ItemPriceInfo";
            this.ItemBOMInfo = __UserControl(new global::ASP.nusercontrols_nptemelset_inventory_itembominfo_ascx(), this.Page, "ItemBOMInfo");
            this.ItemLocalDepotBalance = __UserControl(new global::ASP.nusercontrols_nptemelset_inventory_itemlocaldepotbalance_ascx(), this.Page, "ItemLocalDepotBalance");
            @__parser.AddParsedSubObject(this.ItemPriceQuantityInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<hr />\r\n"));
            @__parser.AddParsedSubObject(this.ItemFXTransactions);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<hr />\r\n"));
            @__parser.AddParsedSubObject(this.ItemPriceInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<hr />\r\n"));
            @__parser.AddParsedSubObject(this.ItemBOMInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<hr />\r\n"));
            @__parser.AddParsedSubObject(this.ItemLocalDepotBalance);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
