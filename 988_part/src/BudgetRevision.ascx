<%@ Control Language="C#" AutoEventWireup="true" CodeFile="BudgetRevision.ascx.cs" Inherits="Budget_BudgetRevision" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<asp:UpdatePanel ID="upBudgetRevision" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <rcc:DGroup ID="dgBudgetRevision" runat="server" Width="100%" GroupCaption="Basic Info"
            Description="In this area, you can revise your budget" ImageURL="~/NImages/Budget/budget.png">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <rc:LanguageBagExtender ID="langBagBudgetRevision" runat="server" />
                    <table style="width: 95%">
                        <tr>
                            <td style="width: 120px">
                                <rc:RCLabel ID="rclblBudgetCode" runat="server" Text="Budget Code" UIPOPKey="BudgetCode" />
                            </td>
                            <td width="60%">
                                <rce:RCTextEdit ID="rctxtBudgetCode" runat="server" UIPOPKey="BudgetCode" />
                            </td>
                            <td>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rc:RCLabel ID="rclblBudgetName" runat="server" Text="Budget Name" UIPOPKey="BudgetName" />
                            </td>
                            <td width="60%">
                                <rce:RCTextEdit ID="rctxtBudgetName" runat="server" UIPOPKey="BudgetName" Width="99%" />
                            </td>
                            <td>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <rc:RCLabel ID="rclblBudgetDescription" runat="server" Text="Budget Description" UIPOPKey="Description" />
                            </td>
                            <td width="60%">
                                <rce:RCMultiLineEdit ID="rctxtBudgetDescription" runat="server" Height="80px" UIPOPKey="Description" Width="99%" />
                            </td>
                            <td>
                            </td>
                        </tr>
                        <tr>
                            <td>
                            </td>
                            <td width="60%">
                                <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
                            </td>
                            <td>
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rcc:DGroup>
    </ContentTemplate>
</asp:UpdatePanel>
