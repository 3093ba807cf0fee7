<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Basic.master" AutoEventWireup="true" CodeFile="CustomerMasterInfoView.aspx.cs" Inherits="NPTemelSet_Customer_CustomerMasterInfoView" EnableEventValidation="false" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Grid" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<asp:Content ContentPlaceHolderID="bc" runat="server">
    <table>
        <tr>
            <td>
                <rc:RCGrid ID="CusMasterGrid" runat="server" DataSourceID="DSCustomer" />
            </td>
        </tr>
        <tr>
            <td>
                <rc:RCDataSource ID="DSCustomer" runat="server"
                    DMTypeName="Dorlevel.DM.Core.Customer.CaSabitDM, RCBusiness"
                    AfterInsertOperation="1"
                    PageSize="10"
                    AfterDeleteOperation="2"
                    AfterInitNavigation="1"
                    AfterUpdateOperation="1" />
            </td>
        </tr>
    </table>
</asp:Content>
