<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Template1.ascx.cs" Inherits="NPCommon_Personalization_Templates_Template1" %>
<table cellpadding="0" cellspacing="0" border="0" width="100%">
    <tr>
        <td class="wpz" style="vertical-align: top;">
            <asp:WebPartZone ID="WebPartZone1" runat="server"></asp:WebPartZone>
        </td>
        <td style="width:100%; padding: 0 10px 0 5px;">
            <table cellpadding="0" cellspacing="0" border="0" width="100%">
                <tr>
                    <td class="wpz">
                        <asp:WebPartZone ID="WebPartZone2" runat="server"></asp:WebPartZone>
                    </td>
                </tr>
                <tr>
                    <td class="wpz">
                        <asp:WebPartZone ID="WebPartZone3" runat="server"></asp:WebPartZone>
                    </td>
                </tr>
                <tr>
                    <td class="wpz">
                        <asp:WebPartZone ID="WebPartZone4" runat="server"></asp:WebPartZone>
                    </td>
                </tr>
            </table>
        </td>
    </tr>
</table>    
