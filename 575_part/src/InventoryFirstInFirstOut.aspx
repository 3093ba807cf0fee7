<%@ page language="C#" masterpagefile="~/NMasterPages/Core/Inventory/InventoryFilter.master" autoeventwireup="true" enableeventvalidation="false" inherits="NPTemelSet_Inventory_Reports_InventoryFirstInFirstOut, Temelset_Web" title="Inventory First In First Out" %>
<%@ MasterType VirtualPath="~/NMasterPages/Core/Inventory/InventoryFilter.master" %>
<%@ Register assembly="RCWebControls" namespace="Dorlevel.WEB.UI.Editors" tagprefix="dx" %>
<%@ Register assembly="RCWebControls" namespace="Dorlevel.WEB.UI" tagprefix="cc1" %>
<asp:Content ID="contentInventoryFirstInFirstOut" ContentPlaceHolderID="cphCustom2_1" Runat="Server">
    <cc1:LanguageBagExtender ID="LangBag" runat="server"></cc1:LanguageBagExtender>
    <table style="width:100%">
        <tr>
            <td align="left" style="width: 150px">
                <cc1:RCLabel ID="rclbDateInterval" UIPOPKey="LowerDate" runat="server" Text="Tarih Aralığı" />
            </td>
            <td align="left" style="width: 150px">
                <dx:RCDateChooser ID="rcdcLowerDate" UIPOPKey="LowerDate" runat="server" Width="130px" />
            </td>
            <td align="left">
                <dx:RCDateChooser ID="rcdcUpperDate" UIPOPKey="UpperDate" runat="server" Width="130px" />
            </td>
        </tr>
        <tr>
            <td align="left">
                <cc1:RCLabel ID="rclbBaseDate" UIPOPKey="BaseDate" runat="server" Text="Baz Tarihi" />
            </td>
            <td align="left">
                <dx:RCDateChooser ID="rcdcBaseDate" UIPOPKey="BaseDate" runat="server" Width="130px" />
            </td>
        </tr>
        <tr>
            <td align="left" valign="top">
                <cc1:RCLabel ID="rclbMeasurementUnit" UIPOPKey="MeasurementUnit" runat="server" Text="[Ölçü Birimi]" />
            </td>
            <td align="left" valign="top" colspan="2">
                <dx:RCRadioButtonList ID="rcrblMeasureUnit" UIPOPKey="MeasurementUnit" runat="server" 
                    RepeatColumns="3" Width="289px" RepeatDirection="Vertical">
                    <Items>
                        <asp:ListItem Value="Unit1">1</asp:ListItem>
                        <asp:ListItem Value="Unit2">2</asp:ListItem>
                        <asp:ListItem Value="Unit3">3</asp:ListItem>
                        <asp:ListItem Value="SelectedUnit1">Birim Seçimi 1</asp:ListItem>
                        <asp:ListItem Value="SelectedUnit2">Birim Seçimi 2</asp:ListItem>
                    </Items>
                </dx:RCRadioButtonList>
            </td>
        </tr>
    </table>
    <br />
    <br />
    <br />
    <br />
    <br />
    <br />
    <br />
    <br />
</asp:Content>

<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2_2" Runat="Server">
</asp:Content>

<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom2_3" Runat="Server">
</asp:Content>

<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom2_4" Runat="Server">
</asp:Content>
