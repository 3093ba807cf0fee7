<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" EnableEventValidation="false" CodeFile="CRMMyCustomer.aspx.cs" Inherits="CRMMyCustomer" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx" TagName="CRMCustomerInfo" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Part" TagPrefix="rcp" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <asp:UpdatePanel ID="UpdPage" runat="server" UpdateMode="Always">
        <ContentTemplate>
            <rc:LanguageBagExtender ID="RcLangExt" runat="server" />
            <table style="width: 100%">
                <tr>
                    <td colspan="2">
                        <rc:ActionsBand ID="PageActions" runat="server" OnGetActions="GetPageActions" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <uc1:CRMCustomerInfo ID="RCCustomerInfo" runat="server" style="width: 100%" />
                    </td>
                </tr>
                <tr>
                    <td colspan="2">
                        <rcp:RCDPartManager ID="PartManager" runat="server" ActiveDPartID="DPTumCaSabitGrid" Style="width: 100%">
                            <DPartList>
                                <rcp:RCDPartASCX ID="DPTumCaSabitGrid" runat="server" Description="" Caption="" FileName="~/NUserControls/NPTemelSet/CRM/MyCustomer/MyCustomersGrid.ascx" />
                                <rcp:RCDPartASCX ID="DPMyCustomerInfo" runat="server" FileName="~/NUserControls/NPTemelSet/CRM/MyCustomer/CRMMyCustomerInfo.ascx" Description="" Caption="Müşterim" />
                                <rcp:RCDPartASCX ID="DPMyCustExtInfStngs" runat="server" FileName="~/NUserControls/NPTemelSet/CRM/MyCustomer/CRMMyCustomerExtraInfoSettings.ascx" Description="" Caption="Müşterim Ek Bilgiler Ayarları" />
                            </DPartList>
                        </rcp:RCDPartManager>
                    </td>
                </tr>
            </table>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
