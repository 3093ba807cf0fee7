<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeBehind="CRMParameters.aspx.cs" Inherits="CRMParameters" Title="" EnableEventValidation="false" %>
<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="u" runat="server">
        <ContentTemplate>
            <rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
            <rc:RCLabel ID="lblRefresh" runat="server" />
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
