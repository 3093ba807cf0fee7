<%@ Page Language="C#" AutoEventWireup="false" CodeFile="CrmComplaintManagementCenter.aspx.cs"
    Inherits="NPTemelSet_CRM_Reports_CrmComplaintManagementCenter" MasterPageFile="~/NMasterPages/Main.master"
    EnableEventValidation="false" EnableSessionState="ReadOnly" Title="Untitled Page" %>

<%@ Import Namespace="Dorlevel.Core" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfo.ascx" TagName="CrmComplaintSummaryInfo"
    TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfoGrid.ascx"
    TagName="CrmComplaintSummaryInfoGrid" TagPrefix="uc2" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CrmComplaintCustRepresentative.ascx"
    TagName="CrmComplaintCustRepresentative" TagPrefix="uc3" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CrmComplaintChartByCustRep.ascx"
    TagName="CrmComplaintChartByCustRep" TagPrefix="uc3" %>
<asp:Content ID="mc" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <table style="width: 100%">
                <tr>
                    <td style="width: 100%" align="left" valign="top">
                        <ub:ActionsBand ID="PageActions" runat="server" OnGetActions="PageActions_OnGetActions" />
                    </td>
                </tr>
                <tr>
                    <td valign="top">
                        <cc1:RCDPartManager ID="DPartManager" runat="server" ActiveDPartID="DPSummary">
                            <DPartList>
                                <ub:RCDPartASCX ID="DPSummary" 
                                    FileName="~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfo.ascx" 
                                    runat="server">
                                </ub:RCDPartASCX>
                                <ub:RCDPartASCX ID="DPGrid" 
                                    FileName="~/NUserControls/NPTemelSet/CRM/CrmComplaintSummaryInfoGrid.ascx" 
                                    runat="server">
                                </ub:RCDPartASCX>
                                <ub:RCDPartASCX ID="DPRepresentative" 
                                    FileName="~/NUserControls/NPTemelSet/CRM/CrmComplaintCustRepresentative.ascx" 
                                    runat="server">
                                </ub:RCDPartASCX>
                                <ub:RCDPartASCX ID="DPCompChartByCustRep" 
                                    FileName="~/NUserControls/NPTemelSet/CRM/CrmComplaintChartByCustRep.ascx" 
                                    runat="server">
                                </ub:RCDPartASCX>
                            </DPartList>
                        </cc1:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
    <cc1:LanguageBagExtender ID="RcLangBagExt" runat="server" />
</asp:Content>
