<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/CRM/CRMWizard.master" AutoEventWireup="true" CodeFile="CRMSalesActWizard.aspx.cs" Inherits="NPTemelSet_CRM_CRMSalesActWizard" EnableEventValidation="false" Title="Untitled Page" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
</asp:Content>
