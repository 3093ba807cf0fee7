<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMCustRepresantRelGrid.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMCustRepresantRelGrid" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<asp:UpdatePanel runat="server">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td id="t" runat="server">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
