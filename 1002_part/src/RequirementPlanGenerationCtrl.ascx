<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RequirementPlanGenerationCtrl.ascx.cs" Inherits="NUserControls_NPTemelSet_MRP_RequirementPlanGenerationCtrl" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<rcc:DGroup ID="dgPrm" runat="server" GroupCaption="test" Description="test">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table>
                <tr id="rwRun" runat="server">
                    <td>
                        <rc:RCLabel ID="lblRunRPG" runat="server" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkRunRPG" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblStDate" runat="server" UIPOPKey="ConstantStartDate" />
                    </td>
                    <td>
                        <rce:RCComboBox ID="cmbStDate" runat="server">
                            <asp:ListItem Value="0" Selected="True" />
                            <asp:ListItem Value="1" />
                            <asp:ListItem Value="2" />
                            <asp:ListItem Value="3" />
                            <asp:ListItem Value="4" />
                        </rce:RCComboBox>
                    </td>
                    <td align="right">
                        <rce:RCDateChooser ID="dcStDate" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblEndDate" runat="server" />
                    </td>
                    <td>
                        <rce:RCNumericEdit ID="txtLength" runat="server" Decimal="0" />
                    </td>
                    <td align="right">
                        <rce:RCComboBox ID="cmbDateType" runat="server">
                            <asp:ListItem Value="0" Selected="True" />
                            <asp:ListItem Value="1" />
                            <asp:ListItem Value="2" />
                            <asp:ListItem Value="3" />
                        </rce:RCComboBox>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblPlType" runat="server" UIPOPKey="PlanningType" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCRadioButtonList ID="rdgPlType" runat="server">
                            <asp:ListItem Value="0" Selected="True" />
                            <asp:ListItem Value="1" />
                        </rce:RCRadioButtonList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblBase" runat="server" UIPOPKey="BaseDate" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCDateChooser ID="dtBase" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblPrType" runat="server" UIPOPKey="ProductType" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCRadioButtonList ID="rdgPrType" runat="server">
                            <asp:ListItem Value="0" Selected="True" />
                            <asp:ListItem Value="1" />
                        </rce:RCRadioButtonList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblbfr" runat="server" UIPOPKey="DateBeforeStart" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCDateChooser ID="dtbfr" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblOno" runat="server" UIPOPKey="StartOrderNo" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="txtSONo" runat="server" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="txtEONo" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblSep" runat="server" UIPOPKey="SeperateByOrder" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkSep" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblRevTut" runat="server" UIPOPKey="RevisionField" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCComboBox ID="cmbRevTut" runat="server">
                            <asp:ListItem Value="0" Selected="True" />
                            <asp:ListItem Value="1" />
                            <asp:ListItem Value="2" />
                            <asp:ListItem Value="3" />
                            <asp:ListItem Value="4" />
                            <asp:ListItem Value="5" />
                            <asp:ListItem Value="6" />
                            <asp:ListItem Value="7" />
                            <asp:ListItem Value="8" />
                            <asp:ListItem Value="9" />
                            <asp:ListItem Value="10" />
                            <asp:ListItem Value="11" />
                            <asp:ListItem Value="12" />
                        </rce:RCComboBox>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblOrdType" runat="server" UIPOPKey="OrderType" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCRadioButtonList ID="rdgOrdType" runat="server">
                            <asp:ListItem Value="0" Selected="True" />
                            <asp:ListItem Value="1" />
                            <asp:ListItem Value="2" />
                        </rce:RCRadioButtonList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblConfirmed" runat="server" UIPOPKey="OnlyConfirmedOrders" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkConfirmed" runat="server" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
