namespace ASP
{


    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_alriza_b2b_tuspab2bmenu_ascx : global::AlrizaB2BMenu
    {

        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_alriza_b2b_tuspab2bmenu_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Alriza/B2B/AlrizaB2BMenu.ascx";
            if ((global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx.__initialized == false))
            {
                global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx.__initialized = true;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Level __BuildControl__control3()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Level __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Level();
            __ctrl.Index = 0;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Level __BuildControl__control4()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Level __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Level();
            __ctrl.Index = 1;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Level __BuildControl__control5()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Level __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Level();
            __ctrl.Index = 2;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Infragistics.WebUI.UltraWebNavigator.Levels __ctrl)
        {
            global::Infragistics.WebUI.UltraWebNavigator.Level __ctrl1 = this.__BuildControl__control3();
            __ctrl.Add(__ctrl1);
            global::Infragistics.WebUI.UltraWebNavigator.Level __ctrl2 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl2);
            global::Infragistics.WebUI.UltraWebNavigator.Level __ctrl3 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control7()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Teklif Girişi";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.TargetUrl = "~/Customization/Alriza/B2B/AlrizaB2BQuotation.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control8()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Teklifi Siparişleştirme";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.TargetUrl = "~/Customization/Alriza/B2B/AlrizaB2BQuo2Order.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control9()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Sipariş Durumu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.TargetUrl = "~/Customization/Alriza/B2B/AlrizaB2BOrderStatus.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control10()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Sipariş Girişi";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.TargetUrl = "~/Customization/Alriza/B2B/AlrizaB2BOrder.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control11()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Sipariş Onaylama";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/Invoice/Operations/Order/ConfirmOrder.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control14()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Hesap Ekstresi";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/CustomerTransaction.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control15()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Ürün Bazında Alım / Satım Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/B2BProductBasedPurchaseSale.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control16()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Çek/Senet Hareketleri";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/B2BCheckPromissoryNote.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control17()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Çek/Senet Grafik Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/CheckPromissoryNoteGraphic.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control18()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Teslim Detaylı Sipariş Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/B2BDeliveryDetailedOrderSummary.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control19()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Ürün Satış Grafik Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/B2BProductSalesGraphic.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control20()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Cari Sabit Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/CustomerMaster.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control21()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Stok Sabit Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/InventoryMaster.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control22()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Sipariş Raporu(Detaylı/İcmal)";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/B2BOrder.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control23()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Açık Hesaplar Grafik Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/OpenAccountsGraphic.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control24()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Cari Satış Grafik Raporu";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            __ctrl.TargetFrame = "_blank";
            __ctrl.TargetUrl = "~/NPTemelSet/B2B/Reports/CurrentAccountGraphic.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(global::Infragistics.WebUI.UltraWebNavigator.Nodes __ctrl)
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl1);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl3);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl4 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl4);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl5 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl5);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl6 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl6);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl7 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl7);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl8 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl8);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl9 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl9);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl10 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl10);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl11 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl11);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control12()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Raporlar";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.Expanded = true;
            this.__BuildControl__control13(__ctrl.Nodes);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control25()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Duyurular";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.TargetUrl = "~/NPTemelset/B2B/Informing/B2BPortal.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.Node __BuildControl__control26()
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.Node();
            __ctrl.Text = "Güvenli Çıkış";
            __ctrl.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            __ctrl.TargetUrl = "~/NPCommon/NLogout.aspx";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::Infragistics.WebUI.UltraWebNavigator.Nodes __ctrl)
        {
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl3 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl3);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl4 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl4);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl5 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl5);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl6 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl6);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl7 = this.__BuildControl__control25();
            __ctrl.Add(__ctrl7);
            global::Infragistics.WebUI.UltraWebNavigator.Node __ctrl8 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl8);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree __BuildControlwtMenu()
        {
            global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree __ctrl = new global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree();
            this.wtMenu = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "wtMenu";
            __ctrl.FileUrl = "";
            __ctrl.TargetFrame = "";
            __ctrl.TargetUrl = "";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.WebTreeTarget = global::Infragistics.WebUI.UltraWebNavigator.WebTreeTarget.HyperLink;
            __ctrl.ExpandAnimation = global::Infragistics.WebUI.UltraWebNavigator.ExpandAnimation.Linear;
            __ctrl.ExpandOnClick = true;
            this.__BuildControl__control2(__ctrl.Levels);
            this.__BuildControl__control6(__ctrl.Nodes);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.customization_alriza_b2b_tuspab2bmenu_ascx __ctrl)
        {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table style=\"width: 200px\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" align=" +
                        "\"left\">\r\n    <tr>\r\n        <td>\r\n            "));
            global::Infragistics.WebUI.UltraWebNavigator.UltraWebTree __ctrl1 = this.__BuildControlwtMenu();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
