<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CrmComplaintCustRepresentative.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmComplaintCustRepresentative" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:UpdatePanel ID="updatePanelCompCustRep" runat="server">
    <ContentTemplate>
        <table id="mainTable" runat="server" width="100%">
            <tr>
                <td>
                    
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
<rc:LanguageBagExtender ID="RcLangBagExtCustRep" runat="server" />
