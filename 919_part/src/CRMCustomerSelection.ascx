<%@ Control Language="C#" AutoEventWireup="true" Inherits="NUserControls_NPTemelSet_CRM_CRMCustomerCode" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/CRM/CRMNextIncrementalValue.ascx" TagName="CRMNextIncrementalValue" TagPrefix="uc1" %>

<div style="width: 100%" class="MessageBox">
    <table cellpadding="4" border="0">
        <tr>
            <td>
                <rc:RCLabel ID="RCCustomerLbl" runat="server" UIPOPKey="CustomerCode" />
            </td>
            <td>
                <rce:RCTextEdit ID="RCCustomerEdt" runat="server" UIPOPKey="CustomerCode" DescriptionObjID="RCCustomerName" />
            </td>
            <td>
                <uc1:CRMNextIncrementalValue ID="NextValueCtrl" runat="server" />
            </td>
            <td>
                <rcc:RCImgButton ID="RCCustomerImg" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/refresh_icon.png" CausesValidation="False" OnClick="RCCustomerImg_Click" />
            </td>
        </tr>
        <tr id="rowCustName" runat="server">
            <td>
                <rc:RCLabel ID="RCLabel1" runat="server" UIPOPKey="CustomerName" />
            </td>
            <td colspan="2" align="left">
                <rcc:RCDBLabel ID="RCCustomerName" runat="server" Width="150px" CssClass="Header4" UIPOPKey="CustomerName" />
            </td>
        </tr>
    </table>
</div>
