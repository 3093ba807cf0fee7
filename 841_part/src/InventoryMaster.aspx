<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="InventoryMaster.aspx.cs" Inherits="NPTemelSet_B2B_Reports_InventoryMaster" Title="Untitled Page" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Reports/B2BBaseCustInvPurchSale.ascx" TagName="B2BBaseCustInvPurchSale" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <rc:LanguageBagExtender ID="rcLangBag" runat="server" />
    <table>
        <tr align="left">
            <td>
                <rc:RCLabel ID="rclblItemCode" runat="server" Text="Stok Kodu" UIPOPKey="ItemCode" />
            </td>
            <td colspan="2">
                <rce:RCTextEdit ID="rctxtItemCode" runat="server" UIPOPKey="ItemCode" Width="140px" />
            </td>
        </tr>
        <tr align="left">
            <td>
                <rc:RCLabel ID="rclblManufacturerCode" runat="server" Text="Stok Kodu" UIPOPKey="ManufacturerCode" />
            </td>
            <td colspan="2">
                <rce:RCTextEdit ID="rctxtManufacturerCode" runat="server" UIPOPKey="ManufacturerCode" Width="140px" />
            </td>
        </tr>
        <tr>
            <td colspan="3">
                <uc1:B2BBaseCustInvPurchSale ID="CustInvPurchSale" runat="server" />
            </td>
        </tr>
        <tr align="left">
            <td>
                <rc:RCLabel ID="rclblBakiye" runat="server" UIPOPKey="BalanceStatus" />
            </td>
            <td>
                <rce:RCComboBox ID="rccomboBalanceStatus" runat="server" UIPOPKey="BalanceStatus" Width="148px">
                    <asp:ListItem Value="All" Selected="True"></asp:ListItem>
                    <asp:ListItem Value="Exist"></asp:ListItem>
                    <asp:ListItem Value="NotExist"></asp:ListItem>
                </rce:RCComboBox>
            </td>
            <td>
            </td>
        </tr>
    </table>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
