<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Inherits="NPTemelSet_CRM_CRMCandidateRegistration" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx" TagName="CRMCustomerInfo" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
            <table style="width: 100%">
                <tr>
                    <td>
                        <rc:ActionsBand ID="PageActions" runat="server" OnGetActions="PageActions_OnGetActions" />
                    </td>
                </tr>
                <td>
                    <uc1:CRMCustomerInfo ID="RCCustomerInfo" runat="server" style="width: 100%" />
                </td>
                <tr>
                    <td>
                        <rcp:RCDPartManager ID="PartManager" runat="server" Width="100%" ActiveDPartID="dpartSelCust">
                            <DPartList>
                                <rcp:RCDPartASCX ID="dpartSelCust" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMSelectCustomer.ascx" />
                                <rcp:RCDPartASCX ID="dpartCandOrient" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMCandidateOrientation.ascx" />
                                <rcp:RCDPartASCX ID="dpCandMain" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CRMCandidateMain.ascx" />
                                <rcp:RCDPartASCX ID="dpartCustReg" runat="server" Caption="" Description="" FileName="~/NUserControls/NPTemelSet/CRM/CrmCustomerRegistration.ascx" />
                            </DPartList>
                        </rcp:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
