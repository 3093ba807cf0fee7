<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RCCopyTemplate.ascx.cs" Inherits="NUserControls_NPTemelSet_Common_RCCopyTemplate" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="RCLangExt" runat="server" />
<rcc:DGroup ID="DGMInfo" runat="server" GroupCaption="Değer Tanımalam" Description="denem">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table style="width: 99%">
                <tr>
                    <td style="width: 150px">
                        <rc:RCLabel ID="RcCopiedCodelbl" runat="server" />
                    </td>
                    <td>
                        <rcc:RCDBLabel ID="RcCopiedCodeTxt" runat="server" />
                    </td>
                </tr>
                
                <tr>
                    <td style="width: 150px">
                        <rc:RCLabel ID="lblKod" runat="server" UIPOPKey="TemplateCode" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="txtkod" runat="server" UIPOPKey="TemplateCode" />
                    </td>
                </tr>
                <tr>
                    <td style="width: 150px">
                        <rc:RCLabel ID="lblAd" runat="server" UIPOPKey="TemplateName" />
                    </td>
                    <td>
                        <rce:RCTextEdit ID="TxtAd" runat="server" UIPOPKey="TemplateName" Style="width: 200px" />
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcc:RCImgButton ID="RCImgCancel" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/back_16x16.png" Text="İleri" CausesValidation="false" />
                    </td>
                    <td>
                        <rcc:RCImgButton ID="RCImgOk" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/ok_16x16.png" Text="İleri" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
