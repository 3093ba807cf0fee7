<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ShowMessage.ascx.cs" Inherits="ShowMessage" %>
<table id="trMain" runat="server" width="100%">
    <tr style="height: 1px; background-color: Menu; color: MenuText">
        <td colspan="2" align="center">
            <h3 id="title" runat="server">
                Başlık
            </h3>
        </td>
    </tr>
    <tr>
        <td valign="middle" align="center" style="width: 1px;">
            <asp:Image ID="Image1" runat="server" ImageAlign="Middle" />
        </td>
        <td id="message" runat="server" valign="middle" align="center">
        </td>
        <td valign="middle" align="right">
            <asp:LinkButton ID="go" runat="server" Text="Detay İzlemek İçin Tıklayınız" CausesValidation="false" />
            <asp:HyperLink ID="hl" runat="server" Text="Detaya Git" Target="_blank" />
        </td>
    </tr>
</table>
