<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CopyComponent.ascx.cs" Inherits="NUserControls_NPTemelSet_Budget_CopyComponent" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rce" Namespace="Dorlevel.WEB.UI.Editors" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rcc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<rc:LanguageBagExtender ID="RCLangBagExt" runat="server" />
<rcc:DGroup ID="dpCopyBudget" runat="server" Width="100%" GroupCaption="Budget Component Basic Info"
    Description="In this area, you can insert / update your budget component" ImageURL="~/NImages/Budget/budget_component.png">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCParentCompsLbl" runat="server" UIPOPKey="TargetParentId" />
                    </td>
                    <td width="150px">
                        <rce:RCComboBox ID="RCParentsCmb" runat="server" Width="99%" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rc:RCLabel ID="RCNewComponentNameLbl" runat="server" UIPOPKey="NewComponentName" />
                    </td>
                    <td width="150px">
                        <rce:RCTextEdit ID="RCNewComponentNameTxt" runat="server" UIPOPKey="NewComponentName" Width="96%" />
                    </td>
                </tr>
                <tr>
                    <td align="right">
                        <rcc:RCImgButton ID="imgCancel" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/cancel.gif" />
                    </td>
                    <td align="right">
                        <rcc:RCImgButton ID="imgCompyComp" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/ok.gif" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
