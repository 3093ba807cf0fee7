<%@ Reference Control="~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithMaster.ascx" %>
<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CrmComplaintCustomersGrid.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CrmComplaintCustomersGrid" %>
<rc1:LanguageBagExtender ID="langBag" runat="server" />
<table width="100%" cellpadding="0" cellspacing="0">
    <tr>
        <td style="width: 100%">
            <rc1:RCRadioButtonList ID="radiobtnlistFilterCustomerGrid" runat="server" AutoPostBack="true" RepeatColumns="2">
                <asp:ListItem Value="allcustomers">All Customers</asp:ListItem>
                <asp:ListItem Selected="True" Value="complaintcustomers">Customers have complaints</asp:ListItem>
            </rc1:RCRadioButtonList>
        </td>
    </tr>
    <tr>
        <td style="width: 100%;">
            <rc1:CRMSelectCustomerWithMaster ID="ucCRMSelectCustWithMaster" runat="server" CustRegDPartId="DPCustomerRegistration" OnGetCustomSQLFilter="ucCRMSelectCustWithMaster_OnGetCustomSQLFilter" />
        </td>
    </tr>
</table>
