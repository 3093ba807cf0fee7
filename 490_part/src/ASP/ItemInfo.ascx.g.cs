namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Inventory/ItemInfo.ascx: the panel DetailPanel alone, which the
    /// code-behind fills with the item's details.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_iteminfo_ascx : global::NUserControls_NPTemelSet_Inventory_ItemInfo
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_iteminfo_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemInfo.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_inventory_iteminfo_ascx @__ctrl)
        {
            this.DetailPanel = new global::System.Web.UI.WebControls.Panel();
            this.DetailPanel.ApplyStyleSheetSkin(this.Page);
            this.DetailPanel.ID = "DetailPanel";
            ((global::System.Web.UI.IParserAccessor)(this.DetailPanel)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.DetailPanel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
