<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMActivityList.ascx.cs" Inherits="NUserControls_NPTemelSet_CRMActivityList" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="RcLangBagExtender" runat="server" />
<asp:HiddenField ID="hdnComplaintCode" runat="server" />
<asp:HiddenField ID="hdnCustomerCode" runat="server" />
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <table style="width: 100%">
            <tr>
            </tr>
            <tr>
                <td colspan="2">
                    <rce:RCRadioButtonList ID="RCActivityRdg" runat="server" RepeatDirection="Horizontal"
                        AutoPostBack="true" Height="100%" OnSelectedIndexChanged="IndexChanged">
                        <asp:ListItem Value="A" />
                        <asp:ListItem Value="K" />
                        <asp:ListItem Value="" Selected="True" />
                    </rce:RCRadioButtonList>
                </td>
            </tr>
            <tr>
                <td id="GridColumn" runat="server" colspan="2">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
