<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true"
    CodeBehind="CustCodeModification.aspx.cs" Inherits="NPTemelSet_Customer_Operations_CustCodeModification"
    EnableEventValidation="false" %>

<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB.UI" TagPrefix="nw" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Customer/Operations/CustCodeModification.ascx"
    TagPrefix="uc" TagName="CustCodeModification" %>
<%@ Page
    Title=""
%>
<asp:Content ID="mainContent" ContentPlaceHolderID="mc" runat="server">
    <nw:LanguageBagExtender ID="langBag" runat="server" />
    <uc:CustCodeModification ID="ucCustCodeModification" runat="server" />
</asp:Content>
