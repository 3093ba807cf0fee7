<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="RCUserSettings.aspx.cs" Inherits="NPCommon_RCUserSettings" EnableEventValidation="false" %>

<%@ Register Src="~/NUserControls/NPCommon/PageViewUserSettings.ascx" TagName="PageViewUserSettings" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPCommon/RCKeyStrokeHeader.ascx" TagName="RCKeyStrokeHeader" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPCommon/RCKeyStroke.ascx" TagName="RCKeyStroke" TagPrefix="uc" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebSys" Namespace="Dorlevel.WEB" TagPrefix="rcw" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <input type="hidden" id="lblActiveName" runat="server" />
    <asp:UpdatePanel ID="UserSettingsUpdatePanel" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <table>
                <tr>
                    <td>
                        <asp:MultiView ID="MVUserSettings" runat="server" ActiveViewIndex="0">
                            <asp:View ID="VSettings" runat="server">
                                <uc:PageViewUserSettings ID="ucPageViewUserSettings" runat="server" />
                            </asp:View>
                            <asp:View ID="VShortcut" runat="server">
                                <rcc:DGroup ID="rcDGrpKeyShortcut" runat="server" Width="100%"
                                    Description="You can view and change keyboard shortcut key settings herex."
                                    GroupCaption="Keyboard Shortcut Settings for Redcode Pagesx"
                                    ImageURL="~/NImages/klavye_kisayol_ayarlari.png">
                                    <DescriptionCellStyle Width="200px" />
                                    <InnerPanel>
                                        <InnerTemplate>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <asp:Panel ID="pnlNvgHeader" runat="server" Style="cursor: pointer">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <rc:RCLabel ID="lblNvgHeader" runat="server" Text="_Navigasyon Kısayolları" CssClass="ColoredLabel" Font-Underline="true" />
                                                                    </td>
                                                                    <td>
                                                                        <asp:Image ID="ExpandNvgImg" runat="server" CssClass="UserMenuImg" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </asp:Panel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Panel ID="pnlNvgShortcut" runat="server">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStrokeHeader ID="ucNvgKeyStrokeHeader" runat="server" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeInsert" runat="server" OpMode="Insert" OpLangId="4056" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokePost" runat="server" OpMode="Post" OpLangId="4055" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeDelete" runat="server" OpMode="Delete" OpLangId="4054" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokePrior" runat="server" OpMode="Prior" OpLangId="4057" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeNext" runat="server" OpMode="Next" OpLangId="4058" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeFirst" runat="server" OpMode="First" OpLangId="4236" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeLast" runat="server" OpMode="Last" OpLangId="4237" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeCurrent" runat="server" OpMode="Current" OpLangId="4238" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </asp:Panel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Panel ID="pnlDPartHeader" runat="server" Style="cursor: pointer">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <rc:RCLabel ID="lblDPartHeader" runat="server" Text="_İşlem Birimleri Kısayolları" CssClass="ColoredLabel" Font-Underline="true" />
                                                                    </td>
                                                                    <td>
                                                                        <asp:Image ID="ExpandDPartImg" runat="server" CssClass="UserMenuImg" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </asp:Panel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Panel ID="pnlDPartShortcut" runat="server">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStrokeHeader ID="ucDPartKeyStrokeHeader" runat="server" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeDPartBack" runat="server" OpMode="DPartBack" OpLangId="4239" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeDPartForward" runat="server" OpMode="DPartForward" OpLangId="4240" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeActiveDPartMap" runat="server" OpMode="ActiveDPartMap" OpLangId="4241" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeAllDPartMap" runat="server" OpMode="AllDPartMap" OpLangId="4242" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </asp:Panel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Panel ID="pnlOtherHeader" runat="server" Style="cursor: pointer">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <rc:RCLabel ID="lblOtherHeader" runat="server" Text="_Diğer Kısayolları" CssClass="ColoredLabel" Font-Underline="true" />
                                                                    </td>
                                                                    <td>
                                                                        <asp:Image ID="ExpandOtherImg" runat="server" CssClass="UserMenuImg" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </asp:Panel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Panel ID="pnlOtherShortcut" runat="server">
                                                            <table>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStrokeHeader ID="ucOtherKeyStrokeHeader" runat="server" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeLookup" runat="server" OpMode="Lookup" OpLangId="4101" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeChangeEntity" runat="server" OpMode="ChangeEntity" OpLangId="222" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeMenu" runat="server" OpMode="Menu" OpLangId="4244" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeRCHelp" runat="server" OpMode="RCHelp" OpLangId="4245" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeCodeComplete" runat="server" OpMode="CodeComplete" OpLangId="4247" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeTabSwitchNext" runat="server" OpMode="TabSwitchNext" OpLangId="4483" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeTabSwitchPrior" runat="server" OpMode="TabSwitchPrior" OpLangId="4484" />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <uc:RCKeyStroke ID="ucKeyStrokeGetDistinctValues" runat="server" OpMode="GetDistinctValues" OpLangId="4458" />
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        </asp:Panel>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <table>
                                                            <tr>
                                                                <td>
                                                                    <rcc:RCImgButton ID="btnSetDefault" runat="server" ButtonType="Custom"
                                                                        Text="_Varsayılan Kısayol Ayarlarını Yükle"
                                                                        CustomImageURL="../NImages/NButtons/system_settings_16x16.png"
                                                                        Width="250px" OnClick="btnDefault_Click" />
                                                                    <rcc:RCImgButton ID="btnCancelDefault" runat="server" ButtonType="Custom"
                                                                        Text="_Varsayılan Kısayol Ayarlarını İptal Et"
                                                                        CustomImageURL="../NImages/NButtons/cancel_16x16.png"
                                                                        Width="250px" Visible="false" OnClick="btnCancelDefault_Click" />
                                                                </td>
                                                                <td>
                                                                    <rcc:RCImgButton ID="btnLoadSavedOnes" runat="server" ButtonType="Custom"
                                                                        Text="_Kaydedilen En Son Kısayol Ayarlarını Yükle"
                                                                        Width="250px" OnClick="btnLastSave_Click" />
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                </tr>
                                            </table>
                                            <ajax:CollapsiblePanelExtender ID="NavigationPanelExtender" runat="server"
                                                TargetControlID="pnlNvgShortcut" CollapseControlID="pnlNvgHeader" ExpandControlID="pnlNvgHeader"
                                                Collapsed="false" ImageControlID="ExpandNvgImg"
                                                ExpandedImage="~/NImages/expand.gif" CollapsedImage="~/NImages/collapse.gif"
                                                AutoCollapse="false" AutoExpand="false" />
                                            <ajax:CollapsiblePanelExtender ID="DPartPanelExtender" runat="server"
                                                TargetControlID="pnlDPartShortcut" CollapseControlID="pnlDPartHeader" ExpandControlID="pnlDPartHeader"
                                                Collapsed="false" ImageControlID="ExpandDPartImg"
                                                ExpandedImage="~/NImages/expand.gif" CollapsedImage="~/NImages/collapse.gif"
                                                AutoCollapse="false" AutoExpand="false" />
                                            <ajax:CollapsiblePanelExtender ID="GenericOtherPanelExtender" runat="server"
                                                TargetControlID="pnlOtherShortcut" CollapseControlID="pnlOtherHeader" ExpandControlID="pnlOtherHeader"
                                                Collapsed="false" ImageControlID="ExpandOtherImg"
                                                ExpandedImage="~/NImages/expand.gif" CollapsedImage="~/NImages/collapse.gif"
                                                AutoCollapse="false" AutoExpand="false" />
                                        </InnerTemplate>
                                    </InnerPanel>
                                </rcc:DGroup>
                            </asp:View>
                            <clientsideevents initializetabs="javascript:doCheckAfterLoading('',this);" />
                        </asp:MultiView>
                        <ajax:AnimationExtender ID="OpenAnimationDGroup" runat="server" TargetControlID="btnAnimation" OnResolveControlID="OpenAnimationDGroup_ResolveControlID" />
                        <ajax:AnimationExtender ID="CloseAnimationDGroup" runat="server" TargetControlID="btnClose" OnResolveControlID="CloseAnimationDGroup_ResolveControlID" />
                        <ajax:AnimationExtender ID="OpenAnimationHeader" runat="server" TargetControlID="btnAnimation" OnResolveControlID="OpenAnimationHeader_ResolveControlID" />
                        <ajax:AnimationExtender ID="CloseAnimationHeader" runat="server" TargetControlID="btnClose" OnResolveControlID="CloseAnimationHeader_ResolveControlID" />
                    </td>
                </tr>
                <tr>
                    <td align="left">
                        <asp:Panel ID="pnlMainResult" runat="server" Style="display: none;">
                            <table>
                                <tr>
                                    <td>
                                        <rc:RCLabel ID="lblMsgHeaderResult" runat="server" Style="text-decoration: underline;" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <rc:RCLabel ID="lblMsgResult" runat="server" Style="color: Red;" />
                                    </td>
                                </tr>
                            </table>
                        </asp:Panel>
                    </td>
                    <td align="right">
                    </td>
                </tr>
                <tr>
                    <td align="right">
                        <rcc:RCImgButton ID="btnSave" runat="server" ButtonType="Custom"
                            CustomImageURL="../NImages/NButtons/save_16x16.png"
                            Text="_Kullanıcı Ayarlarını Kaydet" AutoSubmit="false" Width="250px" />
                    </td>
                </tr>
            </table>
            <rcw:RCCallBackHelper ID="RCCallBackHelperSave" runat="server">
            </rcw:RCCallBackHelper>
            <rcw:RCCallBackHelper ID="RCCallBackHelperLoad" runat="server">
            </rcw:RCCallBackHelper>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
