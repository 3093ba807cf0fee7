<%@ Control Language="C#" AutoEventWireup="true" CodeFile="PurchaseInvoiceNLDV.ascx.cs" Inherits="PurchaseInvoiceNLDV" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<input id="inputCode" type="hidden" runat="server" />
<table style="width: 100%">  
    <tr>
        <td id="d" runat="server" style="width:100%" colspan="3">
        </td>
    </tr>
</table>
