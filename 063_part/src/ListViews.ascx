<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ListViews.ascx.cs" Inherits="NUserControls_NPCommon_ReportModule_ListViews" %>
<asp:ListBox ID="lstViews" runat="server" Height="282px" Width="212px"></asp:ListBox>
