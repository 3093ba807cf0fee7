<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CustomerCodeEx.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Reports_CustomerCodeEx" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>

<table cellpadding="0" cellspacing="0" width="100%">
    <tr>
        <td id="labelColumn" runat="server" class="tdCustomerCode">
            <rc:RCLabel ID="lblCustomerCode" runat="server" Text="tCustomerCode" />
        </td>
        <td>
            <rce:RCTextEdit ID="txtCustomerCode" runat="server" UIPOPKey="CustomerCode"
                OnLookUpFilter="txtCustomerCode_OnLookUpFilter" OnValueChange="txtCustomerCode_ValueChange" />
            <rc:RCLabel ID="lbCustomerCode" runat="server" Visible="true" />
        </td>
        <td>
            
            <rc:RCLabel ID="lblWarn" runat="server" Visible="false" ForeColor="Red"
                Text="Lütfen üzerinde işlem yapabileceğiniz bir cari giriniz!" />
        </td>
    </tr>
    <tr id="CustomerDescRow" runat="server" visible="false">
        <td>
             <rc:RCLabel ID="lblCustomerName" runat="server" Visible="false" />
        </td>
        <td>
            <rc:RCLabel ID="lblCustomerCodeDesc" runat="server" Font-Bold="false" />
        </td>
    </tr>
</table>
