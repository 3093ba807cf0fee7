<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Title="Untitled Page" CodeBehind="GridDeneme.aspx.cs" Inherits="__test__GridDeneme" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="cw" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <div id="info" runat="server">
    </div>
    <cw:ClientWindowOpener ID="ClientWindowOpener1" runat="server" PageURL="NormalSayfa.aspx" />
    <asp:HyperLink ID="HyperLink1" runat="server">stokkod1 . grid part aç</asp:HyperLink>
</asp:Content>
