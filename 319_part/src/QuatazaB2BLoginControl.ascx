<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BLoginControl.ascx.cs" Inherits="QuatazaB2BLoginControl" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Login/B2BChangePassword.ascx" TagName="B2BChangePassword" TagPrefix="uc" %>
<%@ Register Src="~/Customization/Quataza/B2B/Controls/QuatazaB2BContract.ascx" TagName="QuatazaB2BContract" TagPrefix="uc" %>
<rc:LanguageBagExtender ID="LangBag" runat="server" />
<asp:UpdatePanel ID="UPB2BLogin" runat="server" UpdateMode="Always">
    <ContentTemplate>
        <asp:MultiView ID="mvLogin" runat="server" ActiveViewIndex="0">
            <asp:View ID="viewLoginB2B" runat="server">
                <table id="tblLogin" runat="server" cellpadding="0" cellspacing="0" width="370px" align="center">
                    <tr id="trBranches" runat="server">
                        <td style="text-align: left; padding-right: 10px">
                            <rc:RCLabel ID="lbBrachesTitle" runat="server" UIPOPKey="BrachCode" Text="[Branches]"></rc:RCLabel>
                        </td>
                        <td style="text-align: left;">
                            <rce:RCComboBox ID="comboBranches" runat="server" UIPOPKey="BrachCode" Width="250px" Font-Names="Arial" BorderWidth="1px" BorderColor="DarkGray" Font-Size="11px"></rce:RCComboBox>
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top: 4px; text-align: left; padding-right: 10px">
                            <rc:RCLabel ID="lbUserNameTitle" runat="server" UIPOPKey="UserName" Text="[User Name]"></rc:RCLabel>
                        </td>
                        <td style="padding-top: 4px; text-align: left;">
                            <rce:RCTextEdit ID="txtLoginID" runat="server" UIPOPKey="UserName" FocusOnInitialization="True" Width="135px" Font-Names="Arial" BorderWidth="1px" BorderColor="DarkGray" Font-Size="11px"></rce:RCTextEdit>
                        </td>
                    </tr>
                    <tr>
                        <td style="text-align: left; padding-top: 4px;">
                            <rc:RCLabel ID="lbPasswordTitle" runat="server" UIPOPKey="Password" Text="[Password]"></rc:RCLabel>
                        </td>
                        <td style="text-align: left; padding-top: 4px;">
                            <rce:RCTextEdit ID="txtPassword" runat="server" UIPOPKey="Password" Width="135px" Font-Names="Arial" BorderWidth="1px" BorderColor="DarkGray" Font-Size="11px"></rce:RCTextEdit>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            &nbsp;
                        </td>
                        <td style="text-align: left; padding-top: 6px;">
                            <asp:Button ID="btLogin" runat="server" Text="[Login]" Style="margin-left: 0px;" CssClass="button" OnClick="B2BLogin_Click" />
                        </td>
                    </tr>
                    <tr>
                        <td>
                            &nbsp;
                        </td>
                        <td style="text-align: left; padding-top: 6px; padding-bottom: 7px;">
                            <asp:LinkButton ID="lnkbtForgotenPassword" runat="server" CausesValidation="False" CssClass="sifreunut" OnClick="B2BForgotPassword_Click">[I do not remember my password]</asp:LinkButton>
                        </td>
                    </tr>
                </table>
            </asp:View>
            <asp:View ID="viewForgottenPassword" runat="server">
                <asp:Panel ID="pnlSearchForgottenUser" runat="server">
                    <table id="Table1" runat="server" cellpadding="0" cellspacing="0" width="370px;" align="center">
                        <tr id="trBranchesForgotten" runat="server">
                            <td style="text-align: left; padding-right: 10px">
                                <rc:RCLabel ID="lbBranchesTitleForgotten" runat="server" UIPOPKey="BrachCode" Text="[Branches]"></rc:RCLabel>
                            </td>
                            <td style="text-align: left;">
                                <rce:RCComboBox ID="comboBranchesForgotten" runat="server" UIPOPKey="BrachCode" Width="250px" Font-Names="Arial" BorderWidth="1px" BorderColor="DarkGray" Font-Size="11px"></rce:RCComboBox>
                            </td>
                        </tr>
                        <tr>
                            <td style="padding-top: 4px; text-align: left; padding-right: 10px">
                                <rc:RCLabel ID="lbForgottenUserNameTitle" runat="server" UIPOPKey="UserName" Text="[User Name]"></rc:RCLabel>
                            </td>
                            <td style="padding-top: 4px; text-align: left;">
                                <rce:RCTextEdit ID="txtForgottenUserName" runat="server" UIPOPKey="UserName" Width="135px" Font-Names="Arial" BorderWidth="1px" BorderColor="DarkGray" Font-Size="11px"></rce:RCTextEdit>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                &nbsp;
                            </td>
                            <td style="padding-top: 2px; text-align: left; padding-right: 10px">
                                <asp:Button ID="btFindForgottenUser" runat="server" Style="margin-left: 0px;" Text="[Find]" OnClick="B2BSearchUser_Click" />
                            </td>
                        </tr>
                        <tr>
                            <td style="padding-top: 10px; padding-bottom: 7px; text-align: left" colspan="2">
                                <asp:LinkButton ID="lnkbtBackToLogin" runat="server" CausesValidation="False" Text="<<" OnClick="B2BBackToLogin_Click"></asp:LinkButton>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
                <asp:Panel ID="pnlFoundUser" runat="server">
                    <table cellpadding="0" cellspacing="0" width="370px;" align="center">
                        <tr>
                            <td style="text-align: left;">
                                <rc:RCLabel ID="lbFoundUserNameTitle" runat="server" UIPOPKey="UserName" Text="[User Name]"></rc:RCLabel>
                            </td>
                            <td style="text-align: left;">
                                <rc:RCLabel ID="lbFoundUserName" runat="server" SkinID="FWNormal" Font-Bold="False"></rc:RCLabel>
                            </td>
                        </tr>
                        <tr>
                            <td style="text-align: left; padding-top: 6px;">
                                <rc:RCLabel ID="lbHintQuestionTitle" runat="server" Text="[Hint Question]"></rc:RCLabel>
                            </td>
                            <td style="text-align: left; padding-top: 6px;">
                                <asp:Label ID="lbHintQuestion" runat="server" SkinID="FWNormal" Text="[Hint Question]" Font-Bold="False">
                                &nbsp;
                                </asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td style="text-align: left; padding-top: 6px;">
                                <rc:RCLabel ID="lblHintAnswerTitle" runat="server" Text="[Hint Answer]"></rc:RCLabel>
                            </td>
                            <td style="text-align: left; padding-top: 6px;">
                                <rce:RCTextEdit ID="txtHintAnswer" runat="server" Width="185px" Font-Names="Arial" Font-Size="11px" BorderColor="DarkGray"></rce:RCTextEdit>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                &nbsp;
                            </td>
                            <td style="text-align: left; padding-top: 6px;">
                                <asp:Button ID="btSendHintAnswer" runat="server" Style="margin-left: 0px;" Text="[Send]" OnClick="B2BValidateHintAnswer_Click" />
                        </tr>
                        <tr>
                            <td style="padding-top: 10px; padding-bottom: 7px; text-align: left" colspan="2">
                                <asp:LinkButton ID="lnkbtBackToSearchUser" runat="server" CausesValidation="False" Text="<<" OnClick="B2BBackToSearchUser_Click"></asp:LinkButton>
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
            </asp:View>
            <asp:View ID="viewChangePassword" runat="server">
                <table cellpadding="0" cellspacing="0" width="370px;" align="center">
                    <tr>
                        <td align="left">
                            <uc:B2BChangePassword ID="ucChangePassword" runat="server" CurrentUserAuthenticationType="B2B" />
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top: 10px; padding-bottom: 7px; text-align: left" colspan="2">
                            <asp:LinkButton ID="lnkbtBackToEnterHint" runat="server" CausesValidation="False" Text="<<" OnClick="B2BBackToEnterHint_Click"></asp:LinkButton>
                        </td>
                    </tr>
                </table>
            </asp:View>
            <asp:View ID="viewApproveContract" runat="server">
                <table cellpadding="0" cellspacing="0" width="370px;" align="center">
                    <tr>
                        <td align="left">
                            <uc:QuatazaB2BContract ID="ucContract" runat="server" />
                        </td>
                    </tr>
                    <tr>
                        <td style="padding-top: 10px; padding-bottom: 7px; text-align: left" colspan="2">
                            <asp:LinkButton ID="lnkbtBackToLogin2" runat="server" CausesValidation="False" Text="Geri" OnClick="B2BBackToLogin_Click"></asp:LinkButton>
                        </td>
                    </tr>
                </table>
            </asp:View>
        </asp:MultiView>
    </ContentTemplate>
</asp:UpdatePanel>
