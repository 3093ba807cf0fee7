<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Template1.ascx.cs" Inherits="NPCommon_Personalization_Templates_Template1" %>
<%@ Register Assembly="RCWebPart" Namespace="RCWebPart" TagPrefix="rc" %>
<table cellpadding="0" cellspacing="0" border="0" width="100%">
    <tr>
        <td class="wpz" style="vertical-align: top;">
            <rc:RCWebPartZone ID="WebPartZone1" runat="server" />
        </td>
        <td style="width:100%; padding: 0 10px 0 5px;">
            <table cellpadding="0" cellspacing="0" border="0" width="100%">
                <tr>
                    <td class="wpz">
                        <rc:RCWebPartZone ID="WebPartZone2" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="wpz">
                        <rc:RCWebPartZone ID="WebPartZone3" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td class="wpz">
                        <rc:RCWebPartZone ID="WebPartZone4" runat="server" />
                    </td>
                </tr>
            </table>
        </td>
    </tr>
</table>    
