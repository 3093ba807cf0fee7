<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Basic.master" AutoEventWireup="true" CodeFile="PermissionList.aspx.cs" Inherits="NPCommon_PageDesigner_PermissionList" Title="Untitled Page" EnableEventValidation="false" %>

<%@ Register Src="~/NUserControls/NPCommon/UserSelection.ascx" TagName="UserSelection" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rcui" %>

<asp:Content ID="Content1" ContentPlaceHolderID="BasicHeader1CPH" runat="Server">
    <rcui:LanguageBagExtender ID="RcLangBagExt" runat="server">
        <Items>
            <rcui:CRes CId="RSPanel1" />
        </Items>
    </rcui:LanguageBagExtender>
    <table style="width: 100%">
        <tr>
            <td>
                <asp:UpdatePanel ID="RSPanel" runat="server">
                    <ContentTemplate>
                        <asp:MultiView ID="MVPermissionList" runat="server" ActiveViewIndex="1">
                            <asp:View ID="VShowPermissionList" runat="server">
                                <table width="100%">
                                    <tr>
                                        <td colspan="2">
                                            <asp:GridView ID="GVPermissionList" runat="server" AutoGenerateColumns="False"
                                                DataKeyNames="KULLANICI_ISIM" EmptyDataRowStyle-Font-Bold="True" EmptyDataRowStyle-Height="25px"
                                                EmptyDataText="" GridLines="None" HeaderStyle-CssClass="PropTableCap" Style="width: 100%; height: 40px"
                                                OnRowCommand="GVPermissionList_RowCommand" OnRowDataBound="GVPermissionList_RowDataBound">
                                                <Columns>
                                                    <asp:TemplateField>
                                                        <HeaderTemplate>
                                                            <asp:CheckBox ID="CBSelectAll" runat="server" />
                                                        </HeaderTemplate>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="CB_RS" runat="server" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:BoundField DataField="USERGROUPEONEID" />
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:Image ID="ImgUserType" runat="server" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:BoundField DataField="KULLANICI_ISIM" />
                                                    <asp:BoundField DataField="ISIM_SOYAD" />
                                                    <asp:BoundField DataField="KAYITTARIHI" />
                                                    <asp:TemplateField ShowHeader="False">
                                                        <ItemTemplate>
                                                            <asp:ImageButton ID="ImgBtnDelete" runat="server" CausesValidation="false" CommandName="DeletePagePermission"
                                                                CommandArgument='<%# DataBinder.Eval(Container, "RowIndex") %>' ImageUrl="~/NImages/NButtons/rapor_sil.gif" />
                                                        </ItemTemplate>
                                                        <ItemStyle HorizontalAlign="Center" />
                                                    </asp:TemplateField>
                                                </Columns>
                                                <HeaderStyle CssClass="PropTableCap" />
                                            </asp:GridView>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rc:RCImgButton ID="RCImgBtnAddUser" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/adduser.png"
                                                OnClick="RCImgBtnAddUser_Click" />
                                        </td>
                                        <td align="right">
                                            <rc:RCImgButton ID="ImgBtn_CompleteSharing" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/statuOK.gif"
                                                OnClick="ImgBtn_CompleteSharing_Click" />
                                            <rc:RCImgButton ID="ImgBtn_DeleteSelectedSharings" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/statuNOK.gif"
                                                OnClick="ImgBtn_DeleteSelectedSharings_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                            <asp:View ID="VDoReportSharing" runat="server">
                                <table width="100%">
                                    <tr>
                                        <td>
                                            <h1 id="H1AddUsers" runat="server">
                                            </h1>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <p id="H1AddUsersDesc" runat="server">
                                            </p>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table width="100%">
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="LBLUsers" runat="server"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <div id="DIVUsersDesc" runat="server">
                                                        </div>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <asp:Label ID="LBLUserSelection" runat="server"></asp:Label>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <uc1:UserSelection ID="UserSelectionCtrl" runat="server" ShowNameSurname="true" VisibleColumnCount="4" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td align="right">
                                            <asp:Button ID="BTNShare" runat="server" Text="Share" OnClick="BTNShare_Click" />
                                            <asp:Button ID="BTNCancel" runat="server" OnClick="BTNCancel_Click" />
                                        </td>
                                    </tr>
                                </table>
                            </asp:View>
                        </asp:MultiView>
                    </ContentTemplate>
                </asp:UpdatePanel>
            </td>
        </tr>
    </table>
</asp:Content>
