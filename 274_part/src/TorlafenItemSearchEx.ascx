<%@ Control Language="C#" AutoEventWireup="true" CodeFile="TorlafenItemSearchEx.ascx.cs" Inherits="TorlafenItemSearchEx" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Panel ID="pnlAra" runat="server" DefaultButton="btnAra">
    <table style="border-collapse: collapse; empty-cells: show; padding-right: 2px; padding-left: 2px;"
        class="Aborderbottom" width="100%">
        <tr style="background-color: #eee">
            <th>
                <rc:RCLabel ID="lblSrc" runat="server" Text="Ürün adında geçen"></rc:RCLabel>
            </th>
        </tr>
        <tr>
            <td colspan="2">
                <asp:TextBox ID="txtFind" runat="server" Width="99%" Height="24px" Font-Size="Large"></asp:TextBox>
            </td>
        </tr>
        <tr style="background-color: #eee">
            <th>
                <rc:RCLabel ID="lblMarka" runat="server" Text="Marka"></rc:RCLabel>
                <br />
            </th>
            <th>
                <rc:RCLabel ID="lblModel" runat="server" Text="Model"></rc:RCLabel><br />
            </th>
            <th>
                <rc:RCLabel ID="lblAksam" runat="server" Text="Aksam"></rc:RCLabel>
                <br />
            </th>
            <th>
                <rc:RCLabel ID="lblParca" runat="server" Text="Parça Grubu"></rc:RCLabel>
                <br />
            </th>
            <th>
                <rc:RCLabel ID="lblUretici" runat="server" Text="Üretici"></rc:RCLabel>
                <br />
            </th>
        </tr>
        <tr>
            <td style="width: 20%">
                <rce:RCComboBox ID="cmbMarka" runat="server" AutoPostBack="True" Width="100%" OnSelectedIndexChanged="cmbMarka_SelectedIndexChanged"></rce:RCComboBox>
            </td>
            <td style="width: 20%">
                <rce:RCComboBox ID="cmbModel" runat="server" Width="100%" AutoPostBack="True" OnSelectedIndexChanged="cmbModel_SelectedIndexChanged"></rce:RCComboBox>
            </td>
            <td style="width: 20%">
                <rce:RCComboBox ID="cmbAksam" runat="server" AutoPostBack="True" Width="100%" OnSelectedIndexChanged="cmbAksam_SelectedIndexChanged"></rce:RCComboBox>
            </td>
            <td style="width: 20%">
                <rce:RCComboBox ID="cmbParca" runat="server" Width="100%" AutoPostBack="True" OnSelectedIndexChanged="cmbParca_SelectedIndexChanged"></rce:RCComboBox>
            </td>
             <td style="width: 20%">
                <rce:RCComboBox ID="cmbUretici" runat="server" Width="100%"></rce:RCComboBox>
            </td>
        </tr>
        <tr class="Anoborder">
            <td colspan="3" align="center">
                <asp:Label ID="lblWarning" runat="server" Text="Arama işleminizin gerçekleştirilmesi için lütfen kriter belirtiniz!" Visible="False"></asp:Label>
            </td>
            <td  colspan="2" align="right">
             <asp:Button ID="btnTemizle" runat="server" AccessKey="T" Text="Temizle" Width="75px" Height="100%" OnClick="btnTemizle_Click" />
                <asp:Button ID="btnAra" runat="server" AccessKey="A" Text="Ara" Width="75px" Height="100%" OnClick="btnAra_Click" />
            </td>
        </tr>
    </table>
</asp:Panel>
