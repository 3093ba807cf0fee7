<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Template2.ascx.up.cs" Inherits="NPCommon_Personalization_Templates_Template2" %>
<table style="width: 90%; margin:10px auto 10px auto" >
    <tr>
        <td class="wpz">
            <asp:WebPartZone ID="WebPartZone1" runat="server" Width="100%"></asp:WebPartZone>
        </td>
        <td class="wpz">
            <asp:WebPartZone ID="WebPartZone2" runat="server" Width="100%"></asp:WebPartZone>
        </td>
    </tr>
    <tr>
        <td class="wpz">
            <asp:WebPartZone ID="WebPartZone3" runat="server"></asp:WebPartZone>
        </td>
        <td class="wpz">
            <asp:WebPartZone ID="WebPartZone4" runat="server"></asp:WebPartZone>
        </td>
    </tr>
</table>
