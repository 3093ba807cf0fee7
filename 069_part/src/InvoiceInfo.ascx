<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="InvoiceInfo.ascx.cs" Inherits="MyCustomer_InvoiceInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<rc:DGroup ID="dgInvoiceList" runat="server" Width="100%" GroupCaption="Fatura Bilgileri" Description="Bu alanda, son 3 faturaya ait bilgiler gösterilmektedir." ImageURL="~/NImages/CRM/fatura.png">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table id="tblInvoiceInfo" runat="server" cellpadding="0" cellspacing="5">
            </table>
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
