<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="CustomerPromissoryNotesViewer.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerPNote_CustomerPromissoryNotesViewer" %>
<%@ Register Src="../Common/CustomerCPNViewer.ascx" TagName="CustomerCPNViewer" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:UpdatePanel ID="UpdMain" runat="server">
    <ContentTemplate>
        <rc:LanguageBagExtender ID="LangBag" runat="server" />
        <table style="height: 100%; width: 100%">
            <tr>
                <td style="height: 20%" align="center">
                    <uc1:CustomerCPNViewer ID="CPNViewer" runat="server" />
                </td>
            </tr>
            <tr>
                <td id="GridColumn" runat="server">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
