<%@ Control Language="C#" AutoEventWireup="true" CodeFile="MRPProcessAJMCtrl.ascx.cs" Inherits="NUserControls_NPTemelSet_MRP_MRPProcessAJMCtrl" %>
<%@ Register Src="~/NUserControls/NPTemelSet/MRP/RequirementPlanGenerationCtrl.ascx" TagName="RequirementPlanGenerationCtrl" TagPrefix="uc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/MRP/MaterialRequirementPlanningCtrl.ascx" TagName="MaterialRequirementPlanningCtrl" TagPrefix="uc2" %>
<%@ Register Src="~/NUserControls/NPCommon/TALNEVIASettings.ascx" TagName="TALNEVIASettings" TagPrefix="uc3" %>
<%@ Register TagPrefix="rcs" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="rc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<rcs:LanguageBagExtender ID="RcLangBagExt" runat="server" />

<asp:MultiView ID="mvMRP" runat="server" ActiveViewIndex="0">
    <asp:View ID="vwRPG" runat="server">
        <table>
            <tr>
                <td colspan="2">
                    <uc1:RequirementPlanGenerationCtrl ID="RPGSet" runat="server" />
                </td>
            </tr>
            <tr>
                <td align="right" colspan="2">
                    <rc:RCImgButton ID="RPGNext" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/next_16x16.png" Text="ile" />
                </td>
            </tr>
        </table>
    </asp:View>
    <asp:View ID="vwPrm" runat="server">
        <table>
            <tr>
                <td colspan="2">
                    <uc2:MaterialRequirementPlanningCtrl ID="MRPSet" runat="server" />
                </td>
            </tr>
            <tr>
                <td align="right">
                    <rc:RCImgButton ID="MRPBack" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/back_16x16.png" Text="Tamam" CausesValidation="false" />
                </td>
                <td align="right">
                    <rc:RCImgButton ID="BtnNext" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/next_16x16.png" Text="ile" />
                </td>
            </tr>
        </table>
    </asp:View>
    <asp:View ID="vwAJM" runat="server">
        <rc:DGroup ID="DGAJM" runat="server" GroupCaption="test" Description="test">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table>
                        <tr>
                            <td align="center" colspan="2">
                                <uc3:TALNEVIASettings ID="TALNEVIASettingsCtrl" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td align="right">
                                <rc:RCImgButton ID="btnBack" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/back_16x16.png" Text="Tamam" CausesValidation="false" />
                            </td>
                            <td align="left">
                                <rc:RCImgButton ID="RCSaveBtn" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/yes.gif" Text="Tamam" />
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rc:DGroup>
    </asp:View>
</asp:MultiView>
