<%@ Control Language="C#" AutoEventWireup="true" CodeFile="BudgetUserRoleEntryBase.ascx.cs"
    Inherits="NUserControls_NPTemelSet_Budget_BudgetUserRoleEntry" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Budget/RCRoleBranchCombo.ascx" TagName="RCRoleBranchCombo" TagPrefix="uc4" %>
<%@ Register Src="~/NUserControls/NPCommon/UserSelection.ascx" TagName="UserSelection"
    TagPrefix="uc3" %>

<%@ Import Namespace="Dorlevel.WEB.Common" %>
<%@ Import Namespace="Dorlevel.WEB.Common.CustomGrid" %>
<%@ Import Namespace="Dorlevel.WEB.Common.Localization" %>
<%@ Import Namespace="Dorlevel.WEB.UI" %>
<%@ Import Namespace="Dorlevel.WEB.UI.Common" %>
<%@ Import Namespace="Dorlevel.WEB.UI.Editors" %>
<asp:UpdatePanel ID="UpdTop" runat="server">
    <ContentTemplate>
        <nwa:languagebagextender id="RcLangBagExt" runat="server">
        </nwa:languagebagextender>
        <table width="100%">
            <tr>
                <td>
                    <nwa:dgroup id="DGSelection" runat="server" width="100%" description="test" groupcaption="test" imageurl="~/NImages/user_accounts.png">
                            <DescriptionCellStyle Width="150px"></DescriptionCellStyle>
                            <InnerPanel>
                                <InnerTemplate>
                                <uc4:RCRoleBranchCombo ID="RCBranchCombo" runat="server" />
                                <asp:UpdatePanel ID="UpdUsers" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="false">
                                    <ContentTemplate>
                                        <table style="width: 90%">
                                            <tr>
                                                <td colspan="2">
                                                    <uc3:UserSelection ID="UsrSelection" runat="server" />
                                                    <nwa:RCLabel ID="RCRolesLbl" runat="server">
																					</nwa:RCLabel>
                                                </td>
                                                <td align="left">
                                                    <nwa:RCRadioButtonList id="RCRolesRdg" runat="server">
                                                                                    </nwa:RCRadioButtonList>
                                                    <nwa:RCImgButton id="ImgSave" runat="server" buttontype="Save" customimageurl="~/NImages/NButtons/save_16x16.png">
                                                                                    </nwa:RCImgButton>
                                                                <nwa:RCImgButton id="ImgSaveAndList" runat="server" buttontype="Save" customimageurl="~/NImages/NButtons/list_and_save_16x16.png">
                                                                                    </nwa:RCImgButton>
                                                                <nwa:RCImgButton id="ImgList" runat="server" buttontype="Save" customimageurl="~/NImages/NButtons/list_16x16.png">
																					</nwa:RCImgButton>
                                                </td>
                                            </tr>
                                        </table>
        </td>
        </ContentTemplate>
                                </asp:UpdatePanel>
                            </InnerTemplate>
                            </InnerPanel>
                    </nwa:dgroup>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
