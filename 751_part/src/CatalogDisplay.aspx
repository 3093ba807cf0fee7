<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Main.master" Title="Untitled Page" EnableEventValidation="false" CodeFile="CatalogDisplay.aspx.cs" Inherits="NPTemelSet_B2B_LookUpCatalog_CatalogDisplay" %>
<%@ Register Src="~/NUserControls/NPCommon/SearchEditor.ascx" TagName="SearchEditor" TagPrefix="uc1" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<asp:Content ID="Content1" ContentPlaceHolderID="mc" runat="server">
    <table>
        <tr>
            <td>
                <uc1:SearchEditor ID="searchCtrl" runat="server" DataSourceType="DataSource" />
            </td>
        </tr>
        <tr>
            <td>
                <asp:Panel ID="pnlButtonArea" runat="server">
                    <table style="border: 1px; border-style: solid; border-color: #eeeeee" width="100%">
                        <tr align="right">
                            <td align="right">
                                <rc:RCImgButton ID="ImgbtnSearch" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/search.png" OnClick="ImgbtnSearch_Click" />
                            </td>
                        </tr>
                    </table>
                </asp:Panel>
            </td>
        </tr>
        <tr>
            <td>
                <asp:UpdatePanel ID="pnlGridArea" runat="server" UpdateMode="Always">
                    <ContentTemplate>
                        <table style="border: 1px; border-style: solid; border-color: #eeeeee" width="100%">
                            <tr>
                                <td>
                                    <asp:GridView ID="gridLookUp" runat="server" AllowPaging="True" EnableSortingAndPagingCallbacks="True" Width="100%" OnPageIndexChanging="gridLookUp_PageIndexChanging">
                                    </asp:GridView>
                                </td>
                            </tr>
                        </table>
                    </ContentTemplate>
                    <Triggers>
                        <asp:AsyncPostBackTrigger ControlID="ImgbtnSearch" EventName="Click" />
                    </Triggers>
                </asp:UpdatePanel>
            </td>
        </tr>
    </table>
    
</asp:Content>
