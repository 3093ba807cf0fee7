<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="B2BUserInfo.ascx.cs" Inherits="Customization_Lorlato_B2B_B2BUserInfo" %>
<table>
    <tr>
        <td>
            Kullanıcı Adı :
        </td>
        <td>
            <asp:Label ID="lblUsr" runat="server"></asp:Label>
        </td>
        <td>
            &nbsp;|&nbsp;
        </td>
        <td>
            Müşteri Kodu :
        </td>
        <td>
            <asp:Label ID="lblCustCode" runat="server"></asp:Label>
        </td>
    </tr>
</table>
