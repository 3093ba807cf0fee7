<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="VeltanexB2BMenu.ascx.cs" Inherits="Customization_Veltanex_B2B_VeltanexB2BMenu" %>
<%@ Register Assembly="Infragistics35.WebUI.UltraWebNavigator.v8.3" Namespace="Infragistics.WebUI.UltraWebNavigator" TagPrefix="ignav" %>
<ignav:UltraWebTree ID="wtMenu" runat="server" FileUrl="" TargetFrame="" TargetUrl="" WebTreeTarget="HierarchicalTree" ExpandAnimation="Decelerate" ExpandOnClick="True">
    <Levels>
        <ignav:Level Index="0" />
        <ignav:Level Index="1" />
        <ignav:Level Index="2" />
    </Levels>
    <Nodes>
        <ignav:Node Text="Kitap / Sipariş" Expanded="True">
            <Styles Cursor="Hand" />
            <Nodes>
                <ignav:Node Text="Sipariş Girişi" TargetUrl="~/Customization/Veltanex/B2B/VeltanexOrder.aspx">
                    <Styles Cursor="Hand" />
                </ignav:Node>
            </Nodes>
        </ignav:Node>
        <ignav:Node Text="Sipariş İzleme" Expanded="True">
            <Styles Cursor="Hand" />
            <Nodes>
                <ignav:Node Text="Son 5 Siparişiniz" TargetFrame="_blank" TargetUrl="~/Customization/Veltanex/B2B/VeltanexOrderList.aspx">
                    <Styles Cursor="Hand" />
                </ignav:Node>
            </Nodes>
        </ignav:Node>
        <ignav:Node Text="Raporlar" Expanded="True">
            <Styles Cursor="Hand" />
            <Nodes>
                <ignav:Node Text="Teslim Detaylı Sipariş Raporu" Expanded="True" TargetFrame="_blank" TargetUrl="~/NPTemelSet/B2B/Reports/B2BDeliveryDetailedOrderSummary.aspx">
                    <Styles Cursor="Hand" />
                </ignav:Node>
                <ignav:Node Text="Hesap Ekstresi" Expanded="True" TargetFrame="_blank" TargetUrl="~/NPTemelSet/B2B/Reports/CustomerTransaction.aspx">
                    <Styles Cursor="Hand" />
                </ignav:Node>
                <ignav:Node Text="Çek/Senet Hareketleri" Expanded="True" TargetFrame="_blank" TargetUrl="~/NPTemelSet/B2B/Reports/B2BCheckPromissoryNote.aspx">
                    <Styles Cursor="Hand" />
                </ignav:Node>
            </Nodes>
        </ignav:Node>
        <ignav:Node Text="Çıkış İşlemleri" Expanded="True">
            <Styles Cursor="Hand" />
            <Nodes>
                <ignav:Node Text="Güvenli Çıkış" TargetUrl="~/NPCommon/NLogout.aspx">
                    <Styles Cursor="Hand" />
                </ignav:Node>
            </Nodes>
        </ignav:Node>
    </Nodes>
</ignav:UltraWebTree>
