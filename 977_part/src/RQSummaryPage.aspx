<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Title="Untitled Page" EnableEventValidation="false" CodeBehind="RQSummaryPage.aspx.cs" Inherits="RQSummaryPage" %>
<%@ Register Src="~/NUserControls/NPTemelSet/RQ/RQSummary.ascx" TagName="RQSummary" TagPrefix="uc1" %>
<asp:Content ID="c1" ContentPlaceHolderID="mc" runat="Server">
    <uc1:RQSummary ID="sumInfo" runat="server" />
</asp:Content>
