/*
 * Builds the control tree of an ASP.NET Web Forms order page whose main area is a four-view
 * MultiView: order header entry, item search with a cart, a read-only summary with save, and a
 * post-save view. The constructor fills a static list of dependency files once per app domain and
 * sets a script timeout on every instance. FrameworkInitialize then builds the tree, attaches that
 * shared list and turns on request validation. Each build method creates one control, stores it in
 * the inherited field of the same name, configures it and appends its children in markup order, so
 * nesting and render order follow the call chain from __BuildControlTree downward. Button clicks
 * are bound to inherited handler methods, which hold all behaviour beyond layout.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections.Generic;
    using System.Drawing;
    
    
    /// <summary>
    /// Page type for "~/__test__/B2BOrderTest.aspx". It derives from NPTemelSet_ZB2BOrder, which
    /// supplies the control fields assigned below and every click handler bound here, and it also
    /// declares System.Web.IHttpHandler so an instance can serve a request directly through
    /// ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class __test___b2bordertest_aspx : NPTemelSet_ZB2BOrder, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once a constructor has stored the wrapped dependency list. Because it is
        /// static, it is shared by every instance in the app domain, so only constructions that
        /// still see false build the 38-entry array; all others skip straight to the timeout
        /// setting.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the 38 dependency paths, shared by all requests. FrameworkInitialize
        /// reads it on every request, so it must already be set by then; the constructor guarantees
        /// this because every instance is constructed before its tree is built.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path, fills the static dependency list only while __initialized
        /// is false, and on every construction sets Server.ScriptTimeout. The static part runs at
        /// most once per successful pass, and the per-instance parts run for each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public __test___b2bordertest_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first, because each request gets a new page
            // object and this property belongs to the instance rather than to the shared static
            // state.
            this.AppRelativeVirtualPath = "~/__test__/B2BOrderTest.aspx";
            // Guards the one-time work. Later instances reuse the stored list instead of
            // rebuilding the array and wrapping it again.
            if ((ASP.__test___b2bordertest_aspx.__initialized == false)) {
                // The array size must match the highest index used plus one: indices 0 to 37 give
                // 38 slots. Adding a path without growing this number makes the new assignment
                // throw IndexOutOfRangeException inside the constructor.
                dependencies = new string[38];
                // Entries cover the page and its code file (3 and 18), the Header and Basic
                // masters with their code files (1, 6, 16, 19), and the ImageHeader, SearchEditor,
                // CustomerCodeEx and B2B order user controls, each listed both as markup and as
                // code.
                dependencies[0] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx.cs";
                dependencies[1] = "~/NMasterPages/Header.master";
                dependencies[2] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx";
                dependencies[3] = "~/__test__/B2BOrderTest.aspx";
                dependencies[4] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx.cs";
                dependencies[5] = "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx.cs";
                dependencies[6] = "~/NMasterPages/Header.master.cs";
                dependencies[7] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx.cs";
                dependencies[8] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx";
                dependencies[9] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx";
                dependencies[10] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx";
                dependencies[11] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx.cs";
                dependencies[12] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAdvItemSearch.ascx.cs";
                dependencies[13] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx.cs";
                dependencies[14] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[15] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx.cs";
                dependencies[16] = "~/NMasterPages/Basic.master.cs";
                dependencies[17] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx";
                dependencies[18] = "~/__test__/B2BOrderTest.aspx.cs";
                dependencies[19] = "~/NMasterPages/Basic.master";
                dependencies[20] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx.cs";
                dependencies[21] = "~/NUserControls/ImageHeader.ascx";
                dependencies[22] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx.cs";
                dependencies[23] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx.cs";
                dependencies[24] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx";
                dependencies[25] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAdvItemSearch.ascx";
                dependencies[26] = "~/NUserControls/NPCommon/SearchEditor.ascx";
                dependencies[27] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx.cs";
                dependencies[28] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx.cs";
                dependencies[29] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx";
                dependencies[30] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
                dependencies[31] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx";
                dependencies[32] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx";
                dependencies[33] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx";
                dependencies[34] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx.cs";
                dependencies[35] = "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx";
                dependencies[36] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx";
                dependencies[37] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx";
                // The wrapped list is computed once here and reused by AddWrappedFileDependencies
                // on each request. The flag is set only after this call returns, so if wrapping
                // throws, __initialized stays false and the next construction tries again from the
                // start.
                ASP.__test___b2bordertest_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.__test___b2bordertest_aspx.__initialized = true;
            }
            // Sits outside the one-time block, so every request sets this limit again on its own
            // Server object. The value is in seconds and covers the whole request, including the
            // postbacks that drive the order views.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Header settings for the editable header control in viewMaster. Customer code, order date
        /// and delivery date are shown; delivery current account and both special codes are hidden.
        /// control26 builds a separate read-only variant for the summary, which also hides the
        /// delivery date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __BuildControl__control3() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            __ctrl.ShowCustCode = true;
            __ctrl.ShowOrderDate = true;
            __ctrl.ShowDelCurAcc = false;
            __ctrl.ShowDeliveryDate = true;
            __ctrl.ShowSpecCode1 = false;
            __ctrl.ShowSpecCode2 = false;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the header user control, stores it in ucConstInfo and links it to this page
        /// through InitializeAsUserControl before setting its ID and DesignParameters. The field is
        /// assigned first, so inherited handlers can reach the control as soon as the tree exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx __BuildControlucConstInfo() {
            nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            this.ucConstInfo = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucConstInfo";
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __designParamCtrl;
            // Each build call creates a fresh MasterInfoParam. The settings object is therefore
            // owned by this one control instance and is never shared across requests or pages.
            __designParamCtrl = this.__BuildControl__control3();
            __ctrl.DesignParameters = __designParamCtrl;
            return __ctrl;
        }
        
        /// <summary>
        /// Wraps the header control in a Panel with a grouping caption, which Panel renders as a
        /// fieldset legend. The literal controls around it carry the surrounding markup whitespace
        /// and a trailing line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlMaster() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlMaster = __ctrl;
            // The skin from the page's stylesheet theme is applied before ID and GroupingText are
            // set, so the values assigned here take precedence over any theme skin. The same order
            // is used for every panel and button in this tree.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlMaster";
            __ctrl.GroupingText = "Sipariş Temel Bilgileri";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // AddParsedSubObject appends children in call order, so the output here is whitespace,
            // then the header control, then the <br />. Swapping these calls changes the rendered
            // order.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucConstInfo();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// control5 to control9 each return one DataParam that binds a field to a caption, ACIK1
        /// through ACIK5 in turn. control4 collects them for the additional-description control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control5() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "ACIK1";
            __ctrl.Caption = "Açıklama 1:";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control6() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "ACIK2";
            __ctrl.Caption = "Açıklama 2:";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control7() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "ACIK3";
            __ctrl.Caption = "Açıklama 3:";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control8() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "ACIK4";
            __ctrl.Caption = "Açıklama 4:";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control9() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "ACIK5";
            __ctrl.Caption = "Açıklama 5:";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the list in the fixed order ACIK1 to ACIK5. This order is the order ucAddDesc
        /// receives through Params, so reordering these Add calls reorders the fields the control
        /// is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __BuildControl__control4() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrl;
            __ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem;
            elem = this.__BuildControl__control5();
            __ctrl.Add(elem);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem1;
            elem1 = this.__BuildControl__control6();
            __ctrl.Add(elem1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem2;
            elem2 = this.__BuildControl__control7();
            __ctrl.Add(elem2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem3;
            elem3 = this.__BuildControl__control8();
            __ctrl.Add(elem3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem4;
            elem4 = this.__BuildControl__control9();
            __ctrl.Add(elem4);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the additional-description user control, stores it in ucAddDesc, ties it to the
        /// page and hands it the five-entry parameter list from control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx __BuildControlucAddDesc() {
            nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
            this.ucAddDesc = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucAddDesc";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> list;
            list = this.__BuildControl__control4();
            __ctrl.Params = list;
            return __ctrl;
        }
        
        /// <summary>
        /// Second grouping panel of viewMaster. It holds ucAddDesc with the same leading whitespace
        /// and trailing break pattern used by pnlMaster.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlAdd() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAdd = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlAdd";
            __ctrl.GroupingText = "Sipariş Yardımcı Bilgileri";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucAddDesc();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// The only button inside viewMaster. Its Click is bound to the inherited btnUrunSec_Click,
        /// so leaving the header view from inside the MultiView goes through that handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnUrunSec() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnUrunSec = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnUrunSec";
            __ctrl.Text = "Ürün Seçimi";
            // The handler is attached here while the tree is built. Events raised on postback
            // therefore reach it only if the control is rebuilt with the same ID on that request,
            // which FrameworkInitialize does every time.
            __ctrl.Click += new System.EventHandler(this.btnUrunSec_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// View index 0 of mv, shown first because ActiveViewIndex is 0. It lays out a three-row
        /// table: the header panel, the additional-description panel, and the right-aligned button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlviewMaster() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.viewMaster = __ctrl;
            __ctrl.ID = "viewMaster";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The table markup is split across several literals: the opening tags are here and the
            // closing tags are in later literals. If child controls are moved or removed, these
            // fragments must stay balanced so the HTML remains well formed.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlpnlMaster();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlpnlAdd();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">\r\n                                    "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlbtnUrunSec();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// control11 to control14 define the advanced search fields: item code, item name, group
        /// code, and an optional report code. control10 gathers them in that order for ucItemSrc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __BuildControl__control11() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            __ctrl.Caption = "Ürün kodu:";
            __ctrl.DataField = "STOK_KODU";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __BuildControl__control12() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            __ctrl.Caption = "Ürün Adı:";
            __ctrl.DataField = "STOK_ADI";
            return __ctrl;
        }
        
        /// <summary>
        /// Group code is the only plain SearchParam with ShowLookUp set to true; the code and name
        /// fields leave it at its default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __BuildControl__control13() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            __ctrl.Caption = "Grup Kodu:";
            __ctrl.DataField = "GRUP_KODU";
            __ctrl.ShowLookUp = true;
            return __ctrl;
        }
        
        /// <summary>
        /// The report-code field is an OptionalSearchParam backed by a fixed SQL query. TextField
        /// and ValueField are both GRUP_KOD, so the shown text and the submitted value are the same
        /// column. GRUP_ISIM is selected by the query but is not bound by either field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.OptionalSearchParam __BuildControl__control14() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.OptionalSearchParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.OptionalSearchParam();
            __ctrl.Caption = "Rapor Kod 1";
            __ctrl.DataField = "KOD_1";
            __ctrl.SQLQuery = "Select GRUP_KOD,GRUP_ISIM from TBLSTOKKOD1";
            __ctrl.TextField = "GRUP_KOD";
            __ctrl.ValueField = "GRUP_KOD";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a List&lt;SearchParam&gt;. Adding the OptionalSearchParam from control14 compiles
        /// only because that type converts to SearchParam. The order code, name, group, report code
        /// is the order the search control receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> __BuildControl__control10() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> __ctrl;
            __ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam elem;
            elem = this.__BuildControl__control11();
            __ctrl.Add(elem);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam elem1;
            elem1 = this.__BuildControl__control12();
            __ctrl.Add(elem1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam elem2;
            elem2 = this.__BuildControl__control13();
            __ctrl.Add(elem2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.OptionalSearchParam elem3;
            elem3 = this.__BuildControl__control14();
            __ctrl.Add(elem3);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the advanced item search user control, stores it in ucItemSrc, ties it to the
        /// page and gives it the four search definitions from control10.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx __BuildControlucItemSrc() {
            nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx();
            this.ucItemSrc = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucItemSrc";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> list;
            list = this.__BuildControl__control10();
            __ctrl.Params = list;
            return __ctrl;
        }
        
        /// <summary>
        /// Top-left cell of viewItems. It holds the search control under its own grouping caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlArama() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlArama = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlArama";
            __ctrl.GroupingText = "Gelişmiş Arama kriterleri";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            nusercontrols_nptemelset_b2b_order_b2badvitemsearch_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucItemSrc();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the cart user control. Unlike the other user controls built here, it receives no
        /// parameter objects, only the page link and its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx __BuildControlucShoppingCart() {
            nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx();
            this.ucShoppingCart = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucShoppingCart";
            return __ctrl;
        }
        
        /// <summary>
        /// Top-right cell of viewItems, beside the search panel because both sit in the same table
        /// row with valign top.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlCart() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlCart = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlCart";
            __ctrl.GroupingText = "Sepetinize eklenen ürünler";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucShoppingCart();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// control16 to control18 are the grid's three columns: item code, item name, and the
        /// SATIS_FIAT1 price as a NumberDataParam with Decimal set to 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control16() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STOK_KODU";
            __ctrl.Caption = "Ürün Kodu";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control17() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STOK_ADI";
            __ctrl.Caption = "Ürün Adı";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __BuildControl__control18() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            __ctrl.DataField = "SATIS_FIAT1";
            __ctrl.Caption = "Satış Fiyatı(TL)";
            __ctrl.Decimal = ((byte)(2));
            return __ctrl;
        }
        
        /// <summary>
        /// A NumberDataParam is added to a List&lt;DataParam&gt;, which requires it to convert to
        /// DataParam. List order sets the order of the grid's columns: code, name, price.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __BuildControl__control15() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrl;
            __ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem;
            elem = this.__BuildControl__control16();
            __ctrl.Add(elem);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem1;
            elem1 = this.__BuildControl__control17();
            __ctrl.Add(elem1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam elem2;
            elem2 = this.__BuildControl__control18();
            __ctrl.Add(elem2);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the grid-style search results control with GridPageSize 12 and the three column
        /// definitions from control15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx __BuildControlucSimpGridSR() {
            nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx();
            this.ucSimpGridSR = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucSimpGridSR";
            __ctrl.GridPageSize = 12;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> list;
            list = this.__BuildControl__control15();
            __ctrl.Params = list;
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the grid results. Panel1 below carries the same caption and holds the tile-style
        /// results, so viewItems shows two result areas for the same search. Nothing in this tree
        /// hides either one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Panel2";
            __ctrl.GroupingText = "Arama kriterlerine uyan ürünler";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucSimpGridSR();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Makes the value text bold. It changes the style object it receives from control20
        /// instead of building a new style, so the setting lands on that DataParam's ValueStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Tile-view name field. The column is the same STOK_ADI used by the grid, but the caption
        /// differs in case and the value is styled bold through control21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control20() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STOK_ADI";
            __ctrl.Caption = "Ürün adı";
            this.__BuildControl__control21(__ctrl.ValueStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Centres the value and colours it red. It is applied only to the price field built in
        /// control22.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.ForeColor = System.Drawing.Color.Red;
        }
        
        /// <summary>
        /// Tile-view price uses the same field and Decimal value of 2 as the grid's price in
        /// control18. The extra step is the centred red ValueStyle set through control23.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __BuildControl__control22() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            __ctrl.DataField = "SATIS_FIAT1";
            __ctrl.Caption = "Satış Fiyatı(TL)";
            __ctrl.Decimal = ((byte)(2));
            this.__BuildControl__control23(__ctrl.ValueStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// Two tile fields in order: the bold name, then the styled price. There is no code column
        /// here, unlike the three-column grid list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __BuildControl__control19() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrl;
            __ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem;
            elem = this.__BuildControl__control20();
            __ctrl.Add(elem);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam elem1;
            elem1 = this.__BuildControl__control22();
            __ctrl.Add(elem1);
            return __ctrl;
        }
        
        /// <summary>
        /// Tile-style results control. Page size is 12, the same as the grid, with 3 columns and a
        /// 300-pixel table width. ImageSize is set to Small, but ShowImage is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx __BuildControlucCytaraSearchResults() {
            nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx();
            this.ucCytaraSearchResults = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucCytaraSearchResults";
            __ctrl.ShowImage = false;
            __ctrl.CytaraPageSize = 12;
            __ctrl.ColumnCount = 3;
            __ctrl.TableWidth = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ImageSize = Dorlevel.WEB.WebForms.Core.B2B.Common.ItemImageSize.Small;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> list;
            list = this.__BuildControl__control19();
            __ctrl.Params = list;
            return __ctrl;
        }
        
        /// <summary>
        /// Bottom row of viewItems, below the grid panel. Both panels span two columns at 100
        /// percent width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Panel1";
            __ctrl.GroupingText = "Arama kriterlerine uyan ürünler";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            nusercontrols_nptemelset_b2b_order_itemsearchresultstaso_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucCytaraSearchResults();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Placed after the viewItems table, outside every panel. Its Click goes to the inherited
        /// btnBackMaster_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBackMaster() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnBackMaster = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnBackMaster";
            __ctrl.Text = "Sipariş Temel Bilgileri";
            __ctrl.Click += new System.EventHandler(this.btnBackMaster_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// View index 1 of mv. The first row pairs search and cart; the next two rows each hold one
        /// results panel spanning both columns; the back button follows the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlviewItems() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.viewItems = __ctrl;
            __ctrl.ID = "viewItems";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr valign=\"top\">\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlpnlArama();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlpnlCart();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" style=\"width: 100%\">\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlPanel2();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"2\" style=\"width: 100%\">\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControlPanel1();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 = this.__BuildControlbtnBackMaster();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Summary style: the table is 300 pixels wide and captions take 50 percent. If the
        /// percentage resolves against that table, the caption column is about 150 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam __BuildControl__control25() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam();
            __ctrl.TableWidth = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CaptionWidth = new System.Web.UI.WebControls.Unit(50, System.Web.UI.WebControls.UnitType.Percentage);
            return __ctrl;
        }
        
        /// <summary>
        /// Summary settings with the discount hidden and the style from control25 attached. It is
        /// passed to ucPrintPreview as SummaryParams.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam __BuildControl__control24() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam();
            __ctrl.ShowDiscount = false;
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam __styleParamCtrl;
            __styleParamCtrl = this.__BuildControl__control25();
            __ctrl.Style = __styleParamCtrl;
            return __ctrl;
        }
        
        /// <summary>
        /// Read-only header settings for the summary view. Customer code and order date are shown
        /// and the delivery date is hidden, which differs from the editable control3 used in
        /// viewMaster.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __BuildControl__control26() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            __ctrl.ReadOnly = true;
            __ctrl.ShowCustCode = true;
            __ctrl.ShowOrderDate = true;
            __ctrl.ShowDeliveryDate = false;
            return __ctrl;
        }
        
        /// <summary>
        /// control29 to control35 are the summary item list's seven columns, in order: code, name,
        /// quantity STHAR_GCMIK, discount percent STHAR_SATISK, term STHAR_ODEGUN, price STHAR_BF,
        /// and CALCULATEDAMOUNT.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control29() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STOK_KODU";
            __ctrl.Caption = "Kod";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control30() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STOK_ADI";
            __ctrl.Caption = "Mal Adı";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control31() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STHAR_GCMIK";
            __ctrl.Caption = "Miktar";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control32() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STHAR_SATISK";
            __ctrl.Caption = "İsk%";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control33() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STHAR_ODEGUN";
            __ctrl.Caption = "Vade";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control34() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "STHAR_BF";
            __ctrl.Caption = "Fiyat";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __BuildControl__control35() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            __ctrl.DataField = "CALCULATEDAMOUNT";
            __ctrl.Caption = "Tutar";
            return __ctrl;
        }
        
        /// <summary>
        /// Collects the seven summary columns. The Add order is the column order the item list
        /// receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __BuildControl__control28() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> __ctrl;
            __ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem;
            elem = this.__BuildControl__control29();
            __ctrl.Add(elem);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem1;
            elem1 = this.__BuildControl__control30();
            __ctrl.Add(elem1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem2;
            elem2 = this.__BuildControl__control31();
            __ctrl.Add(elem2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem3;
            elem3 = this.__BuildControl__control32();
            __ctrl.Add(elem3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem4;
            elem4 = this.__BuildControl__control33();
            __ctrl.Add(elem4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem5;
            elem5 = this.__BuildControl__control34();
            __ctrl.Add(elem5);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam elem6;
            elem6 = this.__BuildControl__control35();
            __ctrl.Add(elem6);
            return __ctrl;
        }
        
        /// <summary>
        /// AllowPaging is false, so the summary item list is configured to show all cart lines
        /// without splitting them into pages.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam __BuildControl__control27() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam __ctrl;
            __ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam();
            __ctrl.AllowPaging = false;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> list;
            list = this.__BuildControl__control28();
            __ctrl.Params = list;
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the print-preview user control and gives it three independent settings objects:
        /// summary (control24), header (control26) and item list (control27). Each one is built
        /// fresh on every call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx __BuildControlucPrintPreview() {
            nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx();
            this.ucPrintPreview = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucPrintPreview";
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam __summaryParamsCtrl;
            __summaryParamsCtrl = this.__BuildControl__control24();
            __ctrl.SummaryParams = __summaryParamsCtrl;
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam __masterInfoParamsCtrl;
            __masterInfoParamsCtrl = this.__BuildControl__control26();
            __ctrl.MasterInfoParams = __masterInfoParamsCtrl;
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam __list;
            __list = this.__BuildControl__control27();
            __ctrl.ItemListParams = __list;
            return __ctrl;
        }
        
        /// <summary>
        /// First of three buttons under the preview in viewSummary. Its Click goes to the inherited
        /// btnBackMaster2_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBackMaster2() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnBackMaster2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnBackMaster2";
            __ctrl.Text = "Üst bilgilere geri dön";
            __ctrl.Click += new System.EventHandler(this.btnBackMaster2_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Second summary button. Its Click goes to the inherited btnBackCart_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBackCart() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnBackCart = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnBackCart";
            __ctrl.Text = "Sepete geri dön";
            __ctrl.Click += new System.EventHandler(this.btnBackCart_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Third summary button, bound to the inherited btnSave_Click. It is the only control in
        /// this tree wired to that handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.Text = "Sipariş bilgilerini sakla";
            __ctrl.Click += new System.EventHandler(this.btnSave_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// View index 2 of mv. It holds the preview followed by the three buttons, with no table
        /// layout and only whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlviewSummary() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.viewSummary = __ctrl;
            __ctrl.ID = "viewSummary";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucPrintPreview();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnBackMaster2();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlbtnBackCart();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the post-save user control with only the page link and its ID, and no parameter
        /// objects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_b2b_order_b2baftersave_ascx __BuildControlucAfterSave() {
            nusercontrols_nptemelset_b2b_order_b2baftersave_ascx __ctrl;
            __ctrl = new nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
            this.ucAfterSave = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "ucAfterSave";
            return __ctrl;
        }
        
        /// <summary>
        /// Sole button of viewAfterSave. Its Click goes to the inherited btnNew_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnNew() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnNew = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnNew";
            __ctrl.Text = "Yeni sipariş";
            __ctrl.Click += new System.EventHandler(this.btnNew_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// View index 3 of mv. The post-save control and the button are wrapped in a &lt;center&gt;
        /// block split across the literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlviewAfterSave() {
            System.Web.UI.WebControls.View __ctrl;
            __ctrl = new System.Web.UI.WebControls.View();
            this.viewAfterSave = __ctrl;
            __ctrl.ID = "viewAfterSave";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <center>\r\n                            "));
            nusercontrols_nptemelset_b2b_order_b2baftersave_ascx __ctrl1;
            __ctrl1 = this.__BuildControlucAfterSave();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl2;
            __ctrl2 = this.__BuildControlbtnNew();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the MultiView and its four views. The order of the AddParsedSubObject calls fixes
        /// the indices: viewMaster 0, viewItems 1, viewSummary 2, viewAfterSave 3. Any code that
        /// selects views by number depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlmv() {
            System.Web.UI.WebControls.MultiView __ctrl;
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.mv = __ctrl;
            // mv is created inside the update panel's template rather than directly on the page,
            // so its TemplateControl is set to this page explicitly.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "mv";
            // The index is set before any View is added. MultiView keeps the requested value and
            // applies it once the views exist, so the first request shows viewMaster.
            __ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View __ctrl1;
            __ctrl1 = this.__BuildControlviewMaster();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlviewItems();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View __ctrl3;
            __ctrl3 = this.__BuildControlviewSummary();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlviewAfterSave();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        /// <summary>
        /// Body of upMain's content template: the MultiView surrounded by whitespace literals.
        /// CompiledTemplateBuilder calls this when the UpdatePanel instantiates its template into
        /// its content container, not while the page constructor runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.MultiView __ctrl1;
            __ctrl1 = this.__BuildControlmv();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Creates the update panel that hosts the whole MultiView. Its content is supplied as a
        /// template instead of as direct children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupMain() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upMain = __ctrl;
            System.Web.UI.ITemplate __contentTemplate;
            // Wraps __BuildControl__control2 as an ITemplate. mv and everything under it are
            // created only when the panel instantiates this template.
            __contentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            __ctrl.ContentTemplate = __contentTemplate;
            __ctrl.ID = "upMain";
            // With Conditional mode and ChildrenAsTriggers true, the panel refreshes during an
            // asynchronous postback only when the postback comes from a control inside it or when
            // Update is called on it. clearOrder sits outside the panel, so it is not one of these
            // child triggers.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            __ctrl.ChildrenAsTriggers = true;
            return __ctrl;
        }
        
        /// <summary>
        /// Outer panel around upMain with no grouping caption. TemplateControl is set because the
        /// panel is created inside the "bc" content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlContainer() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlContainer = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "pnlContainer";
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupMain();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Link button below the container, outside both the update panel and the MultiView, so it
        /// is rendered whichever view is active. Its Click goes to the inherited clearOrder_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlclearOrder() {
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.clearOrder = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "clearOrder";
            __ctrl.Text = "Siparişi Temizle";
            // The postback skips page validation, so the click still reaches its handler when
            // fields in the active view hold values that fail their validators.
            __ctrl.CausesValidation = false;
            __ctrl.Click += new System.EventHandler(this.clearOrder_Click);
            return __ctrl;
        }
        
        /// <summary>
        /// Content for the master page's "bc" placeholder. It holds a centred heading in literal
        /// markup, then pnlContainer, then a small-font paragraph that contains clearOrder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <center>\r\n            <h2>\r\n                RedCode - B2B Sipariş otomasyonu</h2>\r\n        </center>\r\n    </div>\r\n    "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlpnlContainer();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <p style=\"font-size: x-small;\">\r\n        "));
            System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControlclearOrder();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </p>\r\n"));
        }
        
        /// <summary>
        /// Sets the master page and title, runs InitializeCulture, and registers the "bc" content
        /// template. The page's own child list gets only a newline literal; the visible tree comes
        /// from the template, which the master instantiates into its placeholder with that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(__test___b2bordertest_aspx __ctrl) {
            // The master page file is set during FrameworkInitialize, which is early enough for
            // the master to be applied when the page's controls are first used. Changing it later
            // in the lifecycle would be too late.
            __ctrl.MasterPageFile = "~/NMasterPages/Basic.master";
            __ctrl.Title = "Untitled Page";
            this.InitializeCulture();
            // The key "bc" must match a ContentPlaceHolder ID in Basic.master. The builder delays
            // running __BuildControl__control1 until the master instantiates the template.
            this.AddContentTemplate("bc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1)));
            System.Web.UI.IParserAccessor __parser;
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Builds the tree on each request, then attaches the static dependency list and enables
        /// request validation. base.FrameworkInitialize runs first so the base page is set up
        /// before controls are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Relies on the constructor having already filled __fileDependencies. The same shared
            // list is attached to the response on every request.
            this.AddWrappedFileDependencies(ASP.__test___b2bordertest_aspx.__fileDependencies);
            // Marks the request collections for validation when they are read. Form or query
            // values that contain markup then raise HttpRequestValidationException at the moment
            // they are first accessed, including by the controls built above.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that identifies this page type to the framework. It must stay
        /// constant across requests for that identification to hold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1167792140;
        }
        
        /// <summary>
        /// Adds nothing of its own. The request runs through the base Page.ProcessRequest, which
        /// calls FrameworkInitialize and the rest of the page lifecycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
