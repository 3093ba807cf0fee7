/*
 * Builds the control tree of a multi-step order-entry Web Forms page on top of its code-behind
 * base class, and serves that page as an HTTP handler. FrameworkInitialize starts the chain:
 * __BuildControlTree picks the master page and registers a content template for placeholder "mc",
 * and that template nests pnlContainer, the UpdatePanel upMain and the MultiView mvMain with four
 * views. Each __BuildControl method creates one control or one settings object, stores controls in
 * the page's fields, and returns the result to its caller. The caller then appends it between
 * literal HTML fragments, so call order decides render order. Static state shared by all instances
 * holds a list of file dependencies, prepared by the first constructor and reused by every later
 * instance.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page type created for each request. It inherits the order page's code-behind, and the fields
    /// it assigns (ucMasterInfo, mvMain, btnSave and the others) and the clearOrder_Click handler
    /// are not declared in this class, so they come from that base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_sellador_b2b_kuzluorder_aspx : global::Customization_Sellador_B2B_SelladorOrder, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of the page. It stays false until a constructor has
        /// stored __fileDependencies, and from then on constructors skip building the path list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the 48 dependency paths returned by GetWrappedFileDependencies, kept as
        /// a plain object. It is written once under the __initialized check and read by
        /// FrameworkInitialize on every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each new page instance. It fixes the virtual path, builds the shared dependency
        /// list only while __initialized is false, and raises the script timeout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_sellador_b2b_kuzluorder_aspx() {
            // The virtual path is set before anything else on this instance, so later path
            // handling on the page, including wrapping the "~/" dependency paths below, has it
            // available.
            System.Web.UI.Page page = this;
            page.AppRelativeVirtualPath = "~/Customization/Sellador/B2B/SelladorOrder.aspx";
            // Static check. Only a constructor that sees false builds the list, so normal requests
            // after the first skip the 48 assignments entirely.
            if ((global::ASP.customization_sellador_b2b_kuzluorder_aspx.@__initialized == false)) {
                // The array size has to match the highest index used plus one. Here 48 slots cover
                // indices 0 to 47. A 49th path written to index 48 without enlarging the array
                // would throw IndexOutOfRangeException in the constructor.
                string[] dependencies = new string[48];
                // The list names this page's .aspx and .cs files, the master pages in its chain,
                // and every user control placed below, each as markup and as code file.
                dependencies[0] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx.cs";
                dependencies[1] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx";
                dependencies[2] = "~/NUserControls/footer.ascx.cs";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[5] = "~/Customization/Sellador/B2B/SelladorOrder.aspx";
                dependencies[6] = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
                dependencies[7] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx";
                dependencies[10] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[11] = "~/NMasterPages/Header.master.cs";
                dependencies[12] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx.cs";
                dependencies[13] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx";
                dependencies[16] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx.cs";
                dependencies[17] = "~/NMasterPages/Core/B2B/B2BMainMaster.master.cs";
                dependencies[18] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx";
                dependencies[19] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx.cs";
                dependencies[20] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx.cs";
                dependencies[21] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx.cs";
                dependencies[22] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[23] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx.cs";
                dependencies[24] = "~/NMasterPages/Basic.master.cs";
                dependencies[25] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx";
                dependencies[26] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx.cs";
                dependencies[27] = "~/Customization/Sellador/B2B/SelladorOrder.aspx.cs";
                dependencies[28] = "~/NMasterPages/Basic.master";
                dependencies[29] = "~/NUserControls/footer.ascx";
                dependencies[30] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[31] = "~/NUserControls/ImageHeader.ascx";
                dependencies[32] = "~/Customization/Sellador/B2B/SelladorMasterInfo.ascx";
                dependencies[33] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx.cs";
                dependencies[34] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx.cs";
                dependencies[35] = "~/NUserControls/NPCommon/SearchEditor.ascx";
                dependencies[36] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx.cs";
                dependencies[37] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx";
                dependencies[38] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx.cs";
                dependencies[39] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[40] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx";
                dependencies[41] = "~/Customization/Sellador/B2B/SelladorMasterInfo.ascx.cs";
                dependencies[42] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx.cs";
                dependencies[43] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx";
                dependencies[44] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx";
                dependencies[45] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
                dependencies[46] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx";
                dependencies[47] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx";
                // The flag is set only after the wrapped list is stored. Any instance that reads
                // true therefore finds __fileDependencies already assigned when
                // FrameworkInitialize passes it on.
                global::ASP.customization_sellador_b2b_kuzluorder_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customization_sellador_b2b_kuzluorder_aspx.@__initialized = true;
            }
            // ScriptTimeout is counted in seconds. It is assigned on every construction, not just
            // the first, because it is a per-request server setting and not part of the shared
            // static state.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Settings for the editable order-header block in ViewMater. It shows customer code, order
        /// date and delivery date, and hides special code 1. The print preview uses its own
        /// instance from __BuildControl__control25, which is read-only and leaves ShowSpecCode1
        /// unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control3() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            @__ctrl.ShowCustCode = true;
            @__ctrl.ShowOrderDate = true;
            @__ctrl.ShowDeliveryDate = true;
            @__ctrl.ShowSpecCode1 = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the order-header user control, publishes it through the ucMasterInfo field, and
        /// hands it the settings from __BuildControl__control3 as DesignParameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__BuildControlucMasterInfo() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            // The field is assigned straight after construction, so the page's code can reach the
            // control through ucMasterInfo as soon as this builder has run. Before the "mc"
            // content template is instantiated, the field is not set by this class.
            this.ucMasterInfo = @__ctrl;
            // A user control created in code needs InitializeAsUserControl to attach it to the
            // page and build its own inner controls. It is called before ID and parameters are
            // set, so those assignments reach an initialized control.
            @__ctrl.InitializeAsUserControl(this.Page);
            // The ID is the key for FindControl and for the names of posted form fields. Changing
            // it changes the client-side IDs of everything inside the control.
            @__ctrl.ID = "ucMasterInfo";
            // The settings object is built fresh here and then, through a cast to the control's
            // code-behind type, assigned as DesignParameters. Each page instance therefore gets
            // its own MasterInfoParam.
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl1 = this.@__BuildControl__control3();
            ((global::B2B_Order_B2BMasterInfo)(@__ctrl)).DesignParameters = @__ctrl1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlMaster() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlMaster = @__ctrl;
            // The theme's style sheet skin is applied before ID and GroupingText are set.
            // Properties assigned afterwards win over any value the skin supplies for the same
            // property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlMaster";
            // With GroupingText set, a Panel renders as a fieldset whose legend shows this text.
            @__ctrl.GroupingText = "Sipariş Genel Bilgileri";
            // Children go in through IParserAccessor.AddParsedSubObject in the order they should
            // render. Here that is leading whitespace, the header control, then trailing
            // whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl1 = this.@__BuildControlucMasterInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            // This whitespace literal comes after the user control, so the control sits between
            // the two literals inside the fieldset.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control5() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Sipariş Notunuz:";
            @__ctrl.DataField = "ACIK1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control6() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Sipariş Veren:";
            @__ctrl.DataField = "ACIK5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control7() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Eposta:";
            @__ctrl.DataField = "ACIK10";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control4() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__BuildControlucAddDesc() {
            global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
            this.ucAddDesc = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucAddDesc";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control4();
            ((global::NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions)(@__ctrl)).Params = @__ctrl1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlAddDesc() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAddDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlAddDesc";
            @__ctrl.GroupingText = "Sipariş Yardımcı Bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl1 = this.@__BuildControlucAddDesc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnItems() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnItems";
            @__ctrl.Text = "Ürün Seçimi";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlViewMater() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ViewMater = @__ctrl;
            @__ctrl.ID = "ViewMater";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the table and the first cell. The matching closing tags are spread over the
            // later literals, so a removed or reordered literal leaves the table markup
            // unbalanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlMaster();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlAddDesc();
            @__parser.AddParsedSubObject(@__ctrl2);
            // This row's cell is right-aligned, so btnItems renders at the right edge of the
            // table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">\r\n                                    "));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnItems();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control9() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "STOK_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control10() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.DataField = "STOK_ADI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__BuildControl__control8() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__BuildControl__control12() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam();
            @__ctrl.DataField = "STOK_ADI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__BuildControl__control11() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__BuildControlucSimpleSearch() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx();
            this.ucSimpleSearch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucSimpleSearch";
            ((global::B2BSimpleItemSearch)(@__ctrl)).SearchWaterMarkText = "Ürün ara...";
            // The search list and the sort list are built by different builders and set as
            // separate properties, Params and SortParams. Each can change without affecting the
            // other.
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__ctrl1 = this.@__BuildControl__control8();
            ((global::B2BSimpleItemSearch)(@__ctrl)).Params = @__ctrl1;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__ctrl2 = this.@__BuildControl__control11();
            ((global::B2BSimpleItemSearch)(@__ctrl)).SortParams = @__ctrl2;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlSearch() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlSearch";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__ctrl1 = this.@__BuildControlucSimpleSearch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control14() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Ürün Kodu";
            @__ctrl.DataField = "STOK_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control15() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Ürün Adı";
            @__ctrl.DataField = "STOK_ADI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control16() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            @__ctrl.Caption = "Satış Fiyatı";
            @__ctrl.DataField = "SATIS_FIAT1";
            // Decimal is a byte, so the literal is cast. Any value from 0 to 255 fits. This page
            // uses 3 here and again in __BuildControl__control24.
            @__ctrl.Decimal = ((byte)(3));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control17() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Stok Durumu";
            @__ctrl.DataField = "KULL2S";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control13() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl3 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl4 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl4);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control20() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Ürün Kodu";
            @__ctrl.DataField = "STOK_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control21() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Ürün Adı";
            @__ctrl.DataField = "STOK_ADI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control22() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Grup Kodu";
            @__ctrl.DataField = "GRUP_KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control23() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.Caption = "Rapor Kod 1";
            @__ctrl.DataField = "KOD_1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control24() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            @__ctrl.Caption = "Satış Fiyatı";
            @__ctrl.DataField = "SATIS_FIAT1";
            @__ctrl.Decimal = ((byte)(3));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control19() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl3 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl4 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl5 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl5);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam @__BuildControl__control18() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam();
            @__ctrl.CostField = "SATIS_FIAT1";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control19();
            @__ctrl.Params = @__ctrl1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__BuildControlucGridSR() {
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx();
            this.ucGridSR = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucGridSR";
            ((global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).EnableAddItemByQuantity = true;
            ((global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).GridPageSize = 10;
            // The grid's Params (four columns from control13) and the AddItemByQuantityParams
            // (five columns from control19 inside control18) are independent lists. A column added
            // to one does not show up in the other.
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control13();
            ((global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).Params = @__ctrl1;
            Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam @__ctrl2 = this.@__BuildControl__control18();
            ((global::NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).AddItemByQuantityParams = @__ctrl2;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGridSR() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGridSR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGridSR";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl1 = this.@__BuildControlucGridSR();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__BuildControlucShoppingCart() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx();
            this.ucShoppingCart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucShoppingCart";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlShoppingCart() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlShoppingCart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlShoppingCart";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl1 = this.@__BuildControlucShoppingCart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlViewItems() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ViewItems = @__ctrl;
            @__ctrl.ID = "ViewItems";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlSearch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlGridSR();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpnlShoppingCart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control25() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            @__ctrl.ReadOnly = true;
            @__ctrl.ShowCustCode = true;
            @__ctrl.ShowOrderDate = true;
            @__ctrl.ShowDeliveryDate = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control28() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            @__ctrl.Caption = "ÜRÜN KODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control29() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "ÜRÜN ADI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control30() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_GCMIK";
            @__ctrl.Caption = "MİKTAR";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control31() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_NF";
            @__ctrl.Caption = "NET FİYAT";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control32() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_BF";
            @__ctrl.Caption = "BRÜT FİYAT";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control33() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_KDV";
            @__ctrl.Caption = "KDV ORANI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control34() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_SATISK";
            @__ctrl.Caption = "ISKONTO";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control27() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl;
            @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl3 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl4 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl5 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl5);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl6 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl6);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl7 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl7);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__BuildControl__control26() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam();
            @__ctrl.AllowPaging = false;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Params = @__ctrl1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__BuildControl__control36() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam();
            @__ctrl.TableWidth = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.CaptionWidth = System.Web.UI.WebControls.Unit.Percentage(50);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__BuildControl__control35() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam();
            @__ctrl.ShowDiscount = false;
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Style = @__ctrl1;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__BuildControlucPrintPre() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx();
            this.ucPrintPre = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucPrintPre";
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl1 = this.@__BuildControl__control25();
            ((global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(@__ctrl)).MasterInfoParams = @__ctrl1;
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__ctrl2 = this.@__BuildControl__control26();
            ((global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(@__ctrl)).ItemListParams = @__ctrl2;
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__ctrl3 = this.@__BuildControl__control35();
            ((global::NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(@__ctrl)).SummaryParams = @__ctrl3;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Siparişi Kaydet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlViewPrintPre() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ViewPrintPre = @__ctrl;
            @__ctrl.ID = "ViewPrintPre";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__ctrl1 = this.@__BuildControlucPrintPre();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__BuildControlucAfterSave() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
            this.ucAfterSave = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucAfterSave";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlViewAfterSave() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.ViewAfterSave = @__ctrl;
            @__ctrl.ID = "ViewAfterSave";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table width=\"100%\">\r\n                            <tr>\r\n                                <td align=\"center\">\r\n                                    "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl1 = this.@__BuildControlucAfterSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlmvMain() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.mvMain = @__ctrl;
            // This control is created inside upMain's template callback, so its TemplateControl is
            // set to this page explicitly.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mvMain";
            // ActiveViewIndex 0 selects ViewMater whenever no other index has been applied.
            @__ctrl.ActiveViewIndex = 0;
            // A MultiView takes View controls as children. The whitespace literals between them
            // carry no content of their own.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View @__ctrl1 = this.@__BuildControlViewMater();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlViewItems();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View @__ctrl3 = this.@__BuildControlViewPrintPre();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.View @__ctrl4 = this.@__BuildControlViewAfterSave();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.MultiView @__ctrl1 = this.@__BuildControlmvMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupMain() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            // The template is passed as a delegate to __BuildControl__control2, not as built
            // controls. Nothing inside upMain exists until the panel calls that delegate.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upMain";
            // In Conditional mode the panel is re-rendered only when a trigger fires or Update is
            // called. With ChildrenAsTriggers true, postbacks from its own descendants, such as
            // btnItems and btnSave, count as triggers.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlclearOrder() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.clearOrder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "clearOrder";
            @__ctrl.Text = "Siparişi Temizle";
            // With CausesValidation false, clicking the link skips page validation, so the link
            // still posts back while other inputs hold invalid values.
            @__ctrl.CausesValidation = false;
            // Attaches clearOrder_Click from the base class. Because the link is built outside
            // upMain, upMain's ChildrenAsTriggers does not cover it.
            @__ctrl.Click += new System.EventHandler(this.clearOrder_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlContainer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlContainer = @__ctrl;
            // Like mvMain, it is built inside a template callback, so it is pointed at this page
            // as its containing template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // upMain is added before the paragraph literal and clearOrder, which places the link
            // outside the update region.
            System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <p style=\"font-size: x-small;\">\r\n            "));
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlclearOrder();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </p>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlContainer();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customization_sellador_b2b_kuzluorder_aspx @__ctrl) {
            // The master page file is assigned here, during FrameworkInitialize and before the
            // page's PreInit stage, when a master page can still be chosen.
            @__ctrl.MasterPageFile = "~/NMasterPages/Core/B2B/B2BMainMaster.master";
            @__ctrl.Title = "Untitled Page";
            // InitializeCulture runs before the content template is registered, so any culture it
            // sets applies before any control in "mc" is created.
            this.InitializeCulture();
            // The key "mc" has to match a ContentPlaceHolder ID in the master chain. The builder
            // is stored as a template and run when the master page applies the content, not at
            // this point.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent3)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customization_sellador_b2b_kuzluorder_aspx.@__fileDependencies);
            // ValidateInput marks the request collections for validation, so values that request
            // validation rejects raise an exception when the page's code first reads those
            // collections.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 395868996;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
