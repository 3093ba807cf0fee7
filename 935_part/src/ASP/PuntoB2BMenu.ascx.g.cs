namespace ASP
{
    using Infragistics.WebUI.UltraWebNavigator;

    /// <summary>
    /// Compiled control for ~/Customization/Veltanex/B2B/PuntoB2BMenu.ascx (VeltanexB2BMenu.ascx): the menu tree wtMenu
    /// with its four groups (order entry, order tracking, reports, sign-out), all expanded.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_veltanex_b2b_puntob2bmenu_ascx : global::Customization_Veltanex_B2B_VeltanexB2BMenu
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_veltanex_b2b_puntob2bmenu_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Veltanex/B2B/PuntoB2BMenu.ascx";
        }

        private static Node __Node(Nodes parent, string text, string targetUrl, string targetFrame)
        {
            Node @__node = new Node(text, null, targetUrl, targetFrame, null);
            @__node.Expanded = true;
            @__node.Styles.Cursor = global::Infragistics.WebUI.Shared.Cursors.Pointer;
            parent.Add(@__node);
            return @__node;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customization_veltanex_b2b_puntob2bmenu_ascx @__ctrl)
        {
            this.wtMenu = new UltraWebTree();
            this.wtMenu.ID = "wtMenu";
            this.wtMenu.WebTreeTarget = WebTreeTarget.HierarchicalTree;
            this.wtMenu.ExpandAnimation = ExpandAnimation.Decelerate;
            this.wtMenu.ExpandOnClick = true;
            for (int @__i = 0; @__i < 3; @__i++)
            {
                Level @__level = this.wtMenu.Levels[@__i];
            }
            Node @__group = __Node(this.wtMenu.Nodes, "Kitap / Sipariş", null, null);
            __Node(@__group.Nodes, "Sipariş Girişi", "~/Customization/Veltanex/B2B/VeltanexOrder.aspx", null).Expanded = false;
            @__group = __Node(this.wtMenu.Nodes, "Sipariş İzleme", null, null);
            __Node(@__group.Nodes, "Son 5 Siparişiniz", "~/Customization/Veltanex/B2B/VeltanexOrderList.aspx", "_blank").Expanded = false;
            @__group = __Node(this.wtMenu.Nodes, "Raporlar", null, null);
            __Node(@__group.Nodes, "Teslim Detaylı Sipariş Raporu", "~/NPTemelSet/B2B/Reports/B2BDeliveryDetailedOrderSummary.aspx", "_blank");
            __Node(@__group.Nodes, "Hesap Ekstresi", "~/NPTemelSet/B2B/Reports/CustomerTransaction.aspx", "_blank");
            __Node(@__group.Nodes, "Çek/Senet Hareketleri", "~/NPTemelSet/B2B/Reports/B2BCheckPromissoryNote.aspx", "_blank");
            @__group = __Node(this.wtMenu.Nodes, "Çıkış İşlemleri", null, null);
            __Node(@__group.Nodes, "Güvenli Çıkış", "~/NPCommon/NLogout.aspx", null).Expanded = false;
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.wtMenu);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
