namespace ASP
{

/// <summary>
/// The compiled class of ~/NUserControls/NPTemelSet/Inventory/ItemLocalDepotBalance.ascx: the hidden
/// item code and the data list of warehouse balances with its header, item and footer templates.
/// </summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class nusercontrols_nptemelset_inventory_itemlocaldepotbalance_ascx : global::NUserControls_NPTemelSet_Inventory_ItemLocalDepotBalance {

    private static bool @__initialized;

    [global::System.Diagnostics.DebuggerNonUserCode()]
    public nusercontrols_nptemelset_inventory_itemlocaldepotbalance_ascx() {
        this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemLocalDepotBalance.ascx";
        if ((@__initialized == false)) {
            @__initialized = true;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhfItemCode() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        this.hfItemCode = @__ctrl;
        @__ctrl.ID = "hfItemCode";
        return @__ctrl;
    }

    // A header cell shown only under the variant configuration system, holding one header text.
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlConfigCell(string tag, string id, global::System.EventHandler textBinding) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell(tag);
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = id;
        global::System.Web.UI.DataBoundLiteralControl @__text;
        @__text = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
        @__text.TemplateControl = this;
        if (tag == "th") {
            @__text.SetStaticString(0, "\r\n                        ");
            @__text.SetStaticString(1, "\r\n                    ");
        }
        else {
            @__text.SetStaticString(0, "\r\n                    ");
            @__text.SetStaticString(1, "&nbsp;\r\n                ");
        }
        @__text.DataBinding += textBinding;
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__text);
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBindConfigCell);
        return @__ctrl;
    }

    public void __DataBindConfigCell(object sender, global::System.EventArgs e) {
        global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = ((global::System.Web.UI.HtmlControls.HtmlTableCell)(sender));
        @__ctrl.Visible = this.IsVariantConfigSystem;
    }

    public void __DataBindthConfigCode(object sender, global::System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResConfigCode, System.Globalization.CultureInfo.CurrentCulture));
    }

    public void __DataBindthConfigDescription(object sender, global::System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResConfDesc, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        // Six static strings around the five plain header cells.
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(6, 5);
        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(2, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(3, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(4, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(5, "\r\n                    </th>\r\n                </tr>\r\n        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control3);
        return @__ctrl;
    }

    public void __DataBind__control3(object sender, global::System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResDepotCode, System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.LangResDepotName, System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.LangResTotalIn, System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.LangResTotalOut, System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.LangResBalance, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The header opens the table that the item rows fill and the footer closes.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"5px\" cellspacing=\"0\" width=\"100%\" id=\"tblLocalDepot\">\r\n                <tr class=\"DataList\">\r\n                    "));
        @__parser.AddParsedSubObject(this.__BuildControlConfigCell("th", "thConfigCode", new global::System.EventHandler(this.__DataBindthConfigCode)));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        @__parser.AddParsedSubObject(this.__BuildControlConfigCell("th", "thConfigDescription", new global::System.EventHandler(this.__DataBindthConfigDescription)));
        @__parser.AddParsedSubObject(this.__BuildControl__control3());
    }

    public void __DataBindtdConfigCode(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["YAPKOD"], System.Globalization.CultureInfo.CurrentCulture)));
    }

    public void __DataBindtdConfigDescription(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["YAPACIK"], System.Globalization.CultureInfo.CurrentCulture)));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        // Six static strings around the five plain item cells; the &nbsp; keeps an empty cell visible.
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(6, 5);
        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                <td align=\"right\">\r\n                    ");
        @__ctrl.SetStaticString(1, "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ");
        @__ctrl.SetStaticString(2, "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ");
        @__ctrl.SetStaticString(3, "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ");
        @__ctrl.SetStaticString(4, "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ");
        @__ctrl.SetStaticString(5, "&nbsp;\r\n                </td>\r\n            </tr>\r\n        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control5);
        return @__ctrl;
    }

    public void __DataBind__control5(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        System.Data.DataRow row = ((System.Data.DataRowView)Container.DataItem).Row;
        @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(row["DEPO_KODU"], System.Globalization.CultureInfo.CurrentCulture)));
        @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(row["DEPO_ISMI"], System.Globalization.CultureInfo.CurrentCulture)));
        @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.WriteQuantity(row["GIRIS"]), System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(3, System.Convert.ToString(this.WriteQuantity(row["CIKIS"]), System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(4, System.Convert.ToString(this.WriteQuantity(row["BAKIYE"]), System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr class=\"DataListItem\">\r\n                "));
        @__parser.AddParsedSubObject(this.__BuildControlConfigCell("td", "tdConfigCode", new global::System.EventHandler(this.__DataBindtdConfigCode)));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        @__parser.AddParsedSubObject(this.__BuildControlConfigCell("td", "tdConfigDescription", new global::System.EventHandler(this.__DataBindtdConfigDescription)));
        @__parser.AddParsedSubObject(this.__BuildControl__control5());
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // Closes the table opened by the header template.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DataList __BuildControlItemLocalDepotBalance() {
        global::System.Web.UI.WebControls.DataList @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.DataList();
        this.ItemLocalDepotBalance = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
        @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
        @__ctrl.ID = "ItemLocalDepotBalance";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_inventory_itemlocaldepotbalance_ascx @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(this.__BuildControlhfItemCode());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div style=\"padding: 5px\">\r\n    "));
        @__parser.AddParsedSubObject(this.__BuildControlItemLocalDepotBalance());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }
}
}
