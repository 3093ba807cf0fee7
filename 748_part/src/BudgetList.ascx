<%@ Control Language="C#" AutoEventWireup="true" CodeFile="BudgetList.ascx.cs" Inherits="Budget_BudgetList" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:UpdatePanel ID="updBudgetList" runat="server">
    <ContentTemplate>
        <table style="width: 100%">
            <tr>
                <td style="width: 20%">
                    <rcc:DGroup ID="dgBudgetStatus" runat="server" GroupCaption="Status">
                        <HeaderRowStyle />
                        <DescriptionCellStyle Font-Italic="True" />
                        <InnerPanel>
                            <InnerTemplate>
                                <rce:RCRadioButtonList ID="rcrbBudgetStatus" runat="server" RepeatDirection="Horizontal"
                                    AutoPostBack="True" Height="100%" OnSelectedIndexChanged="rcrbBudgetStatus_SelectedIndexChanged">
                                    <asp:ListItem Value="1"></asp:ListItem>
                                    <asp:ListItem Value="2"></asp:ListItem>
                                    <asp:ListItem Value="3"></asp:ListItem>
                                    <asp:ListItem Value="4"></asp:ListItem>
                                    <asp:ListItem Value="5" Selected="True"></asp:ListItem>
                                </rce:RCRadioButtonList>                                
                            </InnerTemplate>
                        </InnerPanel>
                    </rcc:DGroup>
                </td>
            </tr>
            <tr>
                <td id="GridColumn" runat="server">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
<rc:LanguageBagExtender ID="langBagBudgetStatus" runat="server" />
