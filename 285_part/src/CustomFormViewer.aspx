<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" EnableEventValidation="false" EnableSessionState="ReadOnly" Inherits="CustomFormPage" %>
<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="u" runat="server">
        <ContentTemplate>
            <asp:Panel ID="p" runat="server" Style="background-color: White;">
            </asp:Panel>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
