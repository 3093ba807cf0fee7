<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMMonitoringDashBoard.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMMonitoringDashBoard" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMSalesTargetMeter.ascx" TagName="CRMSalesTargetMeter" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMOpportunitiesChart.ascx" TagName="CRMOpportunitiesChart" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CrmOpportunityPipeline.ascx" TagName="CrmOpportunityPipeline" TagPrefix="uc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<style type="text/css">
    table.WebImageButton td
    {
        white-space: normal;
        height: 20px;
    }
</style>
<table style="width: 100%">
    <tr>
        <td valign="top" style="width: 50%">
            <uc:CRMSalesTargetMeter ID="TargetMeter" runat="server" />
        </td>
        <td valign="top" align="center" style="width: 50%">
            <uc:CRMOpportunitiesChart ID="OppChart" runat="server" />
        </td>
    </tr>
</table>
<rcc:DGroup ID="dgrpOpportunityPipeline" runat="server" GroupCaption="[Müşteri Yönetimi Pipeline]">
    <InnerPanel>
        <InnerTemplate>
            <uc:CrmOpportunityPipeline ID="OpportunityPipeline" runat="server" />
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
