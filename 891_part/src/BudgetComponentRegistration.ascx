<%@ Control Language="C#" AutoEventWireup="true" CodeFile="BudgetComponentRegistration.ascx.cs" Inherits="NUserControls_NPTemelSet_Budget_BudgetComponentRegistration" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="Dorlevel.Core.Budget.Web" Namespace="Dorlevel.WEB.UI.Core.Budget" TagPrefix="rcb" %>
<asp:UpdatePanel ID="updComponentReg" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table style="width: 100%">
            <tr>
                <td align="right">
                    <table>
                        <tr style="height: 20px">
                            <td align="right">
                                <rcb:RCComponentTreeNavigator ID="TreeNavigator" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rcc:DGroup ID="dgBudgetComponent" runat="server" Width="100%" GroupCaption="Budget Component Basic Info"
                                    Description="In this area, you can insert / update your budget component"
                                    ImageURL="~/NImages/Budget/butce_hesap_bilgileri.png">
                                    <DescriptionCellStyle Width="150px" />
                                    <InnerPanel>
                                        <InnerTemplate>
                                            <rc:LanguageBagExtender ID="langBagComponentMaster" runat="server" />
                                            <table style="width: 100%">
                                                <tr id="ParentRow" runat="server">
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblParentComponentName" runat="server" Text="Parent Component Name" UIPOPKey="ParentComponentName" />
                                                    </td>
                                                    <td colspan="2">
                                                        <rcc:RCDBLabel ID="rcdblblParentComponentName" runat="server" UIPOPKey="ParentComponentName" Font-Bold="True" Font-Size="12px" />
                                                        <rce:RCComboBox ID="rccmbParents" runat="server" Width="300px" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblBudgetComponentStatus" runat="server" UIPOPKey="ComponentStatus" />
                                                    </td>
                                                    <td colspan="2">
                                                        <rcc:RCDBLabel ID="rcdlblBudgetComponentStatus" runat="server" UIPOPKey="ComponentStatus" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblComponentCode" runat="server" UIPOPKey="ComponentCode" />
                                                    </td>
                                                    <td colspan="2">
                                                        <rce:RCTextEdit ID="rctxtComponentCode" runat="server" UIPOPKey="ComponentCode" AutoPostBack="True" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblComponentName" runat="server" Text="Component Name" UIPOPKey="ComponentName" />
                                                    </td>
                                                    <td colspan="2">
                                                        <rce:RCTextEdit ID="rctxtComponentName" runat="server" UIPOPKey="ComponentName" Width="98%" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblComponentType" runat="server" UIPOPKey="ComponentType" />
                                                    </td>
                                                    <td colspan="2">
                                                        <rce:RCRadioButtonList ID="rcrblComponentType" runat="server" AutoPostBack="False" RepeatDirection="Horizontal" UIPOPKey="ComponentType">
                                                            <asp:ListItem Value="1"></asp:ListItem>
                                                            <asp:ListItem Value="2"></asp:ListItem>
                                                        </rce:RCRadioButtonList>
                                                    </td>
                                                </tr>
                                                
                                                <tr id="FXRow" runat="server">
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblFXName" runat="server" Text="FX Name" UIPOPKey="FXType" />
                                                    </td>
                                                    <td align="left" style="width: 120px">
                                                        <rce:RCNumericEdit ID="rctxtFXType" runat="server" DescriptionObjID="rclookUpDescFXName" UIPOPKey="FXType" />
                                                    </td>
                                                    <td align="left">
                                                        <rcc:RCLookUpDesc ID="rclookUpDescFXName" runat="server" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td valign="top">
                                                        <rc:RCLabel ID="rclblComponentDescription" runat="server" UIPOPKey="Description" />
                                                    </td>
                                                    <td colspan="2">
                                                        <rce:RCMultiLineEdit ID="rcmleComponentDescription" runat="server" Height="60px" UIPOPKey="Description" Width="98%" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </InnerTemplate>
                                    </InnerPanel>
                                </rcc:DGroup>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rcc:DGroup ID="DgBalanceSheet" runat="server" Width="100%" GroupCaption="Basic Info" Height="210px"
                                    Description="In this area, you can insert your budget"
                                    ImageURL="~/NImages/Budget/bilanco_yansitma_hesap_kodlari.png">
                                    <DescriptionCellStyle Width="150px" />
                                    <InnerPanel>
                                        <InnerTemplate>
                                            <table style="width: 100%">
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblAccountingCode" runat="server" Text="Accounting Code" UIPOPKey="AccountingCode" />
                                                    </td>
                                                    <td align="left">
                                                        <rce:RCTextEdit ID="rctxtAccountingCode" runat="server" AutoPostBack="True" UIPOPKey="AccountingCode" />
                                                    </td>
                                                    <td align="left">
                                                        <rcc:RCLookUpDesc ID="RCAccCodeDesc" runat="server" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rclblBalanceCode" runat="server" UIPOPKey="BalanceAccountingCode" />
                                                    </td>
                                                    <td align="left">
                                                        <rce:RCTextEdit ID="rctxtBalanceCode" runat="server" UIPOPKey="BalanceAccountingCode" DescriptionObjID="RCBalanceCodeDesc" />
                                                    </td>
                                                    <td align="left">
                                                        <rcc:RCLookUpDesc ID="RCBalanceCodeDesc" runat="server" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="RCCashFlowCodeLbl" runat="server" UIPOPKey="CashAccountingCode" />
                                                    </td>
                                                    <td align="left">
                                                        <rce:RCTextEdit ID="RCtxtCashFlowCode" runat="server" UIPOPKey="CashAccountingCode" DescriptionObjID="RCCashFlowDesc" />
                                                    </td>
                                                    <td align="left">
                                                        <rcc:RCLookUpDesc ID="RCCashFlowDesc" runat="server" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="rcPaymentLbl" runat="server" UIPOPKey="PaymentPlan" />
                                                    </td>
                                                    <td align="left" style="width: 120px">
                                                        <rce:RCTextEdit ID="rctxtPayment" runat="server" UIPOPKey="PaymentPlan" DescriptionObjID="RcPaymentDesc" />
                                                    </td>
                                                    <td align="left">
                                                        <rcc:RCLookUpDesc ID="RcPaymentDesc" runat="server" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="RCKDVRatioLbl" runat="server" Text="KDV Hesap Kodu" UIPOPKey="TaxRate" />
                                                    </td>
                                                    <td align="left" colspan="2">
                                                        <rce:RCNumericEdit ID="RCtxtKDVRatio" runat="server" UIPOPKey="TaxRate" />
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td style="width: 130px !important">
                                                        <rc:RCLabel ID="RCKDVCodeLbl" runat="server" UIPOPKey="TaxAccountingCode" />
                                                    </td>
                                                    <td align="left">
                                                        <rce:RCTextEdit ID="RCtxtKDVCode" runat="server" UIPOPKey="TaxAccountingCode" DescriptionObjID="RCKDVCodeDesc" />
                                                    </td>
                                                    <td align="left">
                                                        <rcc:RCLookUpDesc ID="RCKDVCodeDesc" runat="server" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </InnerTemplate>
                                    </InnerPanel>
                                </rcc:DGroup>
                            </td>
                        </tr>
                        <tr style="height: 20px">
                            <td align="right">
                                <rcb:RCComponentTreeNavigator ID="TreeBottomNavigator" runat="server" />
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
