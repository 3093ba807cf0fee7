/*
 * Builds the child controls of the shopping cart user control: one UpdatePanel whose content is a
 * table holding an empty panel and a DataList of basket lines. FrameworkInitialize points the
 * control at a shared string resource and then builds the tree. The DataList gets its header,
 * separator, item and footer templates as delegates, which run only when the list creates those
 * parts. Each item row is filled from a DataRowView, copying columns such as SIRA, STOK_KODU and
 * STHAR_GCMIK into hidden fields, labels and editors. Dropdowns, the delete button and the footer
 * buttons are wired to handlers inherited from the base class, which also owns the pnlTop, dlItems
 * and upItems fields set here.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Data;
    using System.Data.SqlClient;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Editors;
    using Infragistics.WebUI.WebDataInput;
    using Infragistics.WebUI.Shared;
    
    
    /// <summary>
    /// Concrete control type for the markup at the path set in the constructor. It derives from
    /// Customization_Quataza_B2B_Controls_QuatazaB2BShoppingCart, so every handler wired below
    /// (cmbSabVade_SelectedIndexChanged, imgBtnDelete_Click, btnSaveItems_Click and so on), the
    /// IsVisible property and the pnlTop, dlItems and upItems fields come from that base. Controls
    /// created inside templates get no fields, so code must find them per row with FindControl on
    /// the DataListItem.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_quataza_b2b_controls_weberb2bshoppingcart_ascx : Customization_Quataza_B2B_Controls_QuatazaB2BShoppingCart {
        
        /// <summary>
        /// Guards the one-time load of __stringResource. Both fields are static, so they are shared
        /// by every instance in the application domain; only the first constructed instance calls
        /// ReadStringResource.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handle to the literal-text resource for this control. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and CreateResourceBasedLiteralControl later cuts literal
        /// markup out of it by offset and length.
        /// </summary>
        private static object __stringResource;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_quataza_b2b_controls_weberb2bshoppingcart_ascx() {
            // Records the app-relative path of the markup this class represents. It is set on
            // every instance, including those created after the shared resource has already been
            // loaded.
            this.AppRelativeVirtualPath = "~/Customization/Quataza/B2B/Controls/QuatazaB2BShoppingCart.ascx";
            // Only the first instance enters this block; later instances see __initialized as true
            // and reuse the stored handle without reading it again.
            if ((global::ASP.customization_quataza_b2b_controls_weberb2bshoppingcart_ascx.__initialized == false)) {
                global::ASP.customization_quataza_b2b_controls_weberb2bshoppingcart_ascx.__stringResource = this.ReadStringResource();
                global::ASP.customization_quataza_b2b_controls_weberb2bshoppingcart_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// DebuggerNonUserCode makes debuggers step over this builder and the others marked the
        /// same way. This builder creates the top panel and stores it in pnlTop, so the base class
        /// can reach it directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Panel __BuildControlpnlTop() {
            Panel @__ctrl;
            @__ctrl = new Panel();
            this.pnlTop = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page theme's stylesheet skin for Panel, if the page has one, before the
            // ID and content are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlTop";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A whitespace literal is the panel's only child, so pnlTop renders as an empty
            // container unless other code adds controls to it at run time.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header checkbox cbSelectAll. It is created afresh each time the header template runs,
        /// and no AutoPostBack or event handler is set on it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control4() {
            CheckBox @__ctrl;
            @__ctrl = new CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbSelectAll";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the item-code column, with fixed Turkish Text. This builder and the ones
        /// after it, through lblSil, each make one caption label. They follow the same
        /// left-to-right order as the cells of the item template, so a column added to one template
        /// needs a matching entry in the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control5() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemCodeCap";
            @__ctrl.Text = "Malzeme Kodu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above lblItemName, the second visible column of each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control6() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemNameCap";
            @__ctrl.Text = "Malzeme Açıklama";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above the txtMik quantity editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control7() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMik";
            @__ctrl.Text = "Miktar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above dblblOlcBir, which no DataBinding handler in this class fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control8() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOlcBir";
            @__ctrl.Text = "Ölçü Birimi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above dblblDovTip, the row label with no DataBinding handler attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control9() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDovTip";
            @__ctrl.Text = "Döviz Tipi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above dblblDovFiy. That label, unlike dblblFiy in the next column, has no
        /// Decimal setting and no DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control10() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDovFiy";
            @__ctrl.Text = "Döviz Fiyatı";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above dblblFiy, which is bound from STHAR_BF with two decimals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control11() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFiy";
            @__ctrl.Text = "TL Fiyatı";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above dblblStaIsk, a two-decimal number label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control12() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStaIsk";
            @__ctrl.Text = "Standart İskonto";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above dblblEksIsk, which is an editable numeric control rather than a label
        /// despite its prefix.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control13() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEksIsk";
            @__ctrl.Text = "Ekstra İskonto";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above dblblPriIsk, the only cell in the item row that gets align="center" in its
        /// opening tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control14() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPriIsk";
            @__ctrl.Text = "Fatura Altı Prim İskontosu";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above the dblblOdeGun numeric editor; the IDs of the caption and the editor
        /// differ, but the two share a column position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control15() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVadeGunu";
            @__ctrl.Text = "Vade";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above the cmbSabVade dropdown, whose selection change posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control16() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSabVade";
            @__ctrl.Text = "Sabit Vade";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above txtOdeTar, the date editor that starts disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control17() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblVadeTar";
            @__ctrl.Text = "Vade Tarihi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above the cmbRenkDev dropdown, the second auto-posting H/E selector.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control18() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRenkDev";
            @__ctrl.Text = "Renk Devamı?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above txtParNo, limited to three characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control19() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblParNo";
            @__ctrl.Text = "Parti No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above txtUreTar, the second disabled date editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control20() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUrTar";
            @__ctrl.Text = "Üretim Tarihi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption above txtAcik and its character filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control21() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAcik";
            @__ctrl.Text = "Açıklama";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the last column, which holds the per-row imgBtnDelete button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Label __BuildControl__control22() {
            Label @__ctrl;
            @__ctrl = new Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSil";
            @__ctrl.Text = "Sil";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body, run by the DataList each time it creates its header item. It adds
        /// 19 controls, cbSelectAll and then 18 captions. The inline literals between them close
        /// one th and open the next, so each caption sits in its own header cell. The first literal
        /// comes from the shared string resource rather than an inline string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Resource-based literal: 373 characters from offset 0 of the resource, with the
            // ASCII-only flag set. It relies on SetStringResourcePointer having run first;
            // FrameworkInitialize guarantees this because it sets the pointer before any template
            // can be instantiated.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 373, true));
            CheckBox __ctrl1;
            // Children render in the order of the AddParsedSubObject calls, so moving a call moves
            // its column in the page.
            __ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl4;
            __ctrl4 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl5;
            __ctrl5 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl6;
            __ctrl6 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl7;
            __ctrl7 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl8;
            __ctrl8 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl9;
            __ctrl9 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl10;
            __ctrl10 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl11;
            __ctrl11 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl12;
            __ctrl12 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl13;
            __ctrl13 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl14;
            __ctrl14 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl15;
            __ctrl15 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl16;
            __ctrl16 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl17;
            __ctrl17 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl18;
            __ctrl18 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                    <th>\r\n                                        "));
            Label __ctrl19;
            __ctrl19 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl19);
            // Closes the last header cell and the header row. The table these rows belong to is
            // closed by the footer template's final literal, not here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </th>\r\n                                </tr>\r\n                        "));
        }
        
        /// <summary>
        /// Separator template: between consecutive items it adds only a whitespace literal, so it
        /// contributes no visible divider markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Per-row selection checkbox. Every item gets its own instance with the ID cb_I;
        /// DataListItem is a naming container, so the rendered IDs stay unique on the page. Code
        /// reads a row's choice with FindControl("cb_I") on that item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private CheckBox __BuildControl__control25() {
            CheckBox @__ctrl;
            @__ctrl = new CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_I";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field holding the row's SIRA. The delete button's CommandArgument is bound from
        /// the same column, so both identify the same line. The value posts back with the form and
        /// can be read from the row on the next request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField __BuildControl__control26() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIncKeyNo";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control26);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs when the item is data bound, not when the DataList rebuilds its items from view
        /// state on a postback. BindingContainer is the DataListItem, and its DataItem must be a
        /// DataRowView. Another data source type throws InvalidCastException, and a missing SIRA
        /// column throws from the DataRowView indexer.
        /// </summary>
        public void __DataBinding__control26(object sender, System.EventArgs e) {
            HiddenField @__ctrl;
            @__ctrl = ((HiddenField)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            // Convert.ToString turns DBNull into an empty string, so a row whose SIRA is null
            // leaves the hidden field empty rather than failing. For example, SIRA 7 gives "7".
            @__ctrl.Value = System.Convert.ToString(((DataRowView)(Container.DataItem))["SIRA"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField __BuildControl__control27() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTesAl";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control27);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding pattern as hdnIncKeyNo, copying STHAR_CARIKOD. The value is not shown
        /// anywhere, but it posts back with the row.
        /// </summary>
        public void __DataBinding__control27(object sender, System.EventArgs e) {
            HiddenField @__ctrl;
            @__ctrl = ((HiddenField)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            // The DataItem cast and the column lookup follow the same rules as for SIRA: a
            // non-DataRowView item or a missing STHAR_CARIKOD column throws, and DBNull gives an
            // empty value.
            @__ctrl.Value = System.Convert.ToString(((DataRowView)(Container.DataItem))["STHAR_CARIKOD"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField __BuildControl__control28() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEkAlan";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden copy of the EKALAN column, bound the same way as the other hidden fields.
        /// </summary>
        public void __DataBinding__control28(object sender, System.EventArgs e) {
            HiddenField @__ctrl;
            @__ctrl = ((HiddenField)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(((DataRowView)(Container.DataItem))["EKALAN"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField __BuildControl__control29() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEkAlan1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control29);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden copy of EKALAN1, a separate column from EKALAN, bound the same way.
        /// </summary>
        public void __DataBinding__control29(object sender, System.EventArgs e) {
            HiddenField @__ctrl;
            @__ctrl = ((HiddenField)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Value = System.Convert.ToString(((DataRowView)(Container.DataItem))["EKALAN1"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private HiddenField __BuildControl__control30() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnOdeTar";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden copy of VADE_TARIHI. No visible control in the row is bound from this column;
        /// txtOdeTar, in the matching column, has no binding here.
        /// </summary>
        public void __DataBinding__control30(object sender, System.EventArgs e) {
            HiddenField @__ctrl;
            @__ctrl = ((HiddenField)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            // A date is turned into text with the current culture's pattern, so code that parses
            // this hidden value back must use the same culture. A DBNull date gives an empty
            // string.
            @__ctrl.Value = System.Convert.ToString(((DataRowView)(Container.DataItem))["VADE_TARIHI"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Read-only label for the item code, bound from STOK_KODU.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBLabel __BuildControl__control31() {
            RCDBLabel @__ctrl;
            @__ctrl = new RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblItemCode";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
            return @__ctrl;
        }
        
        public void __DataBinding__control31(object sender, System.EventArgs e) {
            RCDBLabel @__ctrl;
            @__ctrl = ((RCDBLabel)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            // STOK_KODU is converted with the current culture; for a string column this only
            // matters for DBNull, which becomes an empty label.
            @__ctrl.Text = System.Convert.ToString(((DataRowView)(Container.DataItem))["STOK_KODU"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBLabel __BuildControl__control32() {
            RCDBLabel @__ctrl;
            @__ctrl = new RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Read-only label for the item name, bound from STOK_ADI in the same way.
            @__ctrl.ID = "lblItemName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control32);
            return @__ctrl;
        }
        
        public void __DataBinding__control32(object sender, System.EventArgs e) {
            RCDBLabel @__ctrl;
            @__ctrl = ((RCDBLabel)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((DataRowView)(Container.DataItem))["STOK_ADI"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Quantity editor bound from STHAR_GCMIK. It is given two decimals and a 40-pixel width,
        /// and it is the only editable cell filled at bind time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCNumericEdit __BuildControl__control33() {
            RCNumericEdit @__ctrl;
            @__ctrl = new RCNumericEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtMik";
            @__ctrl.Decimal = ((int)(2));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control33);
            return @__ctrl;
        }
        
        public void __DataBinding__control33(object sender, System.EventArgs e) {
            RCNumericEdit @__ctrl;
            @__ctrl = ((RCNumericEdit)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            // The editor receives culture-specific text. For example, a decimal 12.5 becomes
            // "12,5" under tr-TR and "12.5" under en-US, so the editor and any parsing code must
            // agree on the culture.
            @__ctrl.Text = System.Convert.ToString(((DataRowView)(Container.DataItem))["STHAR_GCMIK"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Unlike the neighbouring labels, it has no DataBinding handler, so binding the row leaves
        /// its text unset here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBLabel __BuildControl__control34() {
            RCDBLabel @__ctrl;
            @__ctrl = new RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblOlcBir";
            return @__ctrl;
        }
        
        /// <summary>
        /// Currency-type label, also created without a DataBinding handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBLabel __BuildControl__control35() {
            RCDBLabel @__ctrl;
            @__ctrl = new RCDBLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblDovTip";
            return @__ctrl;
        }
        
        /// <summary>
        /// Number label for the currency price, with no Decimal setting and no binding handler
        /// attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBNumberLabel __BuildControl__control36() {
            RCDBNumberLabel @__ctrl;
            @__ctrl = new RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblDovFiy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Price label bound from STHAR_BF and shown with two decimals; the bound text goes through
        /// the same culture-sensitive conversion as txtMik.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBNumberLabel __BuildControl__control37() {
            RCDBNumberLabel @__ctrl;
            @__ctrl = new RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblFiy";
            @__ctrl.Decimal = ((int)(2));
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control37);
            return @__ctrl;
        }
        
        public void __DataBinding__control37(object sender, System.EventArgs e) {
            RCDBNumberLabel @__ctrl;
            @__ctrl = ((RCDBNumberLabel)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(((DataRowView)(Container.DataItem))["STHAR_BF"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Two-decimal number label for the standard discount; nothing here binds it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBNumberLabel __BuildControl__control38() {
            RCDBNumberLabel @__ctrl;
            @__ctrl = new RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblStaIsk";
            @__ctrl.Decimal = ((int)(2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Editable numeric control for the extra discount, with MaxLength 2, two decimals and a
        /// 60-pixel width passed to the editor. No value is bound to it here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCNumericEdit __BuildControl__control39() {
            RCNumericEdit @__ctrl;
            @__ctrl = new RCNumericEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblEksIsk";
            @__ctrl.MaxLength = ((int)(2));
            @__ctrl.Decimal = ((int)(2));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Two-decimal number label for the prim discount column; no binding handler is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDBNumberLabel __BuildControl__control40() {
            RCDBNumberLabel @__ctrl;
            @__ctrl = new RCDBNumberLabel();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblPriIsk";
            @__ctrl.Decimal = ((int)(2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the due-day count, 60 pixels wide, with no Decimal setting and no
        /// bound value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCNumericEdit __BuildControl__control41() {
            RCNumericEdit @__ctrl;
            @__ctrl = new RCNumericEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dblblOdeGun";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Default option for cmbSabVade, with value "H" and Selected set, so a newly created row
        /// shows it until the user or code changes the choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control44() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "H";
            @__ctrl.Text = "Hayır";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option for cmbSabVade, with value "E".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control45() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "E";
            @__ctrl.Text = "Evet";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds H and then E, so H is index 0 and E is index 1 in the dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control44();
            __ctrl.Add(__ctrl1);
            ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Dropdown with AutoPostBack: changing the selection submits the form at once and raises
        /// cmbSabVade_SelectedIndexChanged. It sits inside upItems with ChildrenAsTriggers left at
        /// its default, so that postback is asynchronous and refreshes the panel. The handler gets
        /// this dropdown as sender, and its NamingContainer is the row's DataListItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControl__control42() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbSabVade";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control43(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cmbSabVade_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Date editor that starts disabled with a ControlLight background; nothing in this class
        /// enables it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDateTimeEdit __BuildControl__control46() {
            RCDateTimeEdit @__ctrl;
            @__ctrl = new RCDateTimeEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOdeTar";
            @__ctrl.BackColor = System.Drawing.SystemColors.ControlLight;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Separate H/E ListItem instances for cmbRenkDev, so a selection in one dropdown does not
        /// change the other dropdown's items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control49() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "H";
            @__ctrl.Text = "Hayır";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ListItem __BuildControl__control50() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "E";
            @__ctrl.Text = "Evet";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same H-then-E order as for cmbSabVade: H is index 0 and the default selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            __ctrl.Add(__ctrl1);
            ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control50();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Second auto-posting dropdown; a change raises cmbRenkDev_SelectedIndexChanged through an
        /// asynchronous postback of upItems.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControl__control47() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbRenkDev";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control48(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cmbRenkDev_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor limited to three characters, 40 pixels wide, starting disabled and greyed
        /// like the other optional row fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCTextEdit __BuildControl__control51() {
            RCTextEdit @__ctrl;
            @__ctrl = new RCTextEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtParNo";
            @__ctrl.BackColor = System.Drawing.SystemColors.ControlLight;
            @__ctrl.MaxLength = ((int)(3));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(40D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second date editor, created disabled with the same greyed look as txtOdeTar.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCDateTimeEdit __BuildControl__control52() {
            RCDateTimeEdit @__ctrl;
            @__ctrl = new RCDateTimeEdit();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUreTar";
            @__ctrl.BackColor = System.Drawing.SystemColors.ControlLight;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain TextBox, so MaxLength 30 becomes the input's maxlength and limits typing in the
        /// browser to 30 characters. It starts disabled.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private TextBox __BuildControl__control53() {
            TextBox @__ctrl;
            @__ctrl = new TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAcik";
            @__ctrl.BackColor = System.Drawing.SystemColors.ControlLight;
            @__ctrl.MaxLength = ((int)(30));
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Browser-side filter for txtAcik. In InvalidChars mode with a Custom filter type, it
        /// blocks typing the backtick listed in InvalidChars. TargetControlID "txtAcik" is resolved
        /// inside the same row's naming container, so each row's extender attaches to that row's
        /// text box. It only filters keystrokes, so the server still receives whatever text is
        /// posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender __BuildControl__control54() {
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "acikFilter";
            @__ctrl.FilterMode = global::AjaxControlToolkit.FilterModes.InvalidChars;
            @__ctrl.FilterType = global::AjaxControlToolkit.FilterTypes.Custom;
            @__ctrl.InvalidChars = "`";
            @__ctrl.TargetControlID = "txtAcik";
            return @__ctrl;
        }
        
        /// <summary>
        /// Row delete button. Its Click goes to imgBtnDelete_Click, and as a command button it also
        /// bubbles DeleteItem to the DataList as ItemCommand. The name is not the DataList's
        /// built-in "Delete", so DeleteCommand is not raised, and no ItemCommand handler is wired
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ImageButton __BuildControl__control55() {
            ImageButton @__ctrl;
            @__ctrl = new ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgBtnDelete";
            @__ctrl.CommandName = "DeleteItem";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Text", "Sepetten Çıkar");
            @__ctrl.ImageUrl = "~/NImages/NButtons/delete.png";
            @__ctrl.ToolTip = "Sepetten Çıkar";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control55);
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgBtnDelete_Click);
            return @__ctrl;
        }
        
        public void __DataBinding__control55(object sender, System.EventArgs e) {
            ImageButton @__ctrl;
            @__ctrl = ((ImageButton)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            // Visibility comes from the inherited IsVisible when the row is bound, the same switch
            // the three footer buttons use.
            @__ctrl.Visible = this.IsVisible;
            // CommandArgument holds the row's SIRA as text, so a SIRA of 7 gives "7"; a DBNull
            // SIRA gives an empty argument.
            @__ctrl.CommandArgument = System.Convert.ToString(((DataRowView)(Container.DataItem))["SIRA"], System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template body, run once per row when the DataList creates its items, both when
        /// binding and when rebuilding from view state on a postback. It emits one tr with 19 td
        /// cells. The first cell holds the row checkbox and five hidden fields; each other cell
        /// holds one control, and the description cell also holds its filter extender.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr style=\"text-align:center;\">\r\n                                <td>\r\n" +
                            "                                    "));
            CheckBox __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            HiddenField __ctrl2;
            __ctrl2 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            HiddenField __ctrl3;
            __ctrl3 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            HiddenField __ctrl4;
            __ctrl4 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            HiddenField __ctrl5;
            __ctrl5 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            HiddenField __ctrl6;
            __ctrl6 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl6);
            // Closes the first cell, so the checkbox and all five hidden fields share a single
            // cell ahead of the visible columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDBLabel __ctrl7;
            __ctrl7 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDBLabel __ctrl8;
            __ctrl8 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCNumericEdit __ctrl9;
            __ctrl9 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDBLabel __ctrl10;
            __ctrl10 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDBLabel __ctrl11;
            __ctrl11 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDBNumberLabel __ctrl12;
            __ctrl12 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDBNumberLabel __ctrl13;
            __ctrl13 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDBNumberLabel __ctrl14;
            __ctrl14 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCNumericEdit __ctrl15;
            __ctrl15 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl15);
            // The cell opened here, holding dblblPriIsk, is the only one whose tag carries
            // align="center"; the rest rely on the row's text-align style.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td alig" +
                            "n=\"center\">\r\n                                    "));
            RCDBNumberLabel __ctrl16;
            __ctrl16 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCNumericEdit __ctrl17;
            __ctrl17 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            DropDownList __ctrl18;
            __ctrl18 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDateTimeEdit __ctrl19;
            __ctrl19 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            DropDownList __ctrl20;
            __ctrl20 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCTextEdit __ctrl21;
            __ctrl21 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            RCDateTimeEdit __ctrl22;
            __ctrl22 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            TextBox __ctrl23;
            __ctrl23 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(__ctrl23);
            // The extender is placed in the same cell as txtAcik, so both share one naming
            // container for the TargetControlID lookup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::AjaxControlToolkit.FilteredTextBoxExtender __ctrl24;
            __ctrl24 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                            "                                    "));
            ImageButton __ctrl25;
            __ctrl25 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl25);
            // Closes the last cell and the row. The item template never opens or closes the table;
            // that belongs to the header and footer.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n   " +
                            "                     "));
        }
        
        /// <summary>
        /// Footer save button. Its Click is raised through the editor library's ClickHandler
        /// delegate and goes to btnSaveItems_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCImgButton __BuildControl__control57() {
            RCImgButton @__ctrl;
            @__ctrl = new RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Save;
            @__ctrl.Text = "Sepeti Kaydet";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control57);
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnSaveItems_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// The footer item has a null DataItem; this handler works there because it reads only
        /// IsVisible.
        /// </summary>
        public void __DataBinding__control57(object sender, System.EventArgs e) {
            RCImgButton @__ctrl;
            @__ctrl = ((RCImgButton)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.IsVisible;
        }
        
        /// <summary>
        /// Footer delete button for the rows ticked with cb_I; its Click goes to
        /// btnDeleteSelItems_Click, and its visibility follows IsVisible like btnSave.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCImgButton __BuildControl__control58() {
            RCImgButton @__ctrl;
            @__ctrl = new RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDeleteSelItems";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Delete;
            @__ctrl.Text = "Seçilen Kalemleri Sil";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control58);
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnDeleteSelItems_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Visibility is set only when the footer is data bound, so it follows IsVisible as it was
        /// at the last DataBind.
        /// </summary>
        public void __DataBinding__control58(object sender, System.EventArgs e) {
            RCImgButton @__ctrl;
            @__ctrl = ((RCImgButton)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.IsVisible;
        }
        
        /// <summary>
        /// Footer button that raises btnPrepareOrder_Click. It uses the Email button type for its
        /// look, and its visibility is bound the same way as the other two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private RCImgButton __BuildControl__control59() {
            RCImgButton @__ctrl;
            @__ctrl = new RCImgButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPrepareOrder";
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Email;
            @__ctrl.Text = "Sipariş Oluştur";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control59);
            @__ctrl.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(this.btnPrepareOrder_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same visibility rule as the other footer buttons: save, delete selected and prepare
        /// order are shown or hidden together.
        /// </summary>
        public void __DataBinding__control59(object sender, System.EventArgs e) {
            RCImgButton @__ctrl;
            @__ctrl = ((RCImgButton)(sender));
            DataListItem Container;
            Container = ((DataListItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.IsVisible;
        }
        
        /// <summary>
        /// Footer template body: one right-aligned cell spanning 19 columns, matching the 19 cells
        /// of each item row, with the three action buttons in it. Its last literal also closes the
        /// table whose rows the header and items render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control56(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td colsp" +
                            "an=\"19\" align=\"right\">\r\n                                    "));
            RCImgButton __ctrl1;
            __ctrl1 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            RCImgButton __ctrl2;
            __ctrl2 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            RCImgButton __ctrl3;
            __ctrl3 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </" +
                            "tr>\r\n                            </table>\r\n                        "));
        }
        
        /// <summary>
        /// Creates dlItems and stores it in the field before setting the templates. The four
        /// templates are delegates, so none of their builders run here; the DataList calls them
        /// when it creates each header, separator, item and footer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DataList __BuildControldlItems() {
            DataList @__ctrl;
            @__ctrl = new DataList();
            this.dlItems = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.SeparatorTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control56));
            @__ctrl.ID = "dlItems";
            // The list takes the full width of its table cell.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // The DataList raises ItemDataBound after an item's own DataBinding handlers have run,
            // so dlItems_ItemDataBound sees the bound values. It is the only per-row hook wired
            // here that can fill or overwrite the controls left unbound.
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.dlItems_ItemDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of upItems: a full-width table with pnlTop in the first row and dlItems in the
        /// second. This runs when the UpdatePanel instantiates its content template. The pnlTop and
        /// dlItems fields are set only at that point, not when upItems is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table width=\"100%\">\r\n            <tr>\r\n                <td>\r\n       " +
                            "             "));
            Panel __ctrl1;
            __ctrl1 = this.__BuildControlpnlTop();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n               " +
                            " <td>\r\n                    "));
            DataList __ctrl2;
            __ctrl2 = this.__BuildControldlItems();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
        }
        
        /// <summary>
        /// Creates upItems and stores it in its field. UpdateMode Conditional means an asynchronous
        /// postback refreshes this panel only when a control inside it triggers the postback or
        /// code calls its Update method; other asynchronous postbacks leave it as it was.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private UpdatePanel __BuildControlupItems() {
            UpdatePanel @__ctrl;
            @__ctrl = new UpdatePanel();
            this.upItems = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upItems";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds upItems as the only direct child of this control, so everything else is reached
        /// through the panel's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_quataza_b2b_controls_weberb2bshoppingcart_ascx __ctrl) {
            UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupItems();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Order matters here: the base initialisation runs first, then the string resource pointer
        /// is set to the handle loaded in the constructor, then the tree is built. The header
        /// template's resource-based literal reads through that pointer when the DataList later
        /// creates its header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(global::ASP.customization_quataza_b2b_controls_weberb2bshoppingcart_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
