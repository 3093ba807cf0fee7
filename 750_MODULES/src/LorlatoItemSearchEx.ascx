<%@ Control Language="C#" AutoEventWireup="true" CodeFile="LorlatoItemSearchEx.ascx.cs" Inherits="LorlatoItemSearchEx" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:Panel ID="pnlAra" runat="server" DefaultButton="btnAra">
    <table style="border-collapse: collapse; empty-cells: show; padding-right: 2px; padding-left: 2px;"
        class="Kborderbottom">
        <tr style="background-color: #eee">
            <th align="left">
                <rc:RCLabel ID="lblUrun" runat="server" Text="Ürün Çeşidi" />
                <br />
            </th>
            <th align="left">
                <rc:RCLabel ID="lblGramaj" runat="server" Text="Gramaj" /><br />
            </th>
            <th align="left">
                <rc:RCLabel ID="lblAmbalaj" runat="server" Text="Ambalaj" />
                <br />
            </th>
            <th align="left">
                <rc:RCLabel ID="lblEn" runat="server" Text="En(mm)" />
                <br />
            </th>
            <th align="left">
                <rc:RCLabel ID="lblBoy" runat="server" Text="Boy(mm)" />
                <br />
            </th>
            <th align="left">
                <rc:RCLabel ID="lblGenislik" runat="server" Text="Bobin Eni(mm)" />
                <br />
            </th>
        </tr>
        <tr>
            <td>
                <rce:RCComboBox ID="cmbUrunCesidi" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cmbUrunCesidi_SelectedIndexChanged" />
                 <asp:RequiredFieldValidator ID="rfvUc" runat="server" ControlToValidate="cmbUrunCesidi"
                    ValidationGroup="vgSearch" ErrorMessage="Ürün Çeşidi" SetFocusOnError="True" Display="None" />
            </td>
            <td>
                <rce:RCComboBox ID="cmbGramaj" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cmbGramaj_SelectedIndexChanged" />
                  <asp:RequiredFieldValidator ID="rfvGrm" runat="server" ControlToValidate="cmbGramaj"
                    ValidationGroup="vgSearch" ErrorMessage="Gramaj" SetFocusOnError="True" Display="None" />
            </td>
            <td>
                <rce:RCComboBox ID="cmbAmbalaj" runat="server" AutoPostBack="True" OnSelectedIndexChanged="cmbAmbalaj_SelectedIndexChanged" />
                  <asp:RequiredFieldValidator ID="rfvAmb" runat="server" ControlToValidate="cmbAmbalaj"
                    ValidationGroup="vgSearch" ErrorMessage="Ambalaj" SetFocusOnError="True" Display="None" />
            </td>
            <td>
                <rce:RCNumericEdit ID="txtEn" runat="server" Width="75px" />
                <asp:RequiredFieldValidator ID="rfvEn" runat="server" ControlToValidate="txtEn"
                    ErrorMessage="En(mm)" ValidationGroup="vgSearch" SetFocusOnError="True" Display="None" />
            </td>
            <td>
                <rce:RCNumericEdit ID="txtBoy" runat="server" Width="75px" />
                <asp:RequiredFieldValidator ID="rfvBoy" runat="server" ControlToValidate="txtBoy"
                    ValidationGroup="vgSearch" ErrorMessage="Boy(mm)" SetFocusOnError="True" Display="None" />
            </td>
            <td>
                <rce:RCNumericEdit ID="txtGenislik" runat="server" Width="75px" />
                <asp:RequiredFieldValidator ID="rfvGenislik" runat="server" ControlToValidate="txtGenislik"
                    ValidationGroup="vgSearch" ErrorMessage="Bobin Eni(mm)" SetFocusOnError="True" Display="None" />
            </td>
        </tr>
        <tr class="Knoborder">
            <td colspan="5" align="center">
                <asp:Label ID="lblWarning" runat="server" Text="Arama işleminizin gerçekleştirilmesi için lütfen kriter belirtiniz!"
                    Visible="False" />
            </td>
            <td>
                <asp:Button ID="btnAra" runat="server" AccessKey="A" Text="[A]ra" ValidationGroup="vgSearch"
                    Width="75px" Height="100%" OnClick="btnAra_Click" />
                <asp:ValidationSummary ID="vsSearch" runat="server" ValidationGroup="vgSearch" ShowSummary="False"
                    ShowMessageBox="True" DisplayMode="BulletList" HeaderText="Aşağıdaki sahaların değeri boş geçilemez!" />
            </td>
        </tr>
    </table>
</asp:Panel>
