<%@ Control Language="C#" AutoEventWireup="true" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_CompanyPromissoryNotesList" %>
<asp:UpdatePanel ID="updPnl" runat="server">
    <ContentTemplate>
        <table width="100%">
            <tr>
                <td id="GridColumn" runat="server">
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
