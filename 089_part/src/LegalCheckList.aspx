<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Filtering.master" AutoEventWireup="true" CodeFile="LegalCheckList.aspx.cs" Inherits="NPTemelSet_CPN_CompanyCheck_Reports_LegalCheckList" Title="Legal Check List" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/Reports/LegalCPNList.ascx" TagPrefix="uc" TagName="LegalCPNList" %>
<%@ Register TagPrefix="nw" Namespace="Dorlevel.WEB.UI" Assembly="RCWebForms" %>
<asp:Content ID="Content1" ContentPlaceHolderID="cphCustom1" runat="server">
    <nw:LanguageBagExtender ID="LangBag" runat="server" />
    <uc:LegalCPNList ID="ucFilter" runat="server" />
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="cphCustom2" runat="server">
</asp:Content>
<asp:Content ID="Content3" ContentPlaceHolderID="cphCustom3" runat="server">
</asp:Content>
<asp:Content ID="Content4" ContentPlaceHolderID="cphCustom4" runat="server">
</asp:Content>
<asp:Content ID="Content5" ContentPlaceHolderID="cphCustom5" runat="server">
</asp:Content>
