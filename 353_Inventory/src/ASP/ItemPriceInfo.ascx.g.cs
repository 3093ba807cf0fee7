namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/NPTemelSet/Inventory/ItemPriceInfo.ascx, built from its markup: the
    /// hidden item code and the price list, one row a price with its type, group, four prices, dates and currency.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_inventory_itempriceinfo_ascx : global::NUserControls_NPTemelSet_Inventory_ItemPriceInfo
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_inventory_itempriceinfo_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemPriceInfo.ascx";
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private static object Row(global::System.Web.UI.WebControls.DataListItem container, string column)
        {
            return ((global::System.Data.DataRowView)container.DataItem).Row[column];
        }

        /// <summary>
        /// Adds the markup's static text with its data-binding expressions between the pieces; the expressions are
        /// evaluated against the data list item when it binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __AddBound(global::System.Web.UI.Control @__ctrl, string[] statics, global::System.Func<global::System.Web.UI.WebControls.DataListItem, object>[] values)
        {
            global::System.Web.UI.DataBoundLiteralControl @__literal = new global::System.Web.UI.DataBoundLiteralControl(statics.Length, values.Length);
            for (int i = 0; i < statics.Length; i++)
                @__literal.SetStaticString(i, statics[i]);
            @__literal.DataBinding += delegate(object sender, global::System.EventArgs e)
            {
                global::System.Web.UI.DataBoundLiteralControl target = (global::System.Web.UI.DataBoundLiteralControl)sender;
                global::System.Web.UI.WebControls.DataListItem container = (global::System.Web.UI.WebControls.DataListItem)target.BindingContainer;
                for (int j = 0; j < values.Length; j++)
                    target.SetDataBoundString(j, global::System.Convert.ToString(values[j](container), global::System.Globalization.CultureInfo.CurrentCulture));
            };
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__literal);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeader(global::System.Web.UI.Control @__ctrl)
        {
            this.__AddBound(@__ctrl, new string[] {
                "\r\n            <table cellpadding=\"5px\" cellspacing=\"0\" width=\"100%\">\r\n                <tr class=\"DataList\">\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                    <th>\r\n                        ",
                "\r\n                    </th>\r\n                </tr>\r\n        " },
                new global::System.Func<global::System.Web.UI.WebControls.DataListItem, object>[] {
                    c => this.LangResPriceType,
                    c => this.LangResPriceGroup,
                    c => this.LangResPrice1,
                    c => this.LangResPrice2,
                    c => this.LangResPrice3,
                    c => this.LangResPrice4,
                    c => this.LangResStartDate,
                    c => this.LangResEndDate,
                    c => this.LangResFXType });
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlItem(global::System.Web.UI.Control @__ctrl)
        {
            this.__AddBound(@__ctrl, new string[] {
                "\r\n            <tr class=\"DataListItem\">\r\n                <td>\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td>\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ",
                "&nbsp;\r\n                </td>\r\n                <td>\r\n                    ",
                "&nbsp;\r\n                </td>\r\n            </tr>\r\n        " },
                new global::System.Func<global::System.Web.UI.WebControls.DataListItem, object>[] {
                    c => Row(c, "EXP_PURCH_SALES"),
                    c => Row(c, "FIYATGRUBU"),
                    c => this.WritePrice(Row(c, "FIYAT1")),
                    c => this.WritePrice(Row(c, "FIYAT2")),
                    c => this.WritePrice(Row(c, "FIYAT3")),
                    c => this.WritePrice(Row(c, "FIYAT4")),
                    c => this.WriteDateAsShort(Row(c, "BASTAR")),
                    c => this.WriteDateAsShort(Row(c, "BITTAR")),
                    c => Row(c, "FIYATDOVIZTIPI") });
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlFooter(global::System.Web.UI.Control @__ctrl)
        {
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_inventory_itempriceinfo_ascx @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            this.hfItemCode = new global::System.Web.UI.WebControls.HiddenField();
            this.hfItemCode.ID = "hfItemCode";
            @__parser.AddParsedSubObject(this.hfItemCode);
            this.ItemPriceInfo = new global::System.Web.UI.WebControls.DataList();
            this.ItemPriceInfo.ApplyStyleSheetSkin(this.Page);
            this.ItemPriceInfo.ID = "ItemPriceInfo";
            this.ItemPriceInfo.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlHeader));
            this.ItemPriceInfo.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlItem));
            this.ItemPriceInfo.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControlFooter));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<div style=\"padding: 5px\">\r\n    "));
            @__parser.AddParsedSubObject(this.ItemPriceInfo);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
