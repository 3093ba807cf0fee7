<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Basic.master" AutoEventWireup="true" CodeBehind="Preview.aspx.cs" Inherits="NPCommon_Preview" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="bc" runat="server">
    <rc:LanguageBagExtender ID="langbagext" runat="server" />
    
    <div>
        <asp:Panel ID="pnlMain" runat="server" ScrollBars="Vertical">
            <asp:UpdatePanel ID="pnlUp" runat="server">
                <ContentTemplate>
                    <asp:Button ID="btnOkNavigate" runat="server" Style="display: none" OnClick="btnOkNavigate_Click" />
                    <asp:Button ID="btnCancelNavigate" runat="server" Style="display: none" OnClick="btnCancelNavigate_Click" />
                    <asp:Table runat="server">
                        <asp:TableRow ID="row1" runat="server">
                            <asp:TableCell ID="cell1" runat="server"></asp:TableCell>
                        </asp:TableRow>
                        <asp:TableRow ID="row2" runat="server">
                            <asp:TableCell ID="cell2" runat="server"></asp:TableCell>
                        </asp:TableRow>
                    </asp:Table>
                </ContentTemplate>
            </asp:UpdatePanel>
        </asp:Panel>
    </div>
    
</asp:Content>
