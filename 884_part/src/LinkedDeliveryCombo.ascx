<%@ Control Language="C#" AutoEventWireup="true" CodeFile="LinkedDeliveryCombo.ascx.cs" Inherits="DeliveryCustomerCombo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>

<table width="100%" cellpadding="2" cellspacing="0">
    <tr>
        <td style="width: 150px">
            <rc:RCLabel ID="lblDelCust" runat="server" Text="Teslim Carisi :" />
        </td>
        <td>
            <rce:RCComboBox ID="cmbDelCust" runat="server" DataField="CARI_KOD2" />
        </td>
    </tr>
</table>
