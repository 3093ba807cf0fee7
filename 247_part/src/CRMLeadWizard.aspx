<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/CRM/CRMWizard.master" AutoEventWireup="true" CodeFile="CRMLeadWizard.aspx.cs" Inherits="NPTemelSet_CRM_CRMLeadWizard" Title="Untitled Page" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
</asp:Content>
