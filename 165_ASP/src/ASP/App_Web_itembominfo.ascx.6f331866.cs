/*
 * Builds the control tree of the item bill-of-materials user control: a hidden field, a language
 * bag extender and a DataList wrapped in a padded div. FrameworkInitialize calls
 * __BuildControlTree, which creates each child through its own build method and adds it in markup
 * order through IParserAccessor. The DataList gets header, item and footer templates whose build
 * methods run later, each time the list instantiates that part. Header cells take their captions
 * from the LangRes properties of the base class during data binding, and each item row takes its
 * cells from columns of the DataRowView behind its DataListItem. The header opens an HTML table
 * that only the footer closes, so the three templates form valid markup only together.
 */
namespace ASP
{

[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class nusercontrols_nptemelset_inventory_itembominfo_ascx : global::NUserControls_NPTemelSet_Inventory_ItemBOMInfo {

#line hidden

    /// <summary>
    /// Static flag shared by every instance; the first constructed instance sets it to true and
    /// later constructors leave it unchanged.
    /// </summary>
    private static bool @__initialized;

    [global::System.Diagnostics.DebuggerNonUserCode()]
    public nusercontrols_nptemelset_inventory_itembominfo_ascx() {
        // Ties the instance to its markup path so that ASP.NET resolves "~" and relative URLs for
        // this control against that location.
        this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Inventory/ItemBOMInfo.ascx";
        if ((@__initialized == false)) {
            @__initialized = true;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.HiddenField __BuildControlhfItemCode() {
        global::System.Web.UI.WebControls.HiddenField @__ctrl;

        @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
        #pragma warning disable 0436
        // Storing the control in the base class field is what lets the code-behind reach it by
        // name; later code that reads hfItemCode relies on this assignment.
        this.hfItemCode = @__ctrl;
        #pragma warning restore 0436
        @__ctrl.ID = "hfItemCode";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;

        @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
        #pragma warning disable 0436
        this.LangBag = @__ctrl;
        #pragma warning restore 0436
        @__ctrl.ID = "LangBag";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControl__control3() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;

        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();

        // Setting TemplateControl to this user control makes the label inside the template resolve
        // paths and resources against the control rather than against the DataList item.
        @__ctrl.TemplateControl = this;
        // Applies the page theme's skin for this control type before the ID is set and before the
        // control joins the tree.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbConfCode";
        // The first label alone gets an explicit empty text; the other header labels keep whatever
        // default RCLabel gives them.
        @__ctrl.Text = "";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control4() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;

        // Two static segments around one data-bound slot render as static[0], bound[0], static[1];
        // if LangResConfigCode holds "Code", the output is whitespace, "Code", then the markup
        // that closes this header cell and opens the next one.
        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                        ");
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        // The caption is filled only when the header item is data bound, which happens inside
        // ItemBOMInfo.DataBind, so the caption is blank until the list is bound.
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control4);
        return @__ctrl;
    }
    
    /// <summary>
    /// Binding handler for the first header caption: the sender is the literal itself, and its
    /// BindingContainer is the header DataListItem.
    /// </summary>
    public void __DataBind__control4(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // Writes the caption read from ViewState into the single bound slot, between the two
        // static strings.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResConfigCode, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControl__control5() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;

        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();

        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbDescription";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control6() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;

        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                        ");
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control6);
        return @__ctrl;
    }
    
    public void __DataBind__control6(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // Puts the description caption into the second header cell.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResConfigDesc, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControl__control7() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;

        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();

        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbIsProduct";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;

        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                        ");
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control8);
        return @__ctrl;
    }
    
    public void __DataBind__control8(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // Puts the product caption into the third header cell.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResIsProduct, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControl__control9() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;

        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();

        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbIsComponent";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control10() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;

        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                        ");
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control10);
        return @__ctrl;
    }
    
    public void __DataBind__control10(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // Puts the component caption into the fourth header cell.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResIsComponent, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControl__control11() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;

        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();

        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbTotal";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control12() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;

        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                        ");
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                    <th>\r\n                        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control12);
        return @__ctrl;
    }
    
    public void __DataBind__control12(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // Puts the total caption into the fifth header cell.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResReciptTotal, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::Dorlevel.WEB.UI.RCLabel __BuildControl__control13() {
        global::Dorlevel.WEB.UI.RCLabel @__ctrl;

        @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();

        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "rclbAuto";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control14() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;

        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);

        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n                        ");
        // Unlike the earlier caption literals, this last segment closes the header row instead of
        // opening another cell, which ends the six-column header.
        @__ctrl.SetStaticString(1, "\r\n                    </th>\r\n                </tr>\r\n        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control14);
        return @__ctrl;
    }
    
    public void __DataBind__control14(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // Puts the last caption into the sixth and final header cell.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.LangResAutoRecipt, System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        
        // Opens the table and the first header cell; every later cell is opened by the trailing
        // static string of the caption literal before it.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table cellpadding=\"5px\" cellspacing=\"0\" width=\"100%\">\r\n                <tr class=\"DataList\">\r\n                    <th>\r\n                        "));
        global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
        // Each label is added just before its caption literal, so each header cell holds a label
        // followed by its localized caption.
        @__ctrl3 = this.__BuildControl__control3();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.DataBoundLiteralControl @__ctrl4;
        @__ctrl4 = this.__BuildControl__control4();
        @__parser.AddParsedSubObject(@__ctrl4);
        global::Dorlevel.WEB.UI.RCLabel @__ctrl6;
        @__ctrl6 = this.__BuildControl__control5();
        @__parser.AddParsedSubObject(@__ctrl6);
        global::System.Web.UI.DataBoundLiteralControl @__ctrl7;
        @__ctrl7 = this.__BuildControl__control6();
        @__parser.AddParsedSubObject(@__ctrl7);
        global::Dorlevel.WEB.UI.RCLabel @__ctrl9;
        @__ctrl9 = this.__BuildControl__control7();
        @__parser.AddParsedSubObject(@__ctrl9);
        global::System.Web.UI.DataBoundLiteralControl @__ctrl10;
        @__ctrl10 = this.__BuildControl__control8();
        @__parser.AddParsedSubObject(@__ctrl10);
        global::Dorlevel.WEB.UI.RCLabel @__ctrl12;
        @__ctrl12 = this.__BuildControl__control9();
        @__parser.AddParsedSubObject(@__ctrl12);
        global::System.Web.UI.DataBoundLiteralControl @__ctrl13;
        @__ctrl13 = this.__BuildControl__control10();
        @__parser.AddParsedSubObject(@__ctrl13);
        global::Dorlevel.WEB.UI.RCLabel @__ctrl15;
        @__ctrl15 = this.__BuildControl__control11();
        @__parser.AddParsedSubObject(@__ctrl15);
        global::System.Web.UI.DataBoundLiteralControl @__ctrl16;
        @__ctrl16 = this.__BuildControl__control12();
        @__parser.AddParsedSubObject(@__ctrl16);
        global::Dorlevel.WEB.UI.RCLabel @__ctrl18;
        @__ctrl18 = this.__BuildControl__control13();
        @__parser.AddParsedSubObject(@__ctrl18);
        global::System.Web.UI.DataBoundLiteralControl @__ctrl19;
        @__ctrl19 = this.__BuildControl__control14();
        @__parser.AddParsedSubObject(@__ctrl19);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control16() {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;

        @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(7, 6);

        @__ctrl.TemplateControl = this;
        @__ctrl.SetStaticString(0, "\r\n            <tr class=\"DataListItem\">\r\n                <td>\r\n                    ");
        // The &nbsp; after each value keeps a cell visible in the table when its value is empty.
        @__ctrl.SetStaticString(1, "&nbsp;\r\n                </td>\r\n                <td>\r\n                    ");
        @__ctrl.SetStaticString(2, "&nbsp;\r\n                </td>\r\n                <td>\r\n                    ");
        @__ctrl.SetStaticString(3, "&nbsp;\r\n                </td>\r\n                <td>\r\n                    ");
        // This segment opens a right-aligned cell, so slot 4, the formula total, is the only
        // right-aligned value in the row.
        @__ctrl.SetStaticString(4, "&nbsp;\r\n                </td>\r\n                <td align=\"right\">\r\n                    ");
        @__ctrl.SetStaticString(5, "&nbsp;\r\n                </td>\r\n                <td>\r\n                    ");
        @__ctrl.SetStaticString(6, "&nbsp;\r\n                </td>\r\n            </tr>\r\n        ");
        @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBind__control16);
        return @__ctrl;
    }
    
    /// <summary>
    /// Item binding handler; it casts Container.DataItem to DataRowView, so the list's data source
    /// must be a DataTable or DataView, and a missing column name makes the Row indexer throw.
    /// </summary>
    public void __DataBind__control16(object sender, global::System.EventArgs e) {
        global::System.Web.UI.WebControls.DataListItem Container;
        global::System.Web.UI.DataBoundLiteralControl @__ctrl;
        @__ctrl = ((global::System.Web.UI.DataBoundLiteralControl)sender);
        Container = ((global::System.Web.UI.WebControls.DataListItem)(@__ctrl.BindingContainer));
        // Slot 0 takes YAPKOD, the value under the first header caption; a DBNull value converts
        // to an empty string.
        @__ctrl.SetDataBoundString(0, System.Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["YAPKOD"], System.Globalization.CultureInfo.CurrentCulture));
        // The second cell is bound to a constant empty string, so it shows only the &nbsp; that
        // follows it.
        @__ctrl.SetDataBoundString(1, System.Convert.ToString("", System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(2, System.Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["CLC_PRODUCT"], System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(3, System.Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["CLC_COMPONENT"], System.Globalization.CultureInfo.CurrentCulture));
        // The total is formatted with the current culture, so decimal and group separators follow
        // the culture of the request.
        @__ctrl.SetDataBoundString(4, System.Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["XFORMUL_TOPLAMI"], System.Globalization.CultureInfo.CurrentCulture));
        @__ctrl.SetDataBoundString(5, System.Convert.ToString(((System.Data.DataRowView)Container.DataItem).Row["CLC_AUTORECIPE"], System.Globalization.CultureInfo.CurrentCulture));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control15(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.DataBoundLiteralControl @__ctrl16;
        @__ctrl16 = this.__BuildControl__control16();
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl16);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control17(global::System.Web.UI.Control @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n        "));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private global::System.Web.UI.WebControls.DataList __BuildControlItemBOMInfo() {
        global::System.Web.UI.WebControls.DataList @__ctrl;

        @__ctrl = new global::System.Web.UI.WebControls.DataList();
        #pragma warning disable 0436
        this.ItemBOMInfo = @__ctrl;
        #pragma warning restore 0436
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        // Each template wraps a build method in a CompiledTemplateBuilder; those methods run only
        // when the list creates its items, not here.
        @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
        @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
        @__ctrl.FooterTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
        @__ctrl.ID = "ItemBOMInfo";
        return @__ctrl;
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_inventory_itembominfo_ascx @__ctrl) {
        System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        
        global::System.Web.UI.WebControls.HiddenField @__ctrl2;
        @__ctrl2 = this.__BuildControlhfItemCode();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl3;
        @__ctrl3 = this.__BuildControlLangBag();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div style=\"padding: 5px;\">\r\n    "));
        global::System.Web.UI.WebControls.DataList @__ctrl5;
        @__ctrl5 = this.__BuildControlItemBOMInfo();
        @__parser.AddParsedSubObject(@__ctrl5);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.__BuildControlTree(this);
    }
}
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_itembominfo_ascx_6f331866 class.
    ///This class provides methods to create a new ASP.nusercontrols_nptemelset_inventory_itembominfo_ascx class.
    ///</summary>
    internal class FastObjectFactory_app_web_itembominfo_ascx_6f331866 {
        
        /// <summary>
        /// The private constructor keeps this factory from being instantiated; it is used only
        /// through its static create method.
        /// </summary>
        private FastObjectFactory_app_web_itembominfo_ascx_6f331866() {
        }
        
        /// <summary>
        ///Create_ASP_nusercontrols_nptemelset_inventory_itembominfo_ascx method.
        ///An optimized method used to create a new ASP.nusercontrols_nptemelset_inventory_itembominfo_ascx class.
        ///</summary>
        private static object Create_ASP_nusercontrols_nptemelset_inventory_itembominfo_ascx() {
            // Creates the user control directly with new, without reflection.
            return new ASP.nusercontrols_nptemelset_inventory_itembominfo_ascx();
        }
    }
}
