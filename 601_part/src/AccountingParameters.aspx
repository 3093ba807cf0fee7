<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" EnableEventValidation="false" CodeFile="AccountingParameters.aspx.cs" Inherits="NPTemelSet_Accounting_AccountingParameters" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Accounting/AccountingParameters.ascx" TagPrefix="uc" TagName="AccountingParameters" %>
<%@ Register TagPrefix="nw" Namespace="Dorlevel.WEB.UI" Assembly="RCWebSys" %>
<asp:Content ID="mainContent" ContentPlaceHolderID="mc" runat="server">
    <nw:LanguageBagExtender ID="langBag" runat="server" />
    <uc:AccountingParameters ID="ucAccParameters" runat="server" />
</asp:Content>
