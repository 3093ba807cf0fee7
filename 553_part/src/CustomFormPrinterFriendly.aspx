<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true" CodeFile="CustomFormPrinterFriendly.aspx.cs" Inherits="CustomFormPrinterFriendly" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<asp:Content ID="c" ContentPlaceHolderID="hcc" runat="server">
    <form id="formH" runat="server" style="width:100%">
        <asp:Literal ID="l" runat="server"></asp:Literal>
    </form>
</asp:Content>
