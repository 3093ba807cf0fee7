<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMSaleSumInvoiceList.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMSaleSumInvoiceList" %>
<NLangBag:LanguageBagExtender ID="RcLangBagExtInvoiceList" runat="server" />
<asp:UpdatePanel ID="u" runat="server">
    <ContentTemplate>
        <asp:HiddenField ID="inputCode" runat="server" />
         <table width="100%">
            <tr>
                <td ID="GridColumn" runat="server">
                </td>   
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
