<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/Inventory/InventoryFilter.master" 
AutoEventWireup="true" Title="Inventory Profitability Report Page" EnableEventValidation="false" 
CodeFile="~/NPTemelSet/Inventory/Reports/InventoryProfitabilityReport.aspx.cs" 
Inherits="NPTemelSet_Inventory_Reports_InventoryProfitabilityReport" %>

<%@ Register Src="~/NUserControls/NPTemelSet/Common/Reports/BaseRepProjCodeFilter.ascx" 
    TagName="BaseRepProjCodeFilter" TagPrefix="uc1" %>

<asp:Content ID="contentInventoryProfitabilityReport" 
    ContentPlaceHolderID="cphCustom2_1" 
    runat="Server">
    <nControl:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="upMain" runat="server" 
        UpdateMode="Conditional">
        <ContentTemplate>
            <table id="tblFilter" runat="server" style="width: 100%" cellpadding="0" cellspacing="0">
                <tr>
                    <td>
                        <table style="width: 100%">
                            <nControl:RCHtmlTableRow ID="rctrWarehouseCode" 
                                runat="server" 
                                UIPOPKey="WarehouseCode">
                                <td align="left" style="width: 100px">
                                    <nControl:RCLabel ID="rclbWarehouseCode" 
                                        runat="server" 
                                        UIPOPKey="WarehouseCode" Text="Depo Kodu">
                                    </nControl:RCLabel>
                                </td>
                                <td align="left" style="width: 150px">
                                    <nControl:RCNumericEdit ID="rcneWarehouseCode" 
                                        runat="server" 
                                        UIPOPKey="WarehouseCode" 
                                        Width="50px">
                                    </nControl:RCNumericEdit>
                                </td>
                                <td>
                                </td>
                            </nControl:RCHtmlTableRow>
                            <tr>
                                <td align="left" style="width: 100px">
                                    <nControl:RCLabel ID="rclbDateInterval" 
                                        runat="server" 
                                        UIPOPKey="DateLowerBound" Text="Tarih Aralığı">
                                    </nControl:RCLabel>
                                </td>
                                <td align="left" style="width: 150px">
                                    <nControl:RCDateChooser ID="rcdcDateLowerBound" 
                                        runat="server" 
                                        UIPOPKey="DateLowerBound" 
                                        Width="130px">
                                    </nControl:RCDateChooser>
                                </td>
                                <td align="left">
                                    <nControl:RCDateChooser ID="rcdcDateUpperBound" 
                                        runat="server" 
                                        UIPOPKey="DateUpperBound" 
                                        Width="130px">
                                    </nControl:RCDateChooser>
                                </td>
                            </tr>
                            <tr>
                                <td align="left" valign="top">
                                    <nControl:RCLabel ID="rclbCostingType" 
                                        runat="server" 
                                        UIPOPKey="CostingType" Text="_CostingType">
                                    </nControl:RCLabel>
                                </td>
                                <td align="left" valign="top">
                                    <nControl:RCComboBox ID="rccbCostingType" runat="server" 
                                        AutoPostBack="True" 
                                        OnSelectedIndexChanged="rccbCostingType_SelectedIndexChanged" 
                                        UIPOPKey="CostingType" 
                                        Width="130px">
                                        <asp:ListItem Value="WeightedAverage">WeightedAverage</asp:ListItem>
                                        <asp:ListItem Value="MovingAverage">MovingAverage</asp:ListItem>
                                        <asp:ListItem Value="FIFOCost">FIFOCost</asp:ListItem>
                                        <asp:ListItem Value="LIFOCost">LIFOCost</asp:ListItem>
                                        <asp:ListItem Value="LastReceiptNetPrice">LastReceiptNetPrice</asp:ListItem>
                                        <asp:ListItem Value="LastReceiptGrossPrice">LastReceiptGrossPrice</asp:ListItem>
                                        <asp:ListItem Value="PurchasePrice">PurchasePrice</asp:ListItem>
                                        <asp:ListItem Value="SalesPrice1">SalesPrice1</asp:ListItem>
                                        <asp:ListItem Value="SalesPrice2">SalesPrice2</asp:ListItem>
                                        <asp:ListItem Value="SalesPrice3">SalesPrice3</asp:ListItem>
                                        <asp:ListItem Value="SalesPrice4">SalesPrice4</asp:ListItem>
                                        <asp:ListItem Value="SalesPrInclVat1">SalesPrInclVat1</asp:ListItem>
                                        <asp:ListItem Value="SalesPrInclVat2">SalesPrInclVat2</asp:ListItem>
                                        <asp:ListItem Value="SalesPrInclVat3">SalesPrInclVat3</asp:ListItem>
                                        <asp:ListItem Value="SalesPrInclVat4">SalesPrInclVat4</asp:ListItem>
                                        <asp:ListItem Value="FXPurchasePrice">FXPurchasePrice</asp:ListItem>
                                        <asp:ListItem Value="FXSalesPrice">FXSalesPrice</asp:ListItem>
                                        <asp:ListItem Value="OnHandAmount">OnHandAmount</asp:ListItem>
                                        <asp:ListItem Value="MonthlyWeightedAvg">MonthlyWeightedAvg</asp:ListItem>
                                        <asp:ListItem Value="LastReceiptPrice">LastReceiptPrice</asp:ListItem>
                                    </nControl:RCComboBox>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <nControl:RCHtmlTableRow ID="rctrWarehouseBranch" 
                    runat="server" 
                    UIPOPKey="ValuesAsCompanyFXType">
                    <td align="left" colspan="3">
                        <table id="tblIncludeBranches" runat="server" style="width: 350px">
                            <nControl:RCHtmlTableRow ID="rctrIncludeBranches" 
                                runat="server" 
                                UIPOPKey="IncludeBranches">
                                <td align="left">
                                    <nControl:RCLabel ID="rclbIncludeBranches" 
                                        runat="server" 
                                        UIPOPKey="IncludeBranches" Text="Şubeler Dahil Edilsin">
                                    </nControl:RCLabel>
                                </td>
                                <td align="right">
                                    <nControl:RCCheckBox ID="rcchbIncludeBranches" 
                                        runat="server" 
                                        UIPOPKey="IncludeBranches" 
                                        AutoPostBack="True" 
                                        OnCheckedChanged="rcchbIncludeBranches_CheckedChanged" />
                                </td>
                            </nControl:RCHtmlTableRow>
                            <nControl:RCHtmlTableRow ID="rctrExcludeIssueTransferTransBetweenBranches" 
                                runat="server" 
                                UIPOPKey="ExcludeIssueTransferTransBetweenBranches">
                                <td align="left">
                                    <nControl:RCLabel ID="rclbExcludeIssueTransferTransBetweenBranches" 
                                        runat="server" 
                                        UIPOPKey="ExcludeIssueTransferTransBetweenBranches" Text="Çıkış Şubeler Arası Transfer Hareketleri Dahil Edilmesin">
                                    </nControl:RCLabel>
                                </td>
                                <td align="right">
                                    <nControl:RCCheckBox ID="rcchbExcludeIssueTransferTransBetweenBranches" 
                                        runat="server" 
                                        UIPOPKey="ExcludeIssueTransferTransBetweenBranches" />
                                </td>
                            </nControl:RCHtmlTableRow>
                            <nControl:RCHtmlTableRow ID="rctrValuesAsCompanyFXType" 
                                runat="server" 
                                UIPOPKey="ValuesAsCompanyFXType">
                                <td align="left">
                                    <nControl:RCLabel ID="rclbValuesAsCompanyFXType" 
                                        runat="server" 
                                        UIPOPKey="ValuesAsCompanyFXType" Text="Tutarlar Firma Döviz Tipine Göre Basılsın">
                                    </nControl:RCLabel>
                                </td>
                                <td align="right">
                                    <nControl:RCCheckBox ID="rcchbValuesAsCompanyFXType" 
                                        runat="server" 
                                        UIPOPKey="ValuesAsCompanyFXType" />
                                </td>
                            </nControl:RCHtmlTableRow>
                        </table>
                    </td>
                </nControl:RCHtmlTableRow>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <br />
    <uc1:BaseRepProjCodeFilter ID="ProjFilterBlock" runat="server" />
    <br />
</asp:Content>
<asp:Content ID="Content2" runat="server" 
    contentplaceholderid="cphCustom2_2">
</asp:Content>
<asp:Content ID="Content3" runat="server" 
    contentplaceholderid="cphCustom2_3">
</asp:Content>
<asp:Content ID="Content4" runat="server" 
    contentplaceholderid="cphCustom2_4">
</asp:Content>
