<%@ Control Language="C#" AutoEventWireup="true" CodeFile="MaterialRequirementPlanningCtrl.ascx.cs" Inherits="NUserControls_NPTemelSet_MRP_MaterialRequirementPlanningCtrl" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rce" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rcc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<rcc:DGroup ID="dgPrm" runat="server" GroupCaption="test" Description="test">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table>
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
                        <rc:RCLabel ID="lblMinS" runat="server" UIPOPKey="CheckMinimumStock" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkMins" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblMBal" runat="server" UIPOPKey="CheckMaterialBalance" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkMBal" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblPBal" runat="server" UIPOPKey="CheckProductBalance" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkPBal" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblPO" runat="server" UIPOPKey="CheckProductOrder" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkPO" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblPRO" runat="server" UIPOPKey="CheckPurchaseOrder" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkPRO" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblPR" runat="server" UIPOPKey="CheckPurchaseRequisition" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkPR" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblSGCC" runat="server" UIPOPKey="SupportGenericConfigurationCode" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkSGCC" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblCCC" runat="server" UIPOPKey="DonotCheckConfigurationCodes" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkCCC" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblStPO" runat="server" UIPOPKey="ProductOrderStartNumber" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="txtStPO" runat="server" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="txtEndPO" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblExStPO" runat="server" UIPOPKey="ProductOrderExcStartNumber" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="txtExStPO" runat="server" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="txtExEndPO" runat="server" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="lblBalance" runat="server" />
                    </td>
                    <td align="right" colspan="2">
                        <rce:RCCheckBox ID="chkBalance" runat="server" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
