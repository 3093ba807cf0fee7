#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// nptemelset_b2b_order_b2border_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_b2b_order_b2border_aspx : global::NPTemelSet_B2BOrder, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_b2b_order_b2border_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/B2B/Order/B2BOrder.aspx";
            if ((global::ASP.nptemelset_b2b_order_b2border_aspx.@__initialized == false)) {
                string[] dependencies = new string[50];
                dependencies[0] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx.cs";
                dependencies[1] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx";
                dependencies[2] = "~/NUserControls/footer.ascx.cs";
                dependencies[3] = "~/NMasterPages/Header.master";
                dependencies[4] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[5] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx";
                dependencies[6] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx";
                dependencies[7] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[8] = "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx.cs";
                dependencies[9] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx";
                dependencies[10] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[11] = "~/NMasterPages/Header.master.cs";
                dependencies[12] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx.cs";
                dependencies[13] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[14] = "~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx.cs";
                dependencies[17] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx";
                dependencies[18] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx.cs";
                dependencies[19] = "~/NUserControls/NPTemelSet/B2B/Order/B2BItemList.ascx.cs";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[21] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx";
                dependencies[22] = "~/NMasterPages/Basic.master.cs";
                dependencies[23] = "~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx";
                dependencies[24] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx.cs";
                dependencies[25] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx.cs";
                dependencies[26] = "~/NMasterPages/Basic.master";
                dependencies[27] = "~/NUserControls/footer.ascx";
                dependencies[28] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[29] = "~/NUserControls/ImageHeader.ascx";
                dependencies[30] = "~/NPTemelSet/B2B/Order/B2BOrder.aspx";
                dependencies[31] = "~/NUserControls/NPTemelSet/B2B/Reports/CustomerCodeEx.ascx.cs";
                dependencies[32] = "~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx.cs";
                dependencies[33] = "~/NUserControls/NPCommon/SearchEditor.ascx";
                dependencies[34] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx.cs";
                dependencies[35] = "~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx";
                dependencies[36] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAddItemByQuantity.ascx.cs";
                dependencies[37] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[38] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx";
                dependencies[39] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
                dependencies[40] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx.cs";
                dependencies[41] = "~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx";
                dependencies[42] = "~/NPTemelSet/B2B/Order/B2BOrder.aspx.cs";
                dependencies[43] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx";
                dependencies[44] = "~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx.cs";
                dependencies[45] = "~/NMasterPages/Main.master.cs";
                dependencies[46] = "~/NUserControls/NPTemelSet/B2B/Order/InnerItemDetail.ascx";
                dependencies[47] = "~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx";
                dependencies[48] = "~/NUserControls/NPTemelSet/B2B/Order/B2BSummaryPage.ascx";
                dependencies[49] = "~/NMasterPages/Main.master";
                global::ASP.nptemelset_b2b_order_b2border_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_b2b_order_b2border_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control3() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            @__ctrl.ShowCustCode = true;
            @__ctrl.ShowOrderDate = true;
            @__ctrl.ShowDelCurAcc = true;
            @__ctrl.ShowDeliveryDate = true;
            @__ctrl.ShowSpecCode1 = false;
            @__ctrl.ShowSpecCode2 = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__BuildControlucConstInfo() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx();
            this.ucConstInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucConstInfo";
            global::Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl1 = this.@__BuildControl__control3();
            ((B2B_Order_B2BMasterInfo)(@__ctrl)).DesignParameters = @__ctrl1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlMaster() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlMaster";
            @__ctrl.GroupingText = "Sipariş Temel Bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bmasterinfo_ascx @__ctrl1 = this.@__BuildControlucConstInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control5() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIK1";
            @__ctrl.Caption = "Açıklama 1:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control6() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIK2";
            @__ctrl.Caption = "Açıklama 2:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control7() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIK3";
            @__ctrl.Caption = "Açıklama 3:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control8() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIK4";
            @__ctrl.Caption = "Açıklama 4:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control9() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "ACIK5";
            @__ctrl.Caption = "Açıklama 5:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control4() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl3 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl4 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl5 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl5);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__BuildControlucAddDesc() {
            global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx();
            this.ucAddDesc = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucAddDesc";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control4();
            ((NUserControls_NPTemelSet_B2B_Order_OrderAdditionalDescriptions)(@__ctrl)).Params = @__ctrl1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlAdd() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlAdd";
            @__ctrl.GroupingText = "Sipariş Yardımcı Bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_orderadditionaldesc_ascx @__ctrl1 = this.@__BuildControlucAddDesc();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUrunSec() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUrunSec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUrunSec";
            @__ctrl.Text = "Ürün Seçimi";
            @__ctrl.CausesValidation = true;
            @__ctrl.ValidationGroup = "InvMasterVal";
            @__ctrl.Click += new System.EventHandler(this.btnUrunSec_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlviewMaster() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.viewMaster = @__ctrl;
            @__ctrl.ID = "viewMaster";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlMaster();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlAdd();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"right\">\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnUrunSec();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control11() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Ürün kodu:";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.SearchBaseParam)(@__ctrl)).DataField = "STOK_KODU";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__BuildControl__control12() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam();
            @__ctrl.Caption = "Ürün Adı:";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.SearchBaseParam)(@__ctrl)).DataField = "STOK_ADI";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__BuildControl__control10() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl1 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam @__ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__BuildControl__control14() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam();
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.SearchBaseParam)(@__ctrl)).DataField = "STOK_ADI";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__BuildControl__control13() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam @__ctrl1 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__BuildControlucSimpleSearch() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx();
            this.ucSimpleSearch = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucSimpleSearch";
            ((B2BSimpleItemSearch)(@__ctrl)).SearchWaterMarkText = "Ürün ara...";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SearchParam> @__ctrl1 = this.@__BuildControl__control10();
            ((B2BSimpleItemSearch)(@__ctrl)).Params = @__ctrl1;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.SortParam> @__ctrl2 = this.@__BuildControl__control13();
            ((B2BSimpleItemSearch)(@__ctrl)).SortParams = @__ctrl2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlArama() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlArama = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlArama";
            @__ctrl.GroupingText = "Ürün Arama";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bsimpleitemsearch_ascx @__ctrl1 = this.@__BuildControlucSimpleSearch();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSearchRes() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSearchRes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSearchRes";
            @__ctrl.Visible = false;
            @__ctrl.Text = "<br/><center>Aradığınız terimleri içeren ürün bulunmamaktadır.</center>";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control16() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            @__ctrl.Caption = "Ürün Kodu";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control17() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "Ürün Adı";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control18() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).DataField = "SATIS_FIAT1";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).Caption = "Satış Fiyatı(TL)";
            @__ctrl.Decimal = ((byte)(2));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control15() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl3 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control21() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            @__ctrl.Caption = "Ürün Kodu:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control22() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "Ürün Adı:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__BuildControl__control23() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam();
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).DataField = "SATIS_FIAT1";
            ((Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam)(@__ctrl)).Caption = "Satış Fiyatı(TL)";
            @__ctrl.Decimal = ((byte)(2));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control24() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "GRUP_KODU";
            @__ctrl.Caption = "Grup Kodu:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control25() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "KOD_1";
            @__ctrl.Caption = "Rapor Kod 1:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control20() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.NumberDataParam @__ctrl3 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl4 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl5 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl5);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam @__BuildControl__control19() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam();
            @__ctrl.CostField = "SATIS_FIAT1";
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Params = @__ctrl1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__BuildControlucGridSR() {
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx();
            this.ucGridSR = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucGridSR";
            ((NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).GridPageSize = 15;
            ((NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).EnableAddItemByQuantity = true;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control15();
            ((NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).Params = @__ctrl1;
            Dorlevel.WEB.WebForms.Core.B2B.Common.AddItemByQuantityParam @__ctrl2 = this.@__BuildControl__control19();
            ((NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsSimpleGrid)(@__ctrl)).AddItemByQuantityParams = @__ctrl2;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlSR() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlSR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlSR";
            @__ctrl.GroupingText = "Ürünler";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblSearchRes();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgridview_ascx @__ctrl2 = this.@__BuildControlucGridSR();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__BuildControlucShoppingCart() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx();
            this.ucShoppingCart = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucShoppingCart";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlCart() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlCart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlCart";
            @__ctrl.GroupingText = "Sepetinize eklenen ürünler";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx @__ctrl1 = this.@__BuildControlucShoppingCart();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBackMaster() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBackMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBackMaster";
            @__ctrl.Text = "Sipariş Temel Bilgileri";
            @__ctrl.Click += new System.EventHandler(this.btnBackMaster_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlviewItems() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.viewItems = @__ctrl;
            @__ctrl.ID = "viewItems";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr valign=\"top\">\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlArama();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlSR();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl3 = this.@__BuildControlpnlCart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnBackMaster();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__BuildControl__control27() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam();
            @__ctrl.TableWidth = new System.Web.UI.WebControls.Unit(300d, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CaptionWidth = new System.Web.UI.WebControls.Unit(50d, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__BuildControl__control26() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam();
            @__ctrl.ShowDiscount = true;
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageStyleParam @__ctrl1 = this.@__BuildControl__control27();
            @__ctrl.Style = @__ctrl1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__BuildControl__control28() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam();
            @__ctrl.ReadOnly = true;
            @__ctrl.ShowCustCode = true;
            @__ctrl.ShowOrderDate = true;
            @__ctrl.ShowDeliveryDate = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control31() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_KODU";
            @__ctrl.Caption = "Kod";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control32() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STOK_ADI";
            @__ctrl.Caption = "Mal Adı";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control33() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_GCMIK";
            @__ctrl.Caption = "Miktar";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control34() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_BF";
            @__ctrl.Caption = "Fiyat";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control35() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_SATISK";
            @__ctrl.Caption = "İsk%";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control36() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_KDV";
            @__ctrl.Caption = "KDV";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control37() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "STHAR_NF";
            @__ctrl.Caption = "Net Fiyat";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__BuildControl__control38() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam();
            @__ctrl.DataField = "CALCULATEDAMOUNT";
            @__ctrl.Caption = "Tutar";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__BuildControl__control30() {
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl = new System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam>();
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl2 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl2);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl3 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl3);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl4 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl4);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl5 = this.@__BuildControl__control35();
            @__ctrl.Add(@__ctrl5);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl6 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl6);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl7 = this.@__BuildControl__control37();
            @__ctrl.Add(@__ctrl7);
            Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam @__ctrl8 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl8);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__BuildControl__control29() {
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__ctrl;
            @__ctrl = new Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam();
            @__ctrl.AllowPaging = false;
            System.Collections.Generic.List<Dorlevel.WEB.WebForms.Core.B2B.Common.DataParam> @__ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Params = @__ctrl1;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__BuildControlucPrintPreview() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx();
            this.ucPrintPreview = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucPrintPreview";
            Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam @__ctrl1 = this.@__BuildControl__control26();
            ((NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(@__ctrl)).SummaryParams = @__ctrl1;
            Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam @__ctrl2 = this.@__BuildControl__control28();
            ((NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(@__ctrl)).MasterInfoParams = @__ctrl2;
            Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam @__ctrl3 = this.@__BuildControl__control29();
            ((NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview)(@__ctrl)).ItemListParams = @__ctrl3;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBackMaster2() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBackMaster2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBackMaster2";
            @__ctrl.Text = "Üst bilgilere geri dön";
            @__ctrl.Click += new System.EventHandler(this.btnBackMaster2_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBackCart() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBackCart = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnBackCart";
            @__ctrl.Text = "Sepete geri dön";
            @__ctrl.Click += new System.EventHandler(this.btnBackCart_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Sipariş bilgilerini sakla";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlviewSummary() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.viewSummary = @__ctrl;
            @__ctrl.ID = "viewSummary";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2bprintpreview_ascx @__ctrl1 = this.@__BuildControlucPrintPreview();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnBackMaster2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlbtnBackCart();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__BuildControlucAfterSave() {
            global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx();
            this.ucAfterSave = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucAfterSave";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnNew() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnNew";
            @__ctrl.Text = "Yeni sipariş";
            @__ctrl.Click += new System.EventHandler(this.btnNew_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlviewAfterSave() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.viewAfterSave = @__ctrl;
            @__ctrl.ID = "viewAfterSave";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <center>\r\n                            "));
            global::ASP.nusercontrols_nptemelset_b2b_order_b2baftersave_ascx @__ctrl1 = this.@__BuildControlucAfterSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControlbtnNew();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </center>\r\n                    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlmv() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.mv = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "mv";
            @__ctrl.ActiveViewIndex = 0;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.View @__ctrl1 = this.@__BuildControlviewMaster();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlviewItems();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.View @__ctrl3 = this.@__BuildControlviewSummary();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.View @__ctrl4 = this.@__BuildControlviewAfterSave();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.WebControls.MultiView @__ctrl1 = this.@__BuildControlmv();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupMain() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upMain";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlContainer() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlupMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlclearOrder() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.clearOrder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "clearOrder";
            @__ctrl.Text = "Siparişi Temizle";
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new System.EventHandler(this.clearOrder_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlc1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div>\r\n        <center>\r\n            <h2>\r\n                RedCode - B2B Sipariş Girişi</h2>\r\n        </center>\r\n    </div>\r\n    "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.@__BuildControlpnlContainer();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <p style=\"font-size: x-small;\">\r\n        "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlclearOrder();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </p>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nptemelset_b2b_order_b2border_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            __ctrl.Title = "Untitled Page";
            __ctrl.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlc1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_b2b_order_b2border_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1439439704;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
