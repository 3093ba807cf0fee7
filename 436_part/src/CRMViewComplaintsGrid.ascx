<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMViewComplaintsGrid.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMViewComplaints" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Grid" TagPrefix="rcg" %>
<rc:RCDataSource ID="RcReportDs" runat="server" DMTypeName="Dorlevel.Core.CRM.CRMViewComplaintsDM, RCBusiness"
    AfterInsertOperation="1" PageSize="0" AfterDeleteOperation="2" AfterUpdateOperation="1"
    DeleteMethod="Navigate" AfterInitNavigation="1" />

        <table>
            <tr>
                <td>
                    <rce:RCRadioButtonList ID="RcComplaintRdg" runat="server" />
                </td>
            </tr>
            <tr>
                <td>
                    <rcg:RCGrid ID="RcComplaintGrd" runat="server" />
                </td>
            </tr>
        </table>
