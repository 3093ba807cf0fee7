<%@ Control Language="C#" AutoEventWireup="true" CodeFile="FXInputHorizontalPanel.ascx.cs" Inherits="NUserControls_Common_FXInputHorizontalPanel" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<table>
    <tr align="left">
        <th id="tdLabelRow" runat="server" align="left">
            <rc:RCLabel ID="RCLabel1" runat="server" UIPOPKey="Order" />
        </th>
        <th align="left">
            <rc:RCLabel ID="RCLabel2" runat="server" UIPOPKey="FxRatio" />
        </th>
        <th align="left">
            <rc:RCLabel ID="rclbFXTotal" runat="server" />
        </th>
    </tr>
    <tr align="left">
        <td id="tdInputRow" runat="server" align="left">
            <rce:RCComboBox ID="cmbFXType" runat="server" AutoPostBack="true" Width="100px" />
        </td>
        <td align="left">
            <rce:RCNumericEdit ID="rcneFXRate" runat="server" DataMode="Double" Width="60px" />
        </td>
        <td align="left">
            <rce:RCNumericEdit ID="rcneFXTotal" runat="server" DataMode="Double" Width="60px" AutoPostBack="true" />
        </td>
    </tr>
</table>
