<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Main.master" EnableEventValidation="false" CodeFile="ConfirmOrder.aspx.cs" Inherits="NPTemelSet_Invoice_Operations_Order_ConfirmOrder" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Invoice/Operations/Order/ConfirmOrder.ascx" TagName="ConfirmOrder" TagPrefix="uc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
<uc1:ConfirmOrder ID="ucConfirmOrder" runat="server" />
</asp:Content>
