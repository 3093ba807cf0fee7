<%@ Control Language="C#" AutoEventWireup="true" CodeFile="FXInputPanel.ascx.cs" Inherits="NUserControls_Common_FXInputPanel" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<table cellpadding="0" cellspacing="0">
    <tr>
        <td id="tdLabelColumn" runat="server">
            <rc:RCLabel ID="RCLabel1" runat="server" UIPOPKey="Order" />
        </td>
        <td id="tdInputColumn" runat="server" style="padding-left: 3px; padding-bottom: 3px;">
            <rc:RCTextEdit ID="rcteFXType" runat="server" UIPOPKey="Order" />
        </td>
    </tr>
    <tr>
        <td>
            <rc:RCLabel ID="RCLabel2" runat="server" UIPOPKey="FxRatio" />
        </td>
        <td style="padding-left: 3px; padding-bottom: 3px;">
            <rc:RCNumericEdit ID="rcneFXRate" runat="server" DataMode="Double" Decimal="2" />
        </td>
    </tr>
    <tr>
        <td>
            <rc:RCLabel ID="rclbFXTotal" runat="server" />
        </td>
        <td style="padding-left: 3px;">
            <rc:RCNumericEdit ID="rcneFXTotal" runat="server" DataMode="Double" Decimal="2" />
        </td>
    </tr>
</table>
