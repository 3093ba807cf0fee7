<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="Printing.aspx.cs" Inherits="NPTemelSet_Design_Printing" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
<asp:UpdatePanel ID="UpdatePanel1" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
    <asp:Panel ID="Panel1" runat="server">
    </asp:Panel>
</ContentTemplate>
</asp:UpdatePanel>
    
</asp:Content>
