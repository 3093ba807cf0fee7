<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/Cash/CashFilter.master" AutoEventWireup="true" CodeFile="CashFinalStateList.aspx.cs" Inherits="NPTemelSet_Cash_Reports_CashFinalStateList" Title="Cash Final State List Report" EnableEventValidation="false" %>
<asp:Content ID="contentCashFinalStateList" ContentPlaceHolderID="cphCustom2_1" runat="server">
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2_2" runat="server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom2_3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom2_4" runat="server">
</asp:Content>
