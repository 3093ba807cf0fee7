<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMSelectCustomer.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_SelectCustomer_CRMSelectCustomer" %>
<%@ Register Src="CRMSelectCustomerWithMaster.ascx" TagName="CRMSelectCustomerWithMaster" TagPrefix="uc1" %>
<%@ Register Src="CRMSelectCustomerWithLead.ascx" TagName="CRMSelectCustomerWithLead" TagPrefix="uc2" %>
<%@ Register Src="CRMSelectCustomerWithOpp.ascx" TagName="CRMSelectCustomerWithOpp" TagPrefix="uc3" %>
<asp:MultiView ID="mvActiveUser" runat="server">
    <asp:View ID="viewMaster" runat="server">
        <uc1:CRMSelectCustomerWithMaster ID="Scm1" runat="server" />
    </asp:View>
    <asp:View ID="viewLead" runat="server">
        <uc2:CRMSelectCustomerWithLead ID="Scl1" runat="server" />
    </asp:View>
    <asp:View ID="viewOpp" runat="server">
        <uc3:CRMSelectCustomerWithOpp ID="Sco1" runat="server" />
    </asp:View>
</asp:MultiView>
