<%@ Control Language="C#" AutoEventWireup="true" CodeFile="~/App_Code/NUserControls/NPTemelSet/Budget/BudgetSummary.ascx.cs" Inherits="NUserControls_NPTemelSet_Budget_BudgetSummary" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rcc:DGroup ID="dgBudgetMaster" runat="server" Width="100%" GroupCaption="Basic Info"
    Description="In this area, you can insert your budget" ImageURL="~/NImages/Budget/budget.png">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <rc:LanguageBagExtender ID="RCLangBagExt" runat="server" />
            <table style="width:100%">
                <tr>
                    <td style="width:120px">
                        <rc:RCLabel ID="rclblBudgetCode" runat="server" Text="Budget Code" UIPOPKey="BudgetCode" />
                    </td>
                    <td>
                        <rcc:RCDBLabel ID="rctxtBudgetCode" runat="server" UIPOPKey="BudgetCode" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="rclblBudgetName" runat="server" Text="Budget Name" UIPOPKey="BudgetName" />
                    </td>
                    <td>
                        <rcc:RCDBLabel ID="rctxtBudgetName" runat="server" UIPOPKey="BudgetName" />
                    </td>
                </tr>                
                <tr>
                    <td>
                        <rc:RCLabel ID="rclblBudgetDescription" runat="server" Text="Budget Description" UIPOPKey="Description" />
                    </td>
                    <td>
                        <rcc:RCDBLabel ID="rctxtBudgetDescription" runat="server" Height="60px" UIPOPKey="Description" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCTermTypeLbl" runat="server" UIPOPKey="TERMTYPEASSTRING" />
                    </td>
                    <td>
                        <rcc:RCDBLabel ID="RCTermTypeTxt" runat="server" UIPOPKey="TERMTYPEASSTRING" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCStatusLbl" runat="server" UIPOPKey="STATUSASSTRING" />
                    </td>
                    <td>
                        <rcc:RCDBLabel ID="RCStatusTxt" runat="server" UIPOPKey="STATUSASSTRING" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
