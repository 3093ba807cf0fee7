<%@ Control Language="C#" AutoEventWireup="True" CodeFile="CRMOpportunityOrientation.ascx.cs"
    Inherits="NUserControls_NPTemelSet_CRM_CRMOpportunityOrientation" %>

<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMCandidateOpportunityOrientation.ascx" TagName="ucActivity" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/ShowMessage.ascx" TagName="ucShowMessage" TagPrefix="uc" %>
<rcwc:LanguageBagExtender ID="rcLangBagExtender" runat="server"></rcwc:LanguageBagExtender>
<asp:UpdatePanel ID="upMain" runat="server">
    <ContentTemplate>
        <asp:MultiView ID="mvViews" runat="server" ActiveViewIndex="0">
            <asp:View ID="normalView" runat="server">
                <table width="100%" cellpadding="0" cellspacing="0">
                    <tr>
                        <td>
                            <rcwc:DGroup ID="dgOpportunity" runat="server" Description="Yeni fırsat sahibini kullanıcı listesinden seçiniz."
                                ImageURL="~/NImages/user_ara.gif" Width="100%">
                                <DescriptionCellStyle Width="200px" />
                                <InnerPanel>
                                    <InnerTemplate>
                                    <table width="100%" cellpadding="1" cellspacing="1">
                                        <tr>
                                            <td align="right">
                                                <rcwc:RCLabel ID="lblOpportunityOwner" runat="server" UIPOPKey="LeadOppNewOwner"></rcwc:RCLabel>
                                            </td>
                                            <td>
                                                <rcwc:RCComboBox ID="cbOpportunityOwner" runat="server" UIPOPKey="LeadOppNewOwner"
                                                    Width="189px" AutoPostBack="True" OnSelectedIndexChanged="cbOpportunityOwner_SelectedIndexChanged">
                                                </rcwc:RCComboBox>
                                            </td>
                                        </tr>
                                    </table>
                                    </InnerTemplate>
                                </InnerPanel>
                            </rcwc:DGroup>
                        </td>
                    </tr>
                    <uc:ucActivity ID="UCActivity" runat="server" />
                </table>
            </asp:View>
            <asp:View ID="infoView" runat="server">
                <uc:ucShowMessage ID="ucShowMessage" runat="server" />
            </asp:View>
            <asp:View ID="operationsOkView" runat="server">
                <uc:ucShowMessage ID="ucOperationsCompleteMessage" runat="server" MessageType="Information" />
            </asp:View>
        </asp:MultiView>
    </ContentTemplate>
</asp:UpdatePanel>
