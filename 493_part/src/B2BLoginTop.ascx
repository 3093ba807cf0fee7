<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="B2BLoginTop.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Login_B2BLoginTop" %>
<table cellpadding="0" cellspacing="0" width="100%">
    <tr>
        <td style="text-align: left">
            <asp:Image ID="imgFirmEmblem" runat="server" ImageUrl="" />
        </td>
        <td style="text-align: right">
            <asp:Image ID="imgAdvertisement" runat="server" ImageUrl="" />
        </td>
    </tr>
</table>
