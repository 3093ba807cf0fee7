<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/Cash/CashFilter.master" CodeFile="CashBookPrint.aspx.cs" Inherits="NPTemelSet_Cash_Reports_CashBookPrint" Title="[Kasa Defter Basımı]" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1_1" runat="server">
    <tr>
        <td align="left">
            <rc:RCLabel ID="rclbTarih" runat="server" Width="120px" Text="Tarih" UIPOPKey="CashDate" />
        </td>
        <td align="left">
            <rce:RCDateChooser ID="rcdcTarih" runat="server" UIPOPKey="CashDate" Width="150px" />
        </td>
    </tr>
</asp:Content>
