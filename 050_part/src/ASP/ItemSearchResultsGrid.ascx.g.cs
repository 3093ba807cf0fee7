namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGrid.ascx (ItemSearchResultsGrid.ascx):
    /// the item detail window opener; the grid itself comes from the RCGridUserControl base.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_order_itemsearchresultsgrid_ascx : global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGrid
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_order_itemsearchresultsgrid_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGrid.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_b2b_order_itemsearchresultsgrid_ascx @__ctrl)
        {
            this.ClientWindowOpener1 = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            this.ClientWindowOpener1.ID = "ClientWindowOpener1";
            this.ClientWindowOpener1.OpenInNewWindow = true;
            this.ClientWindowOpener1.WindowOptions.Resizable = false;
            this.ClientWindowOpener1.WindowOptions.ToolBar = false;
            this.ClientWindowOpener1.WindowOptions.TitleBar = false;
            this.ClientWindowOpener1.WindowOptions.Status = false;
            this.ClientWindowOpener1.WindowOptions.ScrollBars = true;
            this.ClientWindowOpener1.WindowOptions.Width = 700;
            this.ClientWindowOpener1.WindowOptions.Height = 500;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.ClientWindowOpener1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
