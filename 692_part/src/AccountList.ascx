<%@ Control Language="C#" CodeBehind="AccountList.ascx.cs" Inherits="NUserControls_NPTemelSet_Customer_AccountList" %>
<asp:UpdatePanel ID="upAccounts" runat="server" UpdateMode="Always">
    <ContentTemplate>
        <table width="100%" cellpadding="0" cellspacing="0" id="z">
            <tr id="y">
                <td style="width: 99%" valign="top" id="x">
                    <asp:Panel ID="AccountListGrid" runat="server" Width="100%">
                    </asp:Panel>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
