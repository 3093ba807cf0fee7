<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ItemList.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_ItemList" %>
<asp:HiddenField ID="hfItemCode" runat="server" />
<asp:UpdatePanel ID="upItems" runat="server">
    <ContentTemplate>
        <table width="100%" cellpadding="0" cellspacing="0">
            <tr>
                <td style="width: 99%">
                    <asp:Panel ID="ItemListGrid" runat="server" Width="100%">
                    </asp:Panel>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
