<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CRMCustomerInfo.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMCustomerInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="RcLangBag" runat="server" />
<asp:Panel ID="pnlInfo" runat="server" Visible="false">
    <rcc:RCDBLabel ID="lblVD" runat="server" DataField="VERGI_DAIRESI" UIPOPKey="TaxDept" />
    <rcc:RCDBLabel ID="lblVN" runat="server" DataField="VERGI_NUMARASI" UIPOPKey="TaxDept" />
    <rcc:RCDBLabel ID="lblGP" runat="server" DataField="GRUP_KODU" UIPOPKey="TaxDept" />
    <rcc:RCDBLabel ID="lblR1" runat="server" DataField="RAPOR_KODU1" UIPOPKey="ReportCode1" />
    <rcc:RCDBLabel ID="lblR2" runat="server" DataField="RAPOR_KODU2" UIPOPKey="ReportCode2" />
    <rcc:RCDBLabel ID="lblR3" runat="server" DataField="RAPOR_KODU3" UIPOPKey="ReportCode3" />
    <rcc:RCDBLabel ID="lblR4" runat="server" DataField="RAPOR_KODU4" UIPOPKey="ReportCode4" />
    <rcc:RCDBLabel ID="lblR5" runat="server" DataField="RAPOR_KODU5" UIPOPKey="ReportCode5" />
</asp:Panel>
<table width="100%" style="font-size: 75%;">
    <tr valign="middle">
        <td colspan="2">
            <asp:Image ID="imageCustomer" runat="server" ImageUrl="~/NImages/Crm/cari_16x16.png" ImageAlign="AbsBottom" />
            &nbsp;
            <rcc:RCDBLabel ID="lblCurrentAccountCode" runat="server" />
            &nbsp;
            <rcc:RCDBLabel ID="lblCustomerName" runat="server" DataField="CARI_ISIM" UIPOPKey="CustomerName" />
        </td>
    </tr>
    <tr>
        <td colspan="2">
            <asp:Image ID="imageAddress" runat="server" ImageUrl="~/NImages/Navigation.gif" ImageAlign="AbsBottom" />
            &nbsp;
            <rcc:RCDBLabel ID="lblCurrentAddress" runat="server" UIPOPKey="CurrentAddress" DataField="CARI_ADRES" />
            &nbsp;
            <rcc:RCDBLabel ID="lblCurrentDistrict" runat="server" DataField="CARI_ILCE" UIPOPKey="CurrentDistrict" />
            &nbsp;
            <rcc:RCDBLabel ID="lblCustomerProvince" runat="server" DataField="CARI_IL" UIPOPKey="CustomerProvince" />
            &nbsp;
            <asp:Image ID="imagePhone" runat="server" ImageUrl="~/NImages/NButtons/phone_16x16.png" ImageAlign="AbsBottom" />
            <rcc:RCDBLabel ID="lblCustomerPhone" runat="server" DataField="CARI_TEL" UIPOPKey="CustomerPhone" />
            &nbsp;
            <asp:Image ID="imageMail" runat="server" ImageUrl="~/NImages/NButtons/web_mail_16x16.png" ImageAlign="AbsBottom" />
            <rcc:RCDBLabel ID="lblEmail" runat="server" UIPOPKeyUIPOPKey="Email" DataField="EMAIL" />
            &nbsp;
            <rcc:RCDBLabel ID="lblWeb" runat="server" UIPOPKeyUIPOPKey="WEB" DataField="WEB" />
        </td>
    </tr>
    <tr id="CompCodeRow" runat="server" visible="false">
        <td>
            <rc:RCLabel ID="RCComplaintCodeLbl" runat="server" />
        </td>
        <td align="left">
            <rcc:RCDBLabel ID="RCComplaintCodetxt" runat="server" />
        </td>
    </tr>
</table>
