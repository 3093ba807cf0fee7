<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ViewBudgetTerms.ascx.cs" Inherits="NUserControls_NPTemelSet_Budget_ViewBudgetTerms" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<rcc:DGroup ID="DGTerms" runat="server" GroupCaption="test">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table width="100%">
                <tr>
                    <td>
                        <asp:DataList ID="DlTerms" runat="server" BorderWidth="1px" Width="100%" OnItemDataBound="DlTerms_ItemDataBound">
                            <HeaderTemplate>
                                <table width="100%">
                                    <tr>
                                        <th align="left" style="width: 10px">
                                            <rc:RCLabel ID="RCCountLbl" runat="server" Width="10px" Text="#" />
                                        </th>
                                        <th align="left" style="width: 110px">
                                            <rc:RCLabel ID="RCStartDateLbl" runat="server" />
                                        </th>
                                        <th align="left" style="width: 110px">
                                            <rc:RCLabel ID="RCEndDateLbl" runat="server" />
                                        </th>
                                        <th align="left">
                                            <rc:RCLabel ID="RCTermNameLbl" runat="server" />
                                        </th>
                                        <th align="left">
                                            <rc:RCLabel ID="RCTermDescriptionLbl" runat="server" />
                                        </th>
                                    </tr>
                            </HeaderTemplate>
                            <ItemTemplate>
                                <tr class="DataListItem">
                                    <td width="5px">
                                        <rc:RCLabel ID="RCCountVal" runat="server" Width="5px" Text='<%# DlTerms.Items.Count + 1 %>' />
                                    </td>
                                    <td style="text-align: left;">
                                        <asp:HiddenField ID="HdnTermId" runat="server" Value='<%# ((System.Data.DataRow)Container.DataItem)["INCKEYNO"] %>' />
                                        <rcc:RCDBLabel ID="RCStartDateDlbl" runat="server" Width="80px" Text='<%# ((DateTime)((System.Data.DataRow)Container.DataItem)["BASLANGIC_TARIHI"]).ToShortDateString() %>' />
                                    </td>
                                    <td style="text-align: left;">
                                        <rcc:RCDBLabel ID="RCEndDateDlbl" runat="server" Width="80px" Text='<%# ((DateTime)((System.Data.DataRow)Container.DataItem)["BITIS_TARIHI"]).ToShortDateString() %>' />
                                    </td>
                                    <td align="left" style="width: 25%">
                                        <rce:RCTextEdit ID="RCTermNameTxt" runat="server" Width="95%" Text='<%# ((System.Data.DataRow)Container.DataItem)["DONEM_ISMI"] %>' />
                                    </td>
                                    <td align="left" style="width: 55%">
                                        <rce:RCTextEdit ID="RCTermDescriptionTxt" runat="server" Width="95%" Text='<%# ((System.Data.DataRow)Container.DataItem)["ACIKLAMA"] %>' />
                                    </td>
                                </tr>
                            </ItemTemplate>
                            <FooterTemplate>
                                </table>
                            </FooterTemplate>
                        </asp:DataList>
                    </td>
                </tr>
                <tr>
                    <td>
                        <rcc:RCImgButton ID="ImgUpdate" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/save_16x16.png" />
                    </td>
                </tr>
            </table>
        </InnerTemplate>
    </InnerPanel>
</rcc:DGroup>
