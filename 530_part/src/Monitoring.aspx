<%@ Page Title="" Language="C#" MasterPageFile="~/NMasterPages/Core/B2B/B2BMainMaster.master" AutoEventWireup="true" EnableSessionState="ReadOnly" CodeFile="Monitoring.aspx.cs" Inherits="Customization_Ixrania_Plastik_Monitoring" %>
<%@ Register Src="~/Customization/Ixrania/B2B/Monitoring.ascx" TagPrefix="uc" TagName="Monitoring" %>
<asp:Content ID="Content3" ContentPlaceHolderID="mc" runat="server">
    <uc:Monitoring ID="ucMonitoring" runat="server" />
</asp:Content>
