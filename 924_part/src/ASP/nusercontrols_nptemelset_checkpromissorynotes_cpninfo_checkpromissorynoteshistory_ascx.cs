namespace ASP
{

/// <summary>
/// The compiled class of ~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesHistory.ascx
/// (markup and code-behind in 924_part): the language bag and the data list of the note's movements with its
/// header, item and footer templates.
/// </summary>
[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx : global::NUserControls_NPTemelSet_CheckPromissoryNotes_CheckPromissoryNotesHistory {

    private static bool @__initialized;

    [global::System.Diagnostics.DebuggerNonUserCode()]
    public nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx() {
        this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNInfo/CheckPromissoryNotesHistory.ascx";
        if ((@__initialized == false)) {
            @__initialized = true;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
        this.LangBag = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "LangBag";
        return @__ctrl;
    }

    // The received slip column is shown for the customer notes only; header and cells use the same style.
    private string __ReceivedSlipNoStyle() {
        return this.RecievedSlipNoVisible ? "display:block" : "display:none";
    }

    private static string __Text(object value) {
        // Null and DBNull become an empty string, so an empty column leaves only the leading
        // &nbsp; in its cell; numbers and dates follow the current culture.
        return System.Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        // There are 10 static strings and 9 bound strings, rendered alternately as static 0, bound
        // 0, static 1 and so on up to static 9. Bound 1 sits inside the style attribute, so the 9
        // bound values yield 8 header cells.
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(10, 9);
        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n            <table cellpadding=\"5px\" cellspacing=\"0\" width=\"100%\">\r\n                <tr class=\"DataList\">\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                    <th style='");
        @__ctrl.SetStaticString(2, "'>\r\n                        ");
        @__ctrl.SetStaticString(3, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(4, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(5, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(6, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(7, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(8, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.SetStaticString(9, "\r\n                    </th>\r\n                </tr>\r\n        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control3);
        return @__ctrl;
    }

    /// <summary>
    /// Each bound index must fill the gap after the static string of the same number; shifting one
    /// moves every later label into the wrong column.
    /// </summary>
    public void __DataBind__control3(object sender, global::System.EventArgs e) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
        @__ctrl.SetDataBoundString(0, __Text(this.LRTextOperationDate));
        // The header cell and the item cell for the received slip column take the same style, so
        // the column is shown or hidden as a whole.
        @__ctrl.SetDataBoundString(1, __Text(this.__ReceivedSlipNoStyle()));
        @__ctrl.SetDataBoundString(2, __Text(this.LRTextReceivedSlipNo));
        @__ctrl.SetDataBoundString(3, __Text(this.LRTextIssuedSlipNo));
        @__ctrl.SetDataBoundString(4, __Text(this.LRTextIssuedTo));
        @__ctrl.SetDataBoundString(5, __Text(this.LRTextPlace));
        @__ctrl.SetDataBoundString(6, __Text(this.LRTextStatus));
        @__ctrl.SetDataBoundString(7, __Text(this.LRTextManualRecord));
        @__ctrl.SetDataBoundString(8, __Text(this.LRTextOperation));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(this.__BuildControl__control3());
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        // Same 10/9 layout as the header: 8 cells, with bound 1 as the style of the second cell.
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(10, 9);
        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n            <tr class=\"DataListItem\">\r\n                <td>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(1, "\r\n                </td>\r\n                <td style='");
        @__ctrl.SetStaticString(2, "'>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(3, "\r\n                </td>\r\n                <td>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(4, "\r\n                </td>\r\n                <td>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(5, "\r\n                </td>\r\n                <td>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(6, "\r\n                </td>\r\n                <td>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(7, "\r\n                </td>\r\n                <td>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(8, "\r\n                </td>\r\n                <td>\r\n                    &nbsp;");
        @__ctrl.SetStaticString(9, "\r\n                </td>\r\n            </tr>\r\n        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control5);
        return @__ctrl;
    }

    public void __DataBind__control5(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)(sender));
        // Each item binds inside a DataListItem, so the cast here holds only while this control
        // sits in the item template.
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // The list's data must be a DataTable or DataView; any other item type makes this cast
        // throw.
        System.Data.DataRow row = ((System.Data.DataRowView)Container.DataItem).Row;
        // TARIH is cast straight to DateTime, so a null date throws instead of leaving the cell
        // empty. The other columns go through __Text and tolerate DBNull.
        @__ctrl.SetDataBoundString(0, __Text(((System.DateTime)row["TARIH"]).ToShortDateString()));
        @__ctrl.SetDataBoundString(1, __Text(this.__ReceivedSlipNoStyle()));
        @__ctrl.SetDataBoundString(2, __Text(row["SC_ALB_NO"]));
        @__ctrl.SetDataBoundString(3, __Text(row["SC_VERB_NO"]));
        @__ctrl.SetDataBoundString(4, __Text(row["KOD"]));
        @__ctrl.SetDataBoundString(5, __Text(row["PLACEDESCRIPTION"]));
        @__ctrl.SetDataBoundString(6, __Text(row["STATUSDESCRIPTION"]));
        @__ctrl.SetDataBoundString(7, __Text(row["MANUALRECORDDESCRIPTION"]));
        @__ctrl.SetDataBoundString(8, __Text(row["OPERATIONDESCRIPTION"]));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(this.__BuildControl__control5());
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The header opens the table and its header row, the item rows come next, and this footer
        // closes the table. Header and footer must be changed together, or the item rows end up
        // outside the table.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DataList __BuildControlCPNHistory() {
        global::System.Web.UI.WebControls.DataList @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.DataList();
        this.CPNHistory = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        // All three templates are needed; without the header or footer, the rows render without
        // their enclosing table.
        @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
        @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
        @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
        @__ctrl.ID = "CPNHistory";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(nusercontrols_nptemelset_checkpromissorynotes_cpninfo_checkpromissorynoteshistory_ascx @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(this.__BuildControlLangBag());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div style=\"padding: 5px;\">\r\n    "));
        @__parser.AddParsedSubObject(this.__BuildControlCPNHistory());
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }
}
}
