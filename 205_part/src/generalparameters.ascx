<%@ Control Language="C#" AutoEventWireup="true" CodeFile="generalparameters.ascx.cs" Inherits="NUserControls_NPTemelSet_Common_GeneralParameters" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.UI" TagPrefix="rcw" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Common/BranchDefinition.ascx" TagName="BranchDefinition" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Customer/AccountParameters.ascx" TagName="AccountParameters" TagPrefix="uc2" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Accounting/AccountingParameters.ascx" TagName="AccountingParameters" TagPrefix="uc3" %>
<rcw:LanguageBagExtender ID="langBagEx" runat="server" />
<table width="100%">
    <tr>
        <td>
            <rcc:DGroup ID="dgrpBranch" runat="server" Width="100%" GroupCaption="[Şube Parametre Kayıtları]">
                <DescriptionCellStyle Width="150px" />
                <InnerPanel>
                    <InnerTemplate>
                        <uc1:BranchDefinition ID="bd" runat="server" DisplayNavigator="false" />
                    </InnerTemplate>
                </InnerPanel>
            </rcc:DGroup>
        </td>
    </tr>
    <tr>
        <td>
            <uc2:AccountParameters ID="ap" runat="server" SaveButtonVisible="false" />
        </td>
    </tr>
    <tr>
        <td>
            <uc3:AccountingParameters ID="acp" runat="server" SaveButtonVisible="false" />
        </td>
    </tr>
    <tr>
        <td>
            <table align="right" style="width: 100%; height: 13px;">
                <tr>
                    <td align="right" colspan="2">
                        <rcc:RCImgButton ID="rcibOK" runat="server" CausesValidation="false" ButtonType="Save" Text="[Kaydet]" />
                    </td>
                </tr>
            </table>
        </td>
    </tr>
</table>
