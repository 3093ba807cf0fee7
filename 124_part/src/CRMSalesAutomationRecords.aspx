<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" EnableEventValidation="false" CodeFile="CRMSalesAutomationRecords.aspx.cs" Inherits="CrmSalesAutomationRecords" %>

<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx" TagName="CRMCustomerInfo" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <table style="width: 100%">
                <tr>
                    <td>
                        <rc:ActionsBand ID="Pa" runat="server" OnGetActions="PageActions_OnGetActions" />
                    </td>
                </tr>
                <td>
                    <uc1:CRMCustomerInfo ID="RCCustomerInfo" runat="server" style="width: 100%" />
                </td>
                <tr>
                    <td>
                        <rcp:RCDPartManager ID="PM" runat="server" Width="99%" ActiveDPartID="dpartSelCust">
                            <DPartList>
                                <rcp:RCDPartASCX ID="dpartSelCust" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomer.ascx" />
                                <rcp:RCDPartASCX ID="dpartCandOrient" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMCandidateOrientation.ascx" />
                                <rcp:RCDPartASCX ID="dpartOppOrient" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMOpportunityOrientation.ascx" />
                                <rcp:RCDPartASCX ID="dpartCustReg" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CrmCustomerRegistration.ascx" />
                                <rcp:RCDPartASCX ID="dpartCandOppList" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CrmCustomerCandOppList.ascx" />
                                <rcp:RCDPartASCX ID="dpartContReg" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CrmCustomerContactRegistration.ascx" />
                                <rcp:RCDPartASCX ID="Contact" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CrmCustomerContactList.ascx" />
                                <rcp:RCDPartASCX ID="Sales" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMSaleSumMainInfo.ascx" />
                                <rcp:RCDPartASCX ID="dpartInvList" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMSaleSumInvoiceList.ascx" />
                                <rcp:RCDPartASCX ID="dpartSaleAct" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMSaleActivityOperation.ascx">
                                    <InnerControlPropValues>
                                        <rcp:PropertyParam Name="ViewAllSalesActivities" Value="false" />
                                    </InnerControlPropValues>
                                </rcp:RCDPartASCX>
                                <rcp:RCDPartASCX ID="ActHist" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMSaleActivityHistory.ascx" />
                                <rcp:RCDPartASCX ID="dpCandMain" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMCandidateMain.ascx">
                                    <InnerControlPropValues>
                                        <rcp:PropertyParam Name="CandToOppMsg" Value="" />
                                        <rcp:PropertyParam Name="MsgType" Value="Info" />
                                        <rcp:PropertyParam Name="QuotationMsg" Value="" />
                                    </InnerControlPropValues>
                                </rcp:RCDPartASCX>
                                <rcp:RCDPartASCX ID="dpOppMain" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMOpportunityMain.ascx">
                                    <InnerControlPropValues>
                                        <rcp:PropertyParam Name="OrderingMsg" Value="" />
                                        <rcp:PropertyParam Name="MsgType" Value="Info" />
                                        <rcp:PropertyParam Name="QuotationMsg" Value="" />
                                    </InnerControlPropValues>
                                </rcp:RCDPartASCX>
                                <rcp:RCDPartASCX ID="dpartChangeCustCode" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMChangeCustomerCode.ascx" />
                                <rcp:RCDPartASCX ID="dpartCandtoOpp" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMCandidateToOpportunity.ascx" />
                                <rcp:RCDPartASCX ID="dpartMoveCustContact" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CrmMoveCustomerContact.ascx" />
                                <rcp:RCDPartASCX ID="dpartQuotation" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMQuotation.ascx" />
                                <rcp:RCDPartASCX ID="dpartOrdering" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMOrdering.ascx" />
                                <rcp:RCDPartShowMessage ID="ErrorMsg" runat="server" />
                            </DPartList>
                        </rcp:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
