<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true" CodeFile="AddReportComment.aspx.cs" Inherits="NPCommon_AddReportComment" EnableEventValidation="false" EnableSessionState="ReadOnly" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="hch" runat="server">
    <title>Untitled Page</title>
</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="hcc" runat="server">
    <!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
    <rc:LanguageBagExtender ID="rcLangBagExt" runat="server" />
    <form id="form1" runat="server" style="width: 750px; height: 350px;" class="noBodyClass">
    <div style="width: 100%; height: 100%;" class="noBodyClass">
        <asp:UpdatePanel ID="upMain" runat="server">
            <ContentTemplate>
                <rc:RCDataSource ID="RcReportCommentDs" runat="server" DMTypeName="" PageSize="0"
                    AfterDeleteOperation="Refresh" AfterInitNavigation="Fetch" AfterUpdateOperation="Refresh"
                    DeleteMethod="Navigate" OnOnGetPostDataTable="RcReportCommentDs_OnGetPostDataTable">
                </rc:RCDataSource>
                <table style="width: 100%;" cellpadding="2" cellspacing="2">
                    <tr>
                        <td style="width: 100px;">
                            <rc:RCLabel ID="rcLb_Header" runat="server" UIPOPKey="Header"></rc:RCLabel>
                        </td>
                        <td>
                            <rce:RCTextEdit ID="rcTxt_Header" runat="server" AfterLaunchLookupJS="" BeforeLaunchLookupJS=""
                                BrowserTarget="Auto" DataField="HEADER" DataSourceID="RcReportCommentDs"
                                FocusOnInitialization="True" HideEnterKey="True" MaxLength="50"
                                OwnerGridJSObjName="" UIPOPKey="Header" Width="500px">
                            </rce:RCTextEdit>
                        </td>
                    </tr>
                    <tr>
                        <td style="width: 100px;">
                            <rc:RCLabel ID="rcLb_Comment" runat="server" UIPOPKey="Comment"></rc:RCLabel>
                        </td>
                        <td>
                            <rce:RCWebHTMLEditor ID="rcWebEdtComment" runat="server" ColorPaletteSize="7"
                                DataField="COMMENT" DataSourceID="RcReportCommentDs" Height="100px"
                                UIPOPKey="Comment" Width="100%">
                            </rce:RCWebHTMLEditor>
                        </td>
                    </tr>
                    <tr>
                        <td colspan="2" align="right">
                            <rcc:RCImgButton ID="rc_btn_Clear" runat="server" ButtonType="Clear" TabIndex="2"
                                CausesValidation="False" OnClick="rc_btn_Clear_Click">
                            </rcc:RCImgButton>
                            <rcc:RCImgButton ID="rc_btn_Add" runat="server" TabIndex="1" OnClick="rc_btn_Add_Click">
                            </rcc:RCImgButton>
                        </td>
                    </tr>
                </table>
            </ContentTemplate>
        </asp:UpdatePanel>
    </div>
    </form>
</asp:Content>
