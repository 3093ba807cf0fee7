<%@ Control Language="C#" AutoEventWireup="true" CodeFile="MyCustomersGrid.ascx.cs" Inherits="MyCustomersGrid" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/SelectCustomer/CRMSelectCustomerWithMaster.ascx" TagName="CRMSelectCustomerWithMaster" TagPrefix="uc1" %>
<rc:LanguageBagExtender ID="langBag" runat="server" />
<table width="100%" cellpadding="0" cellspacing="0">    
    <tr>
        <td style="width: 100%;">
            <uc1:CRMSelectCustomerWithMaster ID="ucCRMSelectCustWithMaster" runat="server" />
        </td>
    </tr>
</table>
