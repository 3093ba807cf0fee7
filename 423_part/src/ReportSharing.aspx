<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/NMasterPages/Main.master" AutoEventWireup="true" CodeFile="ReportSharing.aspx.cs" Inherits="NPCommon_ReportSharing" EnableEventValidation="false" %>

<%@ Import Namespace="System.Globalization" %>

<%@ Register Src="~/NUserControls/NPCommon/UserSelection.ascx" TagName="UserSelection"
    TagPrefix="UserSelection" %>

<%@ Register assembly="RCWebControls" namespace="Dorlevel.WEB.UI" tagprefix="Dorlevel" %>
<%@ Register assembly="Infragistics35.WebUI.WebDataInput.v8.3, Version=8.3.20083.1008, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb" namespace="Infragistics.WebUI.WebDataInput" tagprefix="igtxt" %>
<%@ Register assembly="RCWebControls" namespace="Dorlevel.WEB.UI.Editors" tagprefix="cc1" %>
<%@ Register assembly="RCWebControls" namespace="Dorlevel.WEB.UI.Elements" tagprefix="cc2" %>
<%@ Register assembly="RCWebControls" namespace="Dorlevel.WEB.UI.Common" tagprefix="cc3" %>

<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="Server">
    <LangBag:LanguageBagExtender ID="RcLangBagExt" runat="server">
    </LangBag:LanguageBagExtender>
    <table style="width: 100%">
        <tr>
            <td>
                <asp:UpdatePanel ID="RSPanel" runat="server">
                    <ContentTemplate>
                        <asp:MultiView ID="MVReportSharing" runat="server" ActiveViewIndex="1">
                            <asp:View ID="VShowReportSharing" runat="server">
                                <table width="100%">
                                    <tr>
                                        <td colspan="2">
                                            <h1 id="H1SharingInfo" runat="server">
                                            </h1>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan="2">
                                            <asp:GridView ID="GVReportSharings" runat="server" GridLines="None" Style="width: 100%;
                                                height: 40px" HeaderStyle-CssClass="PropTableCap" AutoGenerateColumns="False"
                                                DataKeyNames="SHARING_ID" EmptyDataText="Report is not shared." EmptyDataRowStyle-Font-Bold="true"  EmptyDataRowStyle-Height="25"
                                                onrowdatabound="GVReportSharings_RowDataBound" 
                                                onrowcommand="GVReportSharings_RowCommand">
                                                <Columns>
                                                    <asp:TemplateField>
                                                        <HeaderTemplate>
                                                            <asp:CheckBox ID="CBSelectAll" runat="server" />
                                                        </HeaderTemplate>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="CB_RS" runat="server" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:BoundField DataField="REPORT_ID" Visible="False" />
                                                    <asp:BoundField DataField="BRANCH_ID" Visible="False" />
                                                    <asp:BoundField DataField="USER_ID" Visible="False" />
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:Image ID="ImgUserType" runat="server" />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:BoundField DataField="KULLANICI_ISIM" />
                                                    <asp:BoundField DataField="ISIM_SOYAD" />
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="CBCanComment" BorderStyle="None" Enabled="false" runat="server" Width="120"/>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:CheckBox ID="CBCanDelete" BorderStyle="None" Enabled="false" runat="server" Width="120"/>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:Label ID="LBLTimeStamp" BorderStyle="None" Enabled="false" runat="server" Width="128" Text='<%# Convert.ToString(Eval("TIMESTAMP"), CultureInfo.CurrentCulture) %>' />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField>
                                                        <ItemTemplate>
                                                            <asp:Label ID="LBLCanDelete" runat="server" Visible="false" Text='<%# Convert.ToString(Eval("CANDELETE"), CultureInfo.CurrentCulture) %>' />
                                                            <asp:Label ID="LBLCanComment" runat="server" Visible="false" Text='<%# Convert.ToString(Eval("CANCOMMENT"), CultureInfo.CurrentCulture) %>' />
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                    <asp:TemplateField ShowHeader="False" ItemStyle-HorizontalAlign="Center">
                                                        <ItemTemplate>
                                                            <asp:ImageButton CausesValidation="false" ID="ImgBtnDelete" runat="server" ImageUrl="~/NImages/NButtons/rapor_sil.gif" CommandName="DeleteReportSharing" CommandArgument='<%# Convert.ToString(DataBinder.Eval(Container, "RowIndex"), CultureInfo.CurrentCulture) %>'/>
                                                        </ItemTemplate>
                                                    </asp:TemplateField>
                                                </Columns>
                                                <HeaderStyle CssClass="PropTableCap" />
                                            </asp:GridView>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <cc3:RCImgButton ID="RCImgBtnAddUser" runat="server" ButtonType="ConfirmButton" 
                                                CustomImageURL="~/NImages/NButtons/adduser.png" onclick="RCImgBtnAddUser_Click" />
                                        </td>
                                        <td align="right">
                                            <cc3:RCImgButton ID="ImgBtn_CompleteSharing" runat="server" ButtonType="ConfirmButton" 
                                                CustomImageURL="~/NImages/NButtons/statuOK.gif" onclick="ImgBtn_CompleteSharing_Click" />
                                            <cc3:RCImgButton ID="ImgBtn_DeleteSelectedSharings" runat="server" ButtonType="ConfirmButton" 
                                                CustomImageURL="~/NImages/NButtons/statuNOK.gif" onclick="ImgBtn_DeleteSelectedSharings_Click" />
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
                                            <asp:Label ID="LBLUsers" runat="server"></asp:Label>
                                            <div id="DIVUsersDesc" runat="server">
                                            </div>
                                            <asp:Label ID="LBLUserSelection" runat="server"></asp:Label>
                                            <UserSelection:UserSelection ID="UserSelectionCtrl" runat="server" 
                                                ShowNameSurname="True" VisibleColumnCount="3" />
                                            <asp:Label ID="LBLRights" runat="server"></asp:Label>
                                            <div id="DIVRightsDesc" runat="server">
                                            </div>
                                            <asp:Label ID="LBLRightsSection" runat="server"></asp:Label>
                                            <table>
                                                <tr>
                                                    <td>
                                                        <Dorlevel:RCLabel ID="RCLBLCanComment" runat="server" />
                                                    </td>
                                                    <td>
                                                        <cc1:RCCheckBox ID="RCCBCanComment" runat="server" 
                                                            Width="100%" />
                                                    </td>
                                                    <td>
                                                        <Dorlevel:RCLabel ID="RCLBLCanDelete" runat="server" />
                                                    </td>
                                                    <td>
                                                        <cc1:RCCheckBox ID="RCCBCanDelete" runat="server" 
                                                            Width="100%" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td align="right">
                                            <asp:Button ID="BTNShare" runat="server" onclick="BTNShare_Click" />
                                            <asp:Button ID="BTNCancel" runat="server" onclick="BTNCancel_Click" />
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
