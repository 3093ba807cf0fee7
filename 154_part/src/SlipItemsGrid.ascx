<%@ Control Language="C#" AutoEventWireup="true" CodeFile="SlipItemsGrid.ascx.cs" Inherits="NUserControls_NPTemelSet_CheckPromissoryNotes_Common_SlipItemsGrid" %>
<%@ Register TagPrefix="ncu" Namespace="Dorlevel.WEB.UI" Assembly="RCWebControls" %>
<%@ Register TagPrefix="ncc" Namespace="Dorlevel.WEB.UI.Common" Assembly="RCWebControls" %>
<%@ Register TagPrefix="ncg" Namespace="Dorlevel.WEB.UI.Grid" Assembly="RCWebControls" %>
<%@ Register TagPrefix="nct" Namespace="Dorlevel.WEB.UI.Container" Assembly="RCWebControls" %>
<%@ Register TagPrefix="uc" TagName="SlipSummaryInfo" Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/Common/SlipSummaryInfo.ascx" %>
<%@ Register TagPrefix="uc" TagName="CNPFilterPanel" Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CNPFilterPanel.ascx" %>
<%@ Register TagPrefix="uc" TagName="CPNMultipleSelectionList" Src="~/NUserControls/NPTemelSet/CheckPromissoryNotes/CPNSelection/CPNMultipleSelectionList.ascx" %>
<ncu:LanguageBagExtender ID="LangBag" runat="server" />
<asp:MultiView ID="mv" runat="server" ActiveViewIndex="0">
    <asp:View ID="vCItemsGrid" runat="server">
        <ncc:DGroup ID="dgItems" runat="server" GroupCaption="Çek Girişi">
            <InnerPanel>
                <InnerTemplate>
                    <table cellpadding="0" cellspacing="0" width="100%">
                        <tr id="rowToolbar" runat="server">
                            <td>
                                <ncc:RCImgButton ID="rcimgSelectItem" runat="server" CausesValidation="false"
                                    CustomImageURL="~/NImages/NButtons/filter_16x16.png" ButtonType="Custom"
                                    Text="Çek Seç" OnClick="SelectItems_Click" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <uc:SlipSummaryInfo ID="SlipInf" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <nct:SuppressControlsPanel ID="sp" runat="server" Suppress="true">
                                    <ncg:NDBGrid ID="NDBGrid1" runat="server" AllowFiltering="false" AllowSorting="false" DisplayStyle="Normal" />
                                </nct:SuppressControlsPanel>
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </ncc:DGroup>
    </asp:View>
    <asp:View ID="vCPNFilterPanel" runat="server">
        <ncc:DGroup ID="dgFilter" runat="server" GroupCaption="[Çek Şeçimi]">
            <InnerPanel>
                <InnerTemplate>
                    <uc:CNPFilterPanel ID="CPNFilterPanel" runat="server" />
                </InnerTemplate>
            </InnerPanel>
        </ncc:DGroup>
    </asp:View>
    <asp:View ID="vCPNMultipleSelectionList" runat="server">
        <ncc:DGroup ID="dgSelect" runat="server" GroupCaption="[Çek Listesi]">
            <InnerPanel>
                <InnerTemplate>
                    <uc:CPNMultipleSelectionList ID="CPNMultipleSelectionList" runat="server" />
                </InnerTemplate>
            </InnerPanel>
        </ncc:DGroup>
    </asp:View>
</asp:MultiView>
