<%@ Control Language="C#" AutoEventWireup="true" CodeFile="InvoiceInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_Cash_ReceiptTypeControls_InnerControls_InvoiceInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<style>
    .InvoiceLabelTd
    {
        width:100px;
    }
</style>
<table cellpadding="0" cellspacing="0">
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbDocNumber" runat="server" Text="Belge Numarası" UIPOPKey="DocumentNumber" />
        </td>
        <td colspan="2">
            <rce:RCTextEdit ID="rcteDocNumber" runat="server" UIPOPKey="DocumentNumber" DataField="FATIRS_NO" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbType" runat="server" Text="Tipi" UIPOPKey="TYPEASSTRING" />
        </td>
        <td colspan="2">
            <rce:RCTextEdit ID="rcteType" runat="server" UIPOPKey="TYPEASSTRING" DataField="TYPEASSTRING" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbCariKod" runat="server" Text="Cari Kodu" UIPOPKey="CustomerId" />
        </td>
        <td>
            <rce:RCTextEdit ID="rcteCariKod" runat="server" UIPOPKey="CustomerId" DataField="CARI_KODU" />
        </td>
        <td>
            <rce:RCTextEdit ID="rcteCariIsim" runat="server" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbTarih" runat="server" Text="Tarih" UIPOPKey="Date" />
        </td>
        <td colspan="2">
            <rce:RCDateChooser ID="rcdcTarih" runat="server" UIPOPKey="Date" DataField="TARIH" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbBrutTutar" runat="server" Text="Brüt Toplam" UIPOPKey="Total" />
        </td>
        <td colspan="2">
            <rce:RCNumericEdit ID="rcneBrutTutar" runat="server" UIPOPKey="Total" DataField="BRUTTUTAR" DataMode="Decimal" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbMalFazlasi" runat="server" Text="Mal Fazlası" UIPOPKey="FreeGiftDiscount" />
        </td>
        <td colspan="2">
            <rce:RCNumericEdit ID="rcneMalFazlasi" runat="server" UIPOPKey="FreeGiftDiscount" DataField="MFAZ_ISKT" DataMode="Decimal" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbSatirIsk" runat="server" Text="Satır İskontosu" UIPOPKey="LineDiscountTotal" />
        </td>
        <td colspan="2">
            <rce:RCNumericEdit ID="rcneSatirIsk" runat="server" UIPOPKey="LineDiscountTotal" DataField="SAT_ISKT" DataMode="Decimal" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbGenIsk1" runat="server" Text="Genel İskonto 1" UIPOPKey="GeneralDiscount1" />
        </td>
        <td colspan="2">
            <rce:RCNumericEdit ID="rcneGenIsk1" runat="server" UIPOPKey="GeneralDiscount1" DataField="GEN_ISK1T" DataMode="Decimal" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbAraToplam" runat="server" Text="Ara Toplam" UIPOPKey="SubTotal" />
        </td>
        <td colspan="2">
            <rce:RCNumericEdit ID="rcneAraToplam" runat="server" UIPOPKey="SubTotal" DataField="SUBTOTAL" DataMode="Decimal" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbTopKDV" runat="server" Text="Toplam KDV" UIPOPKey="VAT" />
        </td>
        <td colspan="2">
            <rce:RCNumericEdit ID="rcneTopKDV" runat="server" UIPOPKey="VAT" DataField="KDV" DataMode="Decimal" />
        </td>
    </tr>
    <tr>
        <td class="InvoiceLabelTd">
            <rc:RCLabel ID="rclbGenelToplam" runat="server" Text="Genel Toplam" UIPOPKey="FinalTotal" />
        </td>
        <td colspan="2">
            <rce:RCNumericEdit ID="rcneGenelToplam" runat="server" UIPOPKey="FinalTotal" DataField="GENELTOPLAM" DataMode="Decimal" />
        </td>
    </tr>
    <tr>
        <td colspan="3" align="right" style="padding-top:3px;">
            <asp:Literal ID="lMoreInfo" runat="server" />
        </td>
    </tr>
</table>
