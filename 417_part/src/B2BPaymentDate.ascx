<%@ Control Language="C#" AutoEventWireup="true" CodeFile="b2bpaymentdate.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Order_B2BPaymentDate" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Table ID="t" runat="server" Style="text-align: left;">
    <asp:TableRow ID="trTerm" runat="server">
        <asp:TableCell ID="tdTermlbl" runat="server"><rc:RCLabel ID="rclblTerm" runat="server" UIPOPKey="PaymentDay">Vade Günü</rc:RCLabel></asp:TableCell>
        <asp:TableCell ID="tdTermtxt" runat="server"><rce:RCNumericEdit ID="rctxtTerm" runat="server" UIPOPKey="PaymentDay" DataField="ODEMEGUNU" TabIndex="0" Width="30px" DataMode="8" AutoPostBack="False" onblur="javascript:GetPaymentVal('pday')"></rce:RCNumericEdit></asp:TableCell>
        <asp:TableCell runat="server" Width="5px"></asp:TableCell>
        <asp:TableCell ID="tdDueDatelbl" runat="server"><rc:RCLabel ID="rclblDueDate" runat="server" UIPOPKey="PaymentDate">Vade Tarihi</rc:RCLabel></asp:TableCell>
        <asp:TableCell ID="tdDueDatetxt" runat="server"><rce:RCDateTimeEdit ID="rctxtDueDate" runat="server" UIPOPKey="PaymentDate" Width="70px" TabIndex="0" DataField="ODEMETARIHI" AutoPostBack="False" onblur="javascript:GetPaymentVal('pdate')"></rce:RCDateTimeEdit></asp:TableCell>
    </asp:TableRow>
</asp:Table>
