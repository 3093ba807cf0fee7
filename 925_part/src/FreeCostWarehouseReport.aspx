<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/Inventory/InventoryFilter.master" AutoEventWireup="true" CodeFile="FreeCostWarehouseReport.aspx.cs" Inherits="NPTemelSet_Inventory_Reports_FreeCostWarehouseReport" Title="Free Cost Warehouse Report" EnableEventValidation="false" %>

<asp:Content ID="contentKisit" ContentPlaceHolderID="cphCustom2_1" runat="server">
    <RCW:LanguageBagExtender ID="LangBag" runat="server" />
    <asp:UpdatePanel ID="UpdPanFilter" runat="server" UpdateMode="Conditional">
        <ContentTemplate>   
            <table id="tblFreeCost" runat="server" style="width:100%">
                <tr>
                    <td align="left" style="width: 150px">
                        <RCW:RCLabel ID="rclbDateInterval" runat="server" UIPOPKey="DateLowerBound" Text=""></RCW:RCLabel>
                    </td>
                    <td align="left" style="width: 150px">
                        <RCW:RCDateChooser ID="rcdcDateLowerBound" runat="server" UIPOPKey="DateLowerBound" Width="130px"></RCW:RCDateChooser>
                    </td>
                    <td align="left">
                        <RCW:RCDateChooser ID="rcdcDateUpperBound" runat="server" UIPOPKey="DateUpperBound" Width="130px"></RCW:RCDateChooser>
                    </td>
                </tr>
                <tr>
                    <td align="left">
                        <RCW:RCLabel ID="rclbCostingType" runat="server" UIPOPKey="CostingType" Text="_CostingType"></RCW:RCLabel>
                    </td>
                    <td align="left">
                        <RCW:RCComboBox ID="rccbCostingType" runat="server" UIPOPKey="CostingType" Width="130px" AutoPostBack="True" OnSelectedIndexChanged="rccbCostingType_SelectedIndexChanged">
                            <asp:ListItem Value="WeightedAverage" Text="WeightedAverage"></asp:ListItem>
                            <asp:ListItem Value="MovingAverage" Text="MovingAverage"></asp:ListItem>
                            <asp:ListItem Value="FIFOCost" Text="FIFOCost"></asp:ListItem>
                            <asp:ListItem Value="LIFOCost" Text="LIFOCost"></asp:ListItem>
                            <asp:ListItem Value="LastReceiptNetPrice" Text="LastReceiptNetPrice"></asp:ListItem>
                            <asp:ListItem Value="LastReceiptGrossPrice" Text="LastReceiptGrossPrice"></asp:ListItem>
                            <asp:ListItem Value="PurchasePrice" Text="PurchasePrice"></asp:ListItem>
                            <asp:ListItem Value="SalesPrice1" Text="SalesPrice1"></asp:ListItem>
                            <asp:ListItem Value="SalesPrice2" Text="SalesPrice2"></asp:ListItem>
                            <asp:ListItem Value="SalesPrice3" Text="SalesPrice3"></asp:ListItem>
                            <asp:ListItem Value="SalesPrice4" Text="SalesPrice4"></asp:ListItem>
                            <asp:ListItem Value="SalesPrInclVat1" Text="SalesPrInclVat1"></asp:ListItem>
                            <asp:ListItem Value="SalesPrInclVat2" Text="SalesPrInclVat2"></asp:ListItem>
                            <asp:ListItem Value="SalesPrInclVat3" Text="SalesPrInclVat3"></asp:ListItem>
                            <asp:ListItem Value="SalesPrInclVat4" Text="SalesPrInclVat4"></asp:ListItem>
                            <asp:ListItem Value="FXPurchasePrice" Text="FXPurchasePrice"></asp:ListItem>
                            <asp:ListItem Value="FXSalesPrice" Text="FXSalesPrice"></asp:ListItem>
                            <asp:ListItem Value="OnHandAmount" Text="OnHandAmount"></asp:ListItem>
                            <asp:ListItem Value="MonthlyWeightedAvg" Text="MonthlyWeightedAvg"></asp:ListItem>
                            <asp:ListItem Value="LastReceiptPrice" Text="LastReceiptPrice"></asp:ListItem>
                        </RCW:RCComboBox>
                    </td>
                    <td></td>
                </tr>
                <RCW:RCHtmlTableRow ID="rctrWarehouseCode" runat="server" UIPOPKey="WarehouseCode" valign="top">
                    <td align="left">
                        <RCW:RCLabel ID="rclbWarehouseCode" runat="server" UIPOPKey="WarehouseCode" Text="Depo Kodu"></RCW:RCLabel>
                    </td>
                    <td align="left">
                        <RCW:RCNumericEdit runat="server" Width="50px" ID="rcneWarehouseCode" UIPOPKey="WarehouseCode"></RCW:RCNumericEdit>
                    </td>
                    <td></td>
                </RCW:RCHtmlTableRow>
                <tr>
                    <td align="left">
                        <RCW:RCLabel ID="rclbBalanceLowerBound" runat="server" UIPOPKey="BalanceLowerBound" Text=""></RCW:RCLabel>
                    </td>
                    <td align="left">
                        <table style="width:143px" cellpadding="0" cellspacing="0">
                            <tr>                                
                                <td align="left">
                                    <RCW:RCNumericEdit runat="server" Width="50px" DataMode="Double" ID="rcneBalanceLowerBound" UIPOPKey="BalanceLowerBound"></RCW:RCNumericEdit>
                                </td>
                                <td align="right">
                                    <RCW:RCNumericEdit runat="server" Width="50px" DataMode="Double" ID="rcneBalanceUpperBound" UIPOPKey="BalanceUpperBound"></RCW:RCNumericEdit>
                                </td>    
                            </tr>
                        </table>
                    </td>
                    <td></td>
                </tr>
                <tr>
                    <td align="left" valign="top">
                        <RCW:RCLabel ID="rclbMeasurementUnit" runat="server" UIPOPKey="MeasurementUnit" Text="[Ölçü Birimi]"></RCW:RCLabel>
                    </td>
                    <td align="left" colspan="2">                        
                        <RCW:RCRadioButtonList ID="rcrblMeasureUnit" runat="server" Width="294px" UIPOPKey="MeasurementUnit" RepeatColumns="3" RepeatDirection="Vertical">
                            <asp:ListItem Value="Unit1" Text="1"></asp:ListItem>
                            <asp:ListItem Value="Unit2" Text="2"></asp:ListItem>
                            <asp:ListItem Value="Unit3" Text="3"></asp:ListItem>
                            <asp:ListItem Value="SelectedUnit1" Text="Birim Seçimi 1"></asp:ListItem>
                            <asp:ListItem Value="SelectedUnit2" Text="Birim Seçimi 2"></asp:ListItem>
                        </RCW:RCRadioButtonList>                        
                    </td>
                </tr>
                <tr>
                    <td><br /></td>
                </tr>
                <tr valign="top">
                    <td align="left" colspan="2" valign="top">
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td align="left">
                                    <table id="tblIncludeBranches" runat="server" style="width:280px">
                                        <RCW:RCHtmlTableRow ID="rctrIncludeBranches" runat="server" UIPOPKey="IncludeBranches">
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbIncludeBranches" runat="server" UIPOPKey="IncludeBranches" Text="_IncludeBranches"></RCW:RCLabel>
                                            </td>
                                            <td align="right">
                                                <RCW:RCCheckBox ID="rcchbIncludeBranches" runat="server" UIPOPKey="IncludeBranches" AutoPostBack="True" OnCheckedChanged="rcchbFXCost_CheckedChanged" />
                                            </td>
                                        </RCW:RCHtmlTableRow>
                                        <RCW:RCHtmlTableRow ID="rctrCalculateFromCostAccounting" runat="server" UIPOPKey="CalculateFromCostAccounting">
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbCalculateFromCostAccounting" runat="server" UIPOPKey="CalculateFromCostAccounting" Text="_PrintReturns"></RCW:RCLabel>
                                            </td>
                                            <td align="right">
                                                <RCW:RCCheckBox ID="rcchbCalculateFromCostAccounting" runat="server" UIPOPKey="CalculateFromCostAccounting" AutoPostBack="True" OnCheckedChanged="rcchbFXCost_CheckedChanged" />
                                            </td>
                                        </RCW:RCHtmlTableRow>
                                        <tr>
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbDeductCostIssuesWithoutQtyFromReceipts" runat="server" UIPOPKey="DeductCostIssuesWithoutQtyFromReceipts" Text="_DeductCostIssuesWithoutQtyFromReceipts"></RCW:RCLabel>
                                            </td>
                                            <td align="right">
                                                <RCW:RCCheckBox ID="rcchbDeductCostIssuesWithoutQtyFromReceipts" runat="server" UIPOPKey="DeductCostIssuesWithoutQtyFromReceipts" AutoPostBack="True" OnCheckedChanged="rcchbFXCost_CheckedChanged" />
                                            </td>
                                        </tr>
                                        <RCW:RCHtmlTableRow ID="rctrCreateCostOffSet" runat="server" UIPOPKey="CreateCostOffSet">
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbCreateCostOffSet" runat="server" UIPOPKey="CreateCostOffSet" Text="_CreateCostOffSet"></RCW:RCLabel>
                                            </td>
                                            <td align="right">
                                                <RCW:RCCheckBox ID="rcchbCreateCostOffSet" runat="server" UIPOPKey="CreateCostOffSet" AutoPostBack="True" OnCheckedChanged="rcchbCreateCostOffSet_CheckedChanged" />
                                            </td>
                                        </RCW:RCHtmlTableRow>
                                    </table>
                                </td>                                
                            </tr>
                        </table>                        
                    </td>
                    <td>
                        <table cellpadding="0" cellspacing="0">
                            <tr>
                                <td align="left">
                                    <table style="width:280px">
                                        <tr>
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbPrintItemsWithTransactions" runat="server" UIPOPKey="PrintItemsWithTransactions" Text="_PrintItemsWithTransactions"></RCW:RCLabel>
                                            </td>
                                            <td align="left">
                                                <RCW:RCCheckBox ID="rcchbPrintItemsWithTransactions" runat="server" UIPOPKey="PrintItemsWithTransactions" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbIncludeItemsWithZeroOnhand" runat="server" UIPOPKey="IncludeItemsWithZeroOnhand" Text="_IncludeItemsWithZeroOnhand"></RCW:RCLabel>
                                            </td>
                                            <td align="left">
                                                <RCW:RCCheckBox ID="rcchbIncludeItemsWithZeroOnhand" runat="server" UIPOPKey="IncludeItemsWithZeroOnhand" />
                                            </td>
                                        </tr>
                                        <tr>
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbPrintReturns" runat="server" UIPOPKey="PrintReturns" Text="_PrintReturns"></RCW:RCLabel>
                                            </td>
                                            <td align="left">
                                                <RCW:RCCheckBox ID="rcchbPrintReturns" runat="server" UIPOPKey="PrintReturns" />
                                            </td>
                                        </tr>
                                        <RCW:RCHtmlTableRow ID="rctrFXCost" runat="server" UIPOPKey="FXCost">
                                            <td align="left">
                                                <RCW:RCLabel ID="rclbFXCost" runat="server" UIPOPKey="FXCost" Text="_FXCost"></RCW:RCLabel>
                                            </td>
                                            <td align="left">
                                                <RCW:RCCheckBox ID="rcchbFXCost" runat="server" UIPOPKey="FXCost" AutoPostBack="True" OnCheckedChanged="rcchbFXCost_CheckedChanged" />
                                            </td>
                                        </RCW:RCHtmlTableRow>                                                                         
                                    </table>
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
                <RCW:RCHtmlTableRow ID="rctrPurchaseAccount" runat="server" UIPOPKey="PurchaseAccount">
                    <td colspan="3">
                        <asp:Panel ID="pnlacctype" runat="server">
                            <table>
                                <tr>
                                    <td align="left" style="width: 120px">
                                        <RCW:RCLabel ID="rclbPurchaseAccount" runat="server" UIPOPKey="PurchaseAccount" Text="_PurchaseAccount"></RCW:RCLabel>
                                    </td>
                                    <td align="left">
                                        <RCW:RCComboBox ID="rccbPurchaseAccount" runat="server" UIPOPKey="PurchaseAccount" Width="250px">
                                            <asp:ListItem Value="PurchaseAccount" Text="PurchaseAccount"></asp:ListItem>
                                            <asp:ListItem Value="PurchaseReturnsAccount" Text="PurchaseReturnsAccount"></asp:ListItem>
                                            <asp:ListItem Value="SalesAccount" Text="SalesAccount"></asp:ListItem>
                                            <asp:ListItem Value="SalesReturnsAccount" Text="SalesReturnsAccount"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther1" Text="SalesOther1"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther2" Text="SalesOther2"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther3" Text="SalesOther3"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther4" Text="SalesOther4"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther5" Text="SalesOther5"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther6" Text="SalesOther6"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther7" Text="SalesOther7"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther8" Text="SalesOther8"></asp:ListItem>
                                        </RCW:RCComboBox>
                                    </td>
                                </tr>
                                <tr>
                                    <td align="left">
                                        <RCW:RCLabel ID="rclbSalesAccount" runat="server" UIPOPKey="SalesAccount" Text="_SalesAccount"></RCW:RCLabel>
                                    </td>
                                    <td align="left">
                                        <RCW:RCComboBox ID="rccbSalesAccount" runat="server" UIPOPKey="SalesAccount" Width="250px">
                                            <asp:ListItem Value="PurchaseAccount" Text="PurchaseAccount"></asp:ListItem>
                                            <asp:ListItem Value="PurchaseReturnsAccount" Text="PurchaseReturnsAccount"></asp:ListItem>
                                            <asp:ListItem Value="SalesAccount" Text="SalesAccount"></asp:ListItem>
                                            <asp:ListItem Value="SalesReturnsAccount" Text="SalesReturnsAccount"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther1" Text="SalesOther1"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther2" Text="SalesOther2"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther3" Text="SalesOther3"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther4" Text="SalesOther4"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther5" Text="SalesOther5"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther6" Text="SalesOther6"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther7" Text="SalesOther7"></asp:ListItem>
                                            <asp:ListItem Value="SalesOther8" Text="SalesOther8"></asp:ListItem>
                                            <asp:ListItem Value="ConvertSalesAccTo620_621" Text="ConvertSalesAccTo620_621"></asp:ListItem>
                                        </RCW:RCComboBox>
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                </RCW:RCHtmlTableRow>
            </table>
            <br />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2_2" runat="server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom2_3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom2_4" runat="server">
</asp:Content>
