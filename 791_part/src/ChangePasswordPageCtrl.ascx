<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="ChangePasswordPageCtrl.ascx.cs" Inherits="NUserControls_NPTemelSet_ChangePasswordPageCtrl" %>
<%@ Register Src="~/NUserControls/NPTemelSet/ChangePassword.ascx" TagName="ChangePassword" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rcw" %>
<style type="text/css">
    .DGroupDescriptionCell div
    {
        font-size: 100% !important;
    }
</style>
<rcw:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<rc:DGroup ID="DGPass" runat="server" Description="test" GroupCaption="test" ImageURL="~/NImages/change_password.png">
    <DescriptionCellStyle Width="300px" />
    <InnerPanel>
        <InnerTemplate>
            <uc1:ChangePassword ID="ChangePassPage" runat="server" />
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
