<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/Inventory/InventoryFilter.master" AutoEventWireup="true" CodeBehind="LastPriceWarehouseReport.aspx.cs" Inherits="NPTemelSet_Inventory_Reports_LastPriceWarehouseReport" Title="Last Price Warehouse Report" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Container" TagPrefix="rcc" %>
<asp:Content ID="contentLastPriceWarehouseReport" ContentPlaceHolderID="cphCustom2_1" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <table style="width:100%">
        <tr>
            <td align="left" style="width: 160px">
                <rc:RCLabel ID="rclbLastPriceType" runat="server" UIPOPKey="LastPriceType" Text="[Son Fiyat Tipi]"></rc:RCLabel>
            </td>
            <td>
                <rce:RCRadioButtonList ID="rcrblLastPriceType" runat="server" Width="150px" UIPOPKey="LastPriceType" RepeatDirection="Vertical">
                    <asp:ListItem Value="Net">Net</asp:ListItem>
                    <asp:ListItem Value="Gross">Brüt</asp:ListItem>
                </rce:RCRadioButtonList>
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="rclbMeasurementUnit" runat="server" UIPOPKey="MeasurementUnit" Text="[Ölçü Birimi]"></rc:RCLabel>
            </td>
            <td>
                <rce:RCRadioButtonList ID="rcrblMeasureUnit" runat="server" Width="250px" UIPOPKey="MeasurementUnit" RepeatColumns="3" RepeatDirection="Vertical">
                    <asp:ListItem Value="Unit1">1</asp:ListItem>
                    <asp:ListItem Value="Unit2">2</asp:ListItem>
                    <asp:ListItem Value="Unit3">3</asp:ListItem>
                    <asp:ListItem Value="SelectedUnit1">Birim Seçimi 1</asp:ListItem>
                    <asp:ListItem Value="SelectedUnit2">Birim Seçimi 2</asp:ListItem>
                </rce:RCRadioButtonList>
            </td>
        </tr>
        <rcc:RCHtmlTableRow ID="rctrIncludeBranches" runat="server" UIPOPKey="IncludeBranches">
            <td align="left">
                <rc:RCLabel ID="rclbIncludeBranches" runat="server" UIPOPKey="IncludeBranches" Text="Şubeler Dahil Edilsin"></rc:RCLabel>
            </td>
            <td>
                <rce:RCCheckBox ID="rcchbIncludeBranches" runat="server" UIPOPKey="IncludeBranches" />
            </td>
        </rcc:RCHtmlTableRow>
        <tr>
            <td align="left">
                <rc:RCLabel ID="rclbListInventoryThatOnlyHaveTransaction" runat="server" UIPOPKey="ListInventoryThatOnlyHaveTransaction" Text="Hareket Görmüş Stoklar"></rc:RCLabel>
            </td>
            <td>
                <rce:RCCheckBox ID="rcchbListInventoryThatOnlyHaveTransaction" runat="server" UIPOPKey="ListInventoryThatOnlyHaveTransaction" />
            </td>
        </tr>
    </table>
    <br />
    <br />
    <br />
    <br />
    <br />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2_2" runat="server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom2_3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom2_4" runat="server">
</asp:Content>
