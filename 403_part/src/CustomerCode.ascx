<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CustomerCode.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Reports_CustomerCode" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>

<table cellpadding="0" cellspacing="0">
    <tr id="trTxtCustCode" runat="server">
        <td>
            <rce:RCTextEdit ID="txtCustomerCode" runat="server" UIPOPKey="CustomerCode"
                OnOnLookUpFilter="txtCustomerCode_OnLookUpFilter"
                OnValueChange="txtCustomerCode_ValueChange" />
        </td>
        <td>&nbsp;</td>
        <td>
            <rc:RCLabel ID="lblWarn" runat="server" Visible="false" ForeColor="Red"
                Text="Lütfen üzerinde işlem yapabileceğiniz bir cari giriniz!" />
        </td>
    </tr>
</table>
<rc:RCLabel ID="lbCustomerCode" runat="server" Visible="true" />
