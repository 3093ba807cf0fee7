<%@ Control Language="C#" AutoEventWireup="true" CodeFile="SelladorMasterInfo.ascx.cs" Inherits="Customization_Sellador_B2B_SelladorMasterInfo" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BOrderCustCode.ascx" TagName="B2BOrderCustCode" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rc" %>
    
<table>
    <tr>
        <td colspan="2">
            <uc1:B2BOrderCustCode ID="ucCustCode" runat="server" UIPopKey="CustomerId" DataField="CARI_KODU" />
        </td>
    </tr>
   
    <tr>
        <td>
            <asp:Label ID="lblSipTar" runat="server" ForeColor="Blue"> Sipariş Tarihi
            </asp:Label>
        </td>
        <td>
            <rc:RCDateChooser ID="rcdcDelDate" runat="server" DataField="SIPARIS_TEST" UIPOPKey="DeliveryDate" Width="80px" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Label ID="Label1" runat="server" ForeColor="Blue"> Proje Kodu
            </asp:Label>
        </td>
        <td>
            <rc:RCComboBox ID="cmbProje" runat="server" DataField="PROJE_KODU" />
        </td>
    </tr>
</table>
