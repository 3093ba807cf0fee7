<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="InvoiceEDALTest.aspx.cs" Inherits="__test__InvoiceEDALTest" %>
<asp:Content ID="c1" ContentPlaceHolderID="mc" runat="server">
    <asp:Button ID="btn" runat="server" Text="bas" />
</asp:Content>
