<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMSurveyContentList.ascx.cs"
    Inherits="NUserControls_NPTemelSet_CRM_SurveyContentDefGrid" %>

<RCL:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td id="GridColumn" runat="server">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
