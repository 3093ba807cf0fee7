<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CrmMarketingActivityGrid.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmMarketingActivityGrid" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="lgbagext" runat="server" />
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <table>
            <tr align="left">
                <td>
                    <rc:RCLabel ID="RCActivityStatusLbl" runat="server" UIPOPKey="ACTIVITYSTATUSASSTRING" />
                </td>
                <td>
                    <rce:RCComboBox ID="RCActivityStatusCb" runat="server" Width="135px" AutoPostBack="true"
                        UIPOPKey="ACTIVITYSTATUSASSTRING" OnSelectedIndexChanged="RCActivityStatusCb_SelectedIndexChanged">
                        <asp:ListItem Value="H" Text="tHepsi" Selected="True" />
                        <asp:ListItem Value="P" Text="" />
                        <asp:ListItem Value="S" Text="" />
                        <asp:ListItem Value="G" Text="" />
                        <asp:ListItem Value="I" Text="" />
                        <asp:ListItem Value="T" Text="" />
                    </rce:RCComboBox>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
