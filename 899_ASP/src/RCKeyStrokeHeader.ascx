<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RCKeyStrokeHeader.ascx.cs" Inherits="NUserControls_RCKeyStrokeHeader" %>
<%@ Import Namespace="Dorlevel.WEB.Core.Helpers" %>
<%@ Import Namespace="Dorlevel.Core" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="cc1" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="cc1" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="cc1" %>


<table>
    <tr>
        <td style="width: 200px">
            <cc1:RCLabel ID="rcLblOpName" runat="server"  Font-Underline="true" 
                Width="180px"></cc1:RCLabel>
        </td>
        <td style="width: 100px;" align="center">
            <cc1:RCLabel ID="rcLblCtrlKey" runat="server"  Font-Underline="true" 
                Width="90px"></cc1:RCLabel>
        </td>
        <td style="width: 100px;" align="center">
            <cc1:RCLabel ID="rcLblShiftKey" runat="server"  Font-Underline="true" 
                Width="90px"></cc1:RCLabel>
        </td>
        <td style="width: 100px;" align="center">
            <cc1:RCLabel ID="rcLblAltKey" runat="server"  Font-Underline="true" 
                Width="90px"></cc1:RCLabel>
        </td>
        <td style="width: 100px;" align="center">
            <cc1:RCLabel ID="rcLblMainKey" runat="server"  Font-Underline="true" 
                Width="90px"></cc1:RCLabel>
        </td>
        <td style="width: 100px">
        </td>
        <td style="width: 100px">
        </td>
        <td style="width: 250px">
        </td>
    </tr>
</table>
