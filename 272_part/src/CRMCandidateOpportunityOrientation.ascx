<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CRMCandidateOpportunityOrientation.ascx.cs" Inherits="NUserControls_NPTemelSet_CRM_CRMCandidateOpportunityOrientation" %>
<%@ Register Src="CRMNextIncrementalValue.ascx" TagName="CRMNextIncrementalValue" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<rc:LanguageBagExtender ID="langBagExtender" runat="server" />
<asp:PlaceHolder ID="phActivity" runat="server">
    <tr>
        <td align="left">
            <rcc:DGroup ID="dgActivity" runat="server" Description="Yeni aktivite kaydı için gerekli bilgileri giriniz."
                ImageURL="~/NImages/add_activity.png">
                <DescriptionCellStyle Width="200px" />
                <InnerPanel>
                    <InnerTemplate>
                        <table width="100%" cellpadding="2" cellspacing="0">
                            <tr>
                                <td style="width: 150px">
                                    <rc:RCLabel ID="lblActivityCode" runat="server" UIPOPKey="ActivityCode" />
                                </td>
                                <td style="width: 190px;">
                                    <rce:RCTextEdit ID="txtActivityCode" runat="server" UIPOPKey="ActivityCode" Width="183px" />
                                </td>
                                <td align="left">
                                    <uc1:CRMNextIncrementalValue ID="ucSaleActivityNextIncValue" runat="server" />
                                </td>
                            </tr>
                            <tr>
                                <td style="width: 150px">
                                    <rc:RCLabel ID="lblActivityName" runat="server" UIPOPKey="ActivityName" />
                                </td>
                                <td colspan="2">
                                    <rce:RCTextEdit ID="txtActivityName" runat="server" UIPOPKey="ActivityName" Width="183px" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblInsertDate" runat="server" UIPOPKey="InsertDate" />
                                </td>
                                <td colspan="2">
                                    <rce:RCDateChooser ID="dtcInsertDate" runat="server" UIPOPKey="InsertDate" Width="189px" Enabled="False" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblActivityDate" runat="server" UIPOPKey="ActivityDate" />
                                </td>
                                <td colspan="2">
                                    <rce:RCDateChooser ID="dtcActivityDate" runat="server" UIPOPKey="ActivityDate" Width="189px" Enabled="False" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblActivityType" runat="server" UIPOPKey="ActivityType" />
                                </td>
                                <td colspan="2">
                                    <rce:RCComboBox ID="cbActivityType" runat="server" UIPOPKey="ActivityType" Width="189px" Enabled="False" />
                                </td>
                            </tr>
                            <tr>
                                <td style="width: 150px;" valign="top">
                                    <rc:RCLabel ID="lblDescription" runat="server" UIPOPKey="Description" />
                                </td>
                                <td colspan="2">
                                    <rce:RCMultiLineEdit ID="mleDescription" runat="server" UIPOPKey="Description" Width="183px" Rows="4" />
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <rc:RCLabel ID="lblAllOpenActivitiesToNewOwner" runat="server" UIPOPKey="AllOpenActivitiesToNewOwner" />
                                </td>
                                <td colspan="2">
                                    <rce:RCCheckBox ID="cbAllOpenActivitiesToNewOwner" runat="server" UIPOPKey="AllOpenActivitiesToNewOwner" Width="189px" />
                                </td>
                            </tr>
                        </table>
                    </InnerTemplate>
                </InnerPanel>
            </rcc:DGroup>
        </td>
    </tr>
    <tr>
        <td style="text-align: right; padding-right: 5px; padding-top: 5px; padding-bottom: 5px">
            <asp:Button ID="btnCancel" runat="server" CausesValidation="False" OnClick="btnCancel_Click" /><asp:Button ID="btnOk" runat="server" CausesValidation="True" OnClick="btnOk_Click" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:Button ID="btnOkNavigate" runat="server" Style="display: none;" OnClick="btnOkNavigate_Click" />
        </td>
    </tr>
</asp:PlaceHolder>
