<%@ Control Language="C#" AutoEventWireup="true" CodeFile="BudgetTermRegistration.ascx.cs" Inherits="Budget_BudgetTermRegistration" %>
<%@ Import Namespace="System.Data" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rcEd" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcCm" %>
<rc:LanguageBagExtender ID="RcLangBagExt" runat="server" />
<table width="100%">
    <tr>
        <td>
            <asp:UpdatePanel ID="UpdTop" runat="server">
                <ContentTemplate>
                    <rcCm:DGroup ID="DGMain" runat="server" Width="100%" Description="test" ImageURL="~/NImages/NButtons/settings_24x24.png">
                        <DescriptionCellStyle Width="150px" />
                        <InnerPanel>
                            <InnerTemplate>
                                <table style="width: 95%">
                                    <tr>
                                        <td style="width: 115px">
                                            <rc:RCLabel ID="RCTermTypeLbl" runat="server" />
                                        </td>
                                        <td align="left">
                                            <rcEd:RCRadioButtonList ID="RCTermTypeCmb" runat="server" CellPadding="0" CellSpacing="0">
                                                <asp:ListItem Value="1" Selected="True"></asp:ListItem>
                                                <asp:ListItem Value="2"></asp:ListItem>
                                                <asp:ListItem Value="3"></asp:ListItem>
                                                <asp:ListItem Value="4"></asp:ListItem>
                                                <asp:ListItem Value="5"></asp:ListItem>
                                            </rcEd:RCRadioButtonList>
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rc:RCLabel ID="RCStartDateLbl" runat="server" UIPOPKey="StartDate" />
                                        </td>
                                        <td align="left" style="padding-left: 10px">
                                            <rcEd:RCDateChooser ID="RCStartDateChsr" runat="server" UIPOPKey="StartDate" Style="width: 135px" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <rc:RCLabel ID="RCTermCountLbl" runat="server" />
                                        </td>
                                        <td align="left">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <rcEd:RCNumericEdit ID="RCTermCountTxt" runat="server" DataMode="6" Width="130px" />
                                                    </td>
                                                    <td style="padding-top: 3px">
                                                        <rcCm:RCImgButton ID="BtnView" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/getData.gif" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rcCm:DGroup>
                </ContentTemplate>
            </asp:UpdatePanel>
        </td>
    </tr>
    <tr>
        <td>
            <asp:UpdatePanel ID="UpdGrid" runat="server" UpdateMode="Conditional">
                <ContentTemplate>
                    <rcCm:DGroup ID="DGTerms" runat="server" Width="100%" Description="test" ImageURL="~/NImages/Budget/budget_term_cal.png">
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
                                                            <th>
                                                                <rc:RCLabel ID="RCCountLbl" runat="server" Width="10px" Text="#" />
                                                            </th>
                                                            <th>
                                                                <rc:RCLabel ID="RCStartDateLbl" runat="server" />
                                                            </th>
                                                            <th>
                                                                <rc:RCLabel ID="RCEndDateLbl" runat="server" />
                                                            </th>
                                                            <th>
                                                                <rc:RCLabel ID="RCTermNameLbl" runat="server" />
                                                            </th>
                                                            <th>
                                                                <rc:RCLabel ID="RCTermDescriptionLbl" runat="server" />
                                                            </th>
                                                            <th>
                                                                <rc:RCLabel ID="RCAddBtn" runat="server" />
                                                            </th>
                                                            <th>
                                                                <rc:RCLabel ID="RCExtBtn" runat="server" />
                                                            </th>
                                                        </tr>
                                                </HeaderTemplate>
                                                <ItemTemplate>
                                                    <tr>
                                                        <td>
                                                            <rc:RCLabel ID="RCCountVal" runat="server" Width="5px" Text='<%# DlTerms.Items.Count + 1 %>' />
                                                        </td>
                                                        <td>
                                                            <rcEd:RCDateChooser ID="RCStartDateChsr" runat="server" Width="80px" Value='<%# ((DateTime)((DataRow)Container.DataItem)["BASLANGIC_TARIHI"]).ToShortDateString() %>' />
                                                            <rcCm:RCDBLabel ID="RCStartDateDlbl" runat="server" Width="80px" Text='<%# ((DateTime)((DataRow)Container.DataItem)["BASLANGIC_TARIHI"]).ToShortDateString() %>' />
                                                        </td>
                                                        <td>
                                                            <rcEd:RCDateChooser ID="RCEndDateChsr" runat="server" Width="80px" Value='<%# ((DateTime)((DataRow)Container.DataItem)["BITIS_TARIHI"]).ToShortDateString() %>' />
                                                            <rcCm:RCDBLabel ID="RCEndDateDlbl" runat="server" Width="80px" Text='<%# ((DateTime)((DataRow)Container.DataItem)["BITIS_TARIHI"]).ToShortDateString() %>' />
                                                        </td>
                                                        <td>
                                                            <rcEd:RCTextEdit ID="RCTermNameTxt" runat="server" Width="95%" Text='<%# ((DataRow)Container.DataItem)["DONEM_ISMI"] %>' />
                                                        </td>
                                                        <td>
                                                            <rcEd:RCTextEdit ID="RCTermDescriptionTxt" runat="server" Width="99%" Text='<%# ((DataRow)Container.DataItem)["ACIKLAMA"] %>' />
                                                        </td>
                                                        <td align="center">
                                                            <asp:ImageButton ID="RCBtnAdd" runat="server" ImageUrl="~/NImages/NButtons/add.gif" CommandName="AddRow" CommandArgument='<%# DlTerms.Items.Count + 1 %>' />
                                                        </td>
                                                        <td align="center">
                                                            <asp:ImageButton ID="RCBtnExtract" runat="server" ImageUrl="~/NImages/NButtons/minus_16x16.gif" CommandName="ExtractRow" CommandArgument='<%# DlTerms.Items.Count + 1 %>' />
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
                                            <table width="100%">
                                                <tr>
                                                    <td id="UndoCell" runat="server" align="right" width="80%">
                                                        <rcCm:RCImgButton ID="RCUndoBtn" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/undo_16x16.png" Visible="false" />
                                                    </td>
                                                    <td id="SaveCell" runat="server" align="right" width="10%">
                                                        <rcCm:RCImgButton ID="RCSaveBtn" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/save_16x16.png" />
                                                    </td>
                                                    <td id="DeleteCell" runat="server" align="right" width="10%">
                                                        <rcCm:RCImgButton ID="RCDeleteBtn" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/delete.png" />
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                </table>
                            </InnerTemplate>
                        </InnerPanel>
                    </rcCm:DGroup>
                </ContentTemplate>
            </asp:UpdatePanel>
        </td>
    </tr>
</table>
