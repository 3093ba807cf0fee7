<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CompanyPromissoryNotesViewer.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPNote_CompanyPromissoryNotesViewer" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="uc" TagName="CompanyCPNViewer" Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/CompanyCPNViewer.ascx" %>
<asp:UpdatePanel ID="UpdMain" runat="server">
    <ContentTemplate>
        <rc:LanguageBagExtender ID="LangBag" runat="server" />
        <table style="height: 100%; width: 100%">
            <tr>
                <td style="height: 20%" align="center">
                    <uc:CompanyCPNViewer ID="CPNViewer" runat="server" />
                </td>
            </tr>
            <tr>
                <td id="GridColumn" runat="server">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
