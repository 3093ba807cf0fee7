<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ItemSearchResultsGrid.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Order_ItemSearchResultsGrid" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.ClientWindow" TagPrefix="cw" %>
<cw:ClientWindowOpener ID="ClientWindowOpener1" runat="server" OpenInNewWindow="true">
    <WindowOptions Resizable="false" ToolBar="false" TitleBar="false" Status="false" ScrollBars="true" Width="700" Height="500" />
</cw:ClientWindowOpener>
