<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BLoginLeft.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Login_B2BLoginLeft" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<table cellpadding="0" cellspacing="0" width="100%">
    <tr>
        <td style="text-align: center; padding-top: 5px; padding-bottom: 5px;">
            <rc:RCLabel ID="lbLoginLeftTitle" runat="server" Text="[Left Title]"></rc:RCLabel>
        </td>
    </tr>
    <tr>
        <td style="text-align: left;  padding-bottom: 5px;">
            <asp:Panel ID="pnlLeftContent" runat="server"><%= Content %> 
            </asp:Panel>
        </td>
    </tr>
</table>
