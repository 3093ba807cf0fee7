<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" CodeFile="UserMenuShortcuts.aspx.cs" Inherits="__test__UserMenuShortcuts" Title="Untitled Page" EnableSessionState="ReadOnly" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" Runat="Server">
</asp:Content>
