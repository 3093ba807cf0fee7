<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="MainMenu.aspx.cs" Inherits="NPCommon_MainMenu" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:Content ID="c" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="langBagEx" runat="server" />
    <asp:Xml ID="sitemapXml" runat="server" />
</asp:Content>
