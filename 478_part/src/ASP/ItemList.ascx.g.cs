namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Inventory/ItemList.ascx: the item code hidden field and the update
    /// panel upItems whose table holds the panel ItemListGrid that takes the item grid.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_itemlist_ascx : global::NUserControls_NPTemelSet_Inventory_ItemList
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_itemlist_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemList.ascx";
        }

        private void __BuildControlPanelContent(global::System.Web.UI.Control @__container)
        {
            this.ItemListGrid = new global::System.Web.UI.WebControls.Panel();
            this.ItemListGrid.ApplyStyleSheetSkin(this.Page);
            this.ItemListGrid.ID = "ItemListGrid";
            this.ItemListGrid.Width = global::System.Web.UI.WebControls.Unit.Percentage(100);
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__table.Width = "100%";
            @__table.CellPadding = 0;
            @__table.CellSpacing = 0;
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            @__cell.Attributes["style"] = "width: 99%";
            @__cell.Controls.Add(this.ItemListGrid);
            @__row.Cells.Add(@__cell);
            @__table.Rows.Add(@__row);
            ((global::System.Web.UI.IParserAccessor)(@__container)).AddParsedSubObject(@__table);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_inventory_itemlist_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.hfItemCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hfItemCode.ID = "hfItemCode";
            @__parser.AddParsedSubObject(this.hfItemCode);
            this.upItems = new global::System.Web.UI.UpdatePanel();
            this.upItems.ID = "upItems";
            this.upItems.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(this.__BuildControlPanelContent);
            @__parser.AddParsedSubObject(this.upItems);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
