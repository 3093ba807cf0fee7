<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="RCRoleBranchCombo.ascx.cs" Inherits="NUserControls_NPTemelSet_Budget_RCRoleBranchCombo" %>
<asp:UpdatePanel ID="updBranches" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="false">
    <ContentTemplate>
        <rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
        <table id="TblBranches" runat="server">
            <tr>
                <td>
                    <rc:RCLabel ID="RCBranchesLbl" runat="server" />
                </td>
                <td align="left">
                    <rce:RCComboBox ID="CmbBranches" runat="server" />
                </td>
                <td align="left">
                    <rcc:RCImgButton ID="ImgUsers" runat="server" ButtonType="UsersView" CustomImageURL="~/NImages/NButtons/user_view_16x16.png" />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
