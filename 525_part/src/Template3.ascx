<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Template3.ascx.cs" Inherits="NPCommon_Personalization_Templates_Template3" %>
<table style="width:100%;">
    <tr>
        <td colspan="3" class="wpz">
            <asp:WebPartZone ID="WebPartZone1" runat="server" Width="100%">
            </asp:WebPartZone>
        </td>
    </tr>
    <tr>
        <td class="wpz">
         <asp:WebPartZone ID="WebPartZone2" runat="server" Width="100%">
            </asp:WebPartZone>
        </td>
        <td rowspan="2" class="wpz">
             <asp:WebPartZone ID="WebPartZone5" runat="server" Width="100%">
            </asp:WebPartZone>
        </td>
        <td rowspan="4" class="wpz">
            <asp:WebPartZone ID="WebPartZone7" runat="server" Width="100%">
            </asp:WebPartZone>
        </td>
    </tr>
    <tr>
        <td rowspan="2" class="wpz">
            <asp:WebPartZone ID="WebPartZone3" runat="server" Width="100%">
            </asp:WebPartZone>
        </td>
    </tr>
    <tr>
        <td rowspan="2" class="wpz">
             <asp:WebPartZone ID="WebPartZone6" runat="server" Width="100%">
            </asp:WebPartZone>
        </td>
    </tr>
    <tr>
        <td class="wpz">
             <asp:WebPartZone ID="WebPartZone4" runat="server" Width="100%">
            </asp:WebPartZone>
        </td>
    </tr>
</table>
