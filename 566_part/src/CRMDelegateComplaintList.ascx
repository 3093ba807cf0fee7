<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMDelegateComplaintList.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMViewDelegateComplaints" %>
<rc:LanguageBagExtender ID="RcLangBagExtender" runat="server" />
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <table style="width: 100%; height: 100%">
            <tr>
                <td>
                    <rc:RCRadioButtonList ID="RCActComplaintRdg" runat="server" RepeatDirection="Horizontal"
                        AutoPostBack="True" Height="100%" OnSelectedIndexChanged="IndexChanged">
                        <asp:ListItem Value="A" Selected="True"></asp:ListItem>
                        <asp:ListItem Value="K"></asp:ListItem>
                        <asp:ListItem Value=""></asp:ListItem>
                    </rc:RCRadioButtonList>
                </td>
            </tr>
            <tr>
                <td id="GridColumn" runat="server">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
