<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/Inventory/InventoryFilter.master" AutoEventWireup="true" CodeFile="InventoryDateIntervalSummary.aspx.cs" Inherits="NPTemelSet_Inventory_Reports_InventoryDateIntervalSummary" Title="Inventory Date Interval Summary" EnableEventValidation="false" %>
<asp:Content ID="contentInventoryDateIntervalSummary" ContentPlaceHolderID="cphCustom2_1" runat="server">
    <rc:LanguageBagExtender ID="LangBag" runat="server" />
    <table id="tblW" runat="server" style="width: 100%">
        <rcc:RCHtmlTableRow ID="rctrWarehouseCode" runat="server" UIPOPKey="WarehouseCode">
            <td align="left" style="width: 150px">
                <rc:RCLabel ID="rclbWarehouseCode" runat="server" Width="150px" UIPOPKey="WarehouseCode" Text="Depo Kodu"></rc:RCLabel>
            </td>
            <td align="left" style="width: 100%">
                <rce:RCTextEdit Width="130px" ID="rcteWarehouseCode" runat="server" UIPOPKey="WarehouseCode"></rce:RCTextEdit>
            </td>
        </rcc:RCHtmlTableRow>
    </table>
    <table id="tblGeneralFilter" runat="server" style="width: 100%">
        <tr>
            <td align="left" style="width: 150px">
                <rc:RCLabel ID="rclbDateInterval" runat="server" UIPOPKey="TraLowerDate" Text="Tarih Aralığı"></rc:RCLabel>
            </td>
            <td align="left" style="width: 150px">
                <rce:RCDateChooser ID="rcdcTraLowerDate" runat="server" UIPOPKey="TraLowerDate" Width="130px"></rce:RCDateChooser>
            </td>
            <td align="left">
                <rce:RCDateChooser ID="rcdcTraUpperDate" runat="server" UIPOPKey="TraUpperDate" Width="130px"></rce:RCDateChooser>
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="rclbTypeInterval" runat="server" UIPOPKey="IncludeBeginType" Text="Tip Aralığı"></rc:RCLabel>
            </td>
            <td align="left">
                <rce:RCComboBox ID="rccbBeginTypeCode" runat="server" Height="20px" Width="130px" UIPOPKey="IncludeBeginType">
                    <asp:ListItem Value="TransferFromOldYear" Text="A.."></asp:ListItem>
                    <asp:ListItem Value="InterWarehouseTransaction" Text="B.."></asp:ListItem>
                    <asp:ListItem Value="Product" Text="C.."></asp:ListItem>
                    <asp:ListItem Value="Miscellaneous" Text="D.."></asp:ListItem>
                    <asp:ListItem Value="Costing" Text="E.."></asp:ListItem>
                    <asp:ListItem Value="Consignment" Text="F.."></asp:ListItem>
                    <asp:ListItem Value="Producer" Text="G.."></asp:ListItem>
                    <asp:ListItem Value="Waybill" Text="H.."></asp:ListItem>
                    <asp:ListItem Value="CashInvoice" Text="I.."></asp:ListItem>
                    <asp:ListItem Value="PayableInvoice" Text="J.."></asp:ListItem>
                    <asp:ListItem Value="MiscCustomerInvoice" Text="K.."></asp:ListItem>
                    <asp:ListItem Value="Return" Text="L.."></asp:ListItem>
                    <asp:ListItem Value="DamageReturn" Text="M.."></asp:ListItem>
                </rce:RCComboBox>
            </td>
            <td align="left">
                <rce:RCComboBox ID="rccbEndTypeCode" runat="server" Height="20px" Width="130px" UIPOPKey="IncludeEndType"></rce:RCComboBox>
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="rclbTypeExcludeInterval" runat="server" UIPOPKey="ExcludeBeginType" Text="Hariç Tip Aralığı"></rc:RCLabel>
            </td>
            <td align="left">
                <rce:RCComboBox ID="rccbExcBeginTypeCode" runat="server" Height="20px" Width="130px" UIPOPKey="ExcludeBeginType"></rce:RCComboBox>
            </td>
            <td align="left">
                <rce:RCComboBox ID="rccbExcEndTypeCode" runat="server" Height="20px" Width="130px" UIPOPKey="ExcludeEndType"></rce:RCComboBox>
            </td>
        </tr>
        <tr>
            <td align="left">
                <rc:RCLabel ID="rclbMeasurementUnit" runat="server" UIPOPKey="MeasurementUnit" Text="[Ölçü Birimi]"></rc:RCLabel>
            </td>
            <td align="left" valign="top" colspan="2">
                <rce:RCRadioButtonList Width="285px" ID="rcrblMeasureUnit" runat="server" UIPOPKey="MeasurementUnit" RepeatColumns="3" RepeatDirection="Vertical">
                    <asp:ListItem Value="Unit1" Text="1"></asp:ListItem>
                    <asp:ListItem Value="Unit2" Text="2"></asp:ListItem>
                    <asp:ListItem Value="Unit3" Text="3"></asp:ListItem>
                    <asp:ListItem Value="SelectedUnit1" Text="Birim Seçimi 1"></asp:ListItem>
                    <asp:ListItem Value="SelectedUnit2" Text="Birim Seçimi 2"></asp:ListItem>
                </rce:RCRadioButtonList>
            </td>
        </tr>
        <tr>
            <td>
                <br />
            </td>
        </tr>
        <tr>
            <td align="left" colspan="3">
                <asp:UpdatePanel ID="UpdPanFilter" runat="server" UpdateMode="Conditional">
                    <ContentTemplate>
                        <table id="tblIncludeBranches" runat="server" cellpadding="0" cellspacing="0" style="width: 280px">
                            <rcc:RCHtmlTableRow ID="rctrIncludeBranches" runat="server" UIPOPKey="IncludeBranches">
                                <td align="left" style="height:20px">
                                    <rc:RCLabel ID="rclbIncludeBranches" runat="server" UIPOPKey="IncludeBranches" Text="Şubeler Dahil Edilsin"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbIncludeBranches" runat="server" UIPOPKey="IncludeBranches" />
                                </td>
                            </rcc:RCHtmlTableRow>
                            <tr>
                                <td align="left" style="height:20px">
                                    <rc:RCLabel ID="rclbListInventoryThatOnlyHaveTransaction" runat="server" UIPOPKey="ListInventoryThatOnlyHaveTransaction" Text="Sadece Hareketi Olan Stoklar Listelensin"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbListInventoryThatOnlyHaveTransaction" runat="server" UIPOPKey="ListInventoryThatOnlyHaveTransaction" />
                                </td>
                            </tr>
                            <tr>
                                <td align="left" style="height:20px">
                                    <rc:RCLabel ID="rclbPrintAmount" runat="server" UIPOPKey="PrintAmount" Text="Tutar Yazılsın mı"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbPrintAmount" runat="server" UIPOPKey="PrintAmount" AutoPostBack="true" OnCheckedChanged="rcchbPrintAmount_CheckedChanged" />
                                </td>
                            </tr>
                            <rcc:RCHtmlTableRow ID="rctrValuesAsCompanyFXType" runat="server" UIPOPKey="ValuesAsCompanyFXType">
                                <td align="left" style="height:20px">
                                    <rc:RCLabel ID="rclbValuesAsCompanyFXType" runat="server" UIPOPKey="ValuesAsCompanyFXType" Text="Tutarlar Firma Döviz Tipine Göre Basılsın"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbValuesAsCompanyFXType" runat="server" UIPOPKey="ValuesAsCompanyFXType" />
                                </td>
                            </rcc:RCHtmlTableRow>
                            <tr>
                                <td align="left" style="height:20px">
                                    <rc:RCLabel ID="rclbIncludeNegativeBalance" runat="server" UIPOPKey="IncludeNegativeBalance" Text="Eksi Bakiyeliler"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbIncludeNegativeBalance" runat="server" UIPOPKey="IncludeNegativeBalance" />
                                </td>
                            </tr>
                            <tr>
                                <td align="left" style="height:20px">
                                    <rc:RCLabel ID="rclbIncludeZeroBalance" runat="server" UIPOPKey="IncludeZeroBalance" Text="Bakiyesi Sıfırlar Dahil"></rc:RCLabel>
                                </td>
                                <td align="right">
                                    <rce:RCCheckBox ID="rcchbIncludeZeroBalance" runat="server" UIPOPKey="IncludeZeroBalance" />
                                </td>
                            </tr>
                        </table>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
        </tr>
    </table>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2_2" runat="server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom2_3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom2_4" runat="server">
</asp:Content>
