<%@ Control Language="C#" AutoEventWireup="true" CodeFile="RCTemplateDesigner.ascx.cs" Inherits="NUserControls_NPCommon_RCTemplateDesigner" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rcc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/Common/RCTemplateEdalDesigner.ascx" TagName="RCTemplateEdalDesigner" TagPrefix="uc1" %>
<rc:LanguageBagExtender ID="RCLangExt" runat="server" />
<asp:MultiView ID="mvTmp" runat="server" ActiveViewIndex="0">
    <asp:View ID="vwMn" runat="server">
        <rcc:DGroup ID="DGMInfo" runat="server" GroupCaption="Değer Tanımalam" Description="denem">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table width="99%">
                        <tr>
                            <td colspan="2">
                                <table width="100%">
                                    <tr>
                                        <td style="width: 150px">
                                            <rc:RCLabel ID="lblKod" runat="server" UIPOPKey="TemplateCode" />
                                        </td>
                                        <td>
                                            <rce:RCTextEdit ID="txtkod" runat="server" UIPOPKey="TemplateCode" DataField="SABLON_KODU" AutoPostBack="true" />
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style="width: 150px">
                                            <rc:RCLabel ID="lblAd" runat="server" UIPOPKey="TemplateName" />
                                        </td>
                                        <td>
                                            <rce:RCTextEdit ID="TxtAd" runat="server" UIPOPKey="TemplateName" DataField="SABLON_ADI" Style="width: 200px" />
                                        </td>
                                    </tr>
                                </table>
                            </td>
                        </tr>
                        <tr>
                            <td colspan="2">
                                <asp:DataList ID="dlVDef" runat="server" BorderWidth="1px" Width="100%">
                                    <HeaderTemplate>
                                        <table width="100%">
                                            <tr>
                                                <th align="left" style="width: 150px">
                                                    <rc:RCLabel ID="ValName" runat="server" Width="150px" />
                                                </th>
                                                <th align="left" style="width: 150px">
                                                    <rc:RCLabel ID="ValType" runat="server" Width="150px" />
                                                </th>
                                                <th align="left">
                                                    <rc:RCLabel ID="ValLbl" runat="server" Style="width: 99%" />
                                                </th>
                                                <th align="left" style="width: 150px">
                                                    <rc:RCLabel ID="ValNDS" runat="server" Style="width: 150px" />
                                                </th>
                                                <th align="left" style="width: 20px">
                                                    <rc:RCLabel ID="VAddBtn" runat="server" />
                                                </th>
                                                <th align="left" style="width: 20px">
                                                    <rc:RCLabel ID="VExtBtn" runat="server" />
                                                </th>
                                            </tr>
                                    </HeaderTemplate>
                                    <ItemTemplate>
                                        <tr class="DataListItem">
                                            <td style="width: 150px">
                                                <asp:TextBox ID="TxValName" runat="server" Style="width: 99%" Text='<%# ((System.Data.DataRow)Container.DataItem)["VALUE_NAME"] %>' />
                                            </td>
                                            <td style="width: 150px">
                                                <asp:DropDownList ID="CbValType" runat="server" Style="width: 99%" />
                                            </td>
                                            <td>
                                                <asp:TextBox ID="TxVal" runat="server" Width="99%" Text='<%# ((System.Data.DataRow)Container.DataItem)["VALUE"] %>' />
                                            </td>
                                            <td style="width: 150px">
                                                <asp:DropDownList ID="CbNds" runat="server" Style="width: 99%" />
                                            </td>
                                            <td align="center" style="width: 20px">
                                                <asp:ImageButton ID="VBtnAdd" runat="server" ImageUrl="~/NImages/NButtons/add.gif" CausesValidation="true" CommandName="AddRow" CommandArgument='<%# dlVDef.Items.Count + 1 %>' />
                                            </td>
                                            <td align="center" style="width: 20px">
                                                <asp:ImageButton ID="VBtnExt" runat="server" ImageUrl="~/NImages/NButtons/minus_16x16.gif" CommandName="ExtractRow" CommandArgument='<%# dlVDef.Items.Count + 1 %>' />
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
                            <td align="right" colspan="2">
                                <rcc:RCImgButton ID="imgNext" runat="server" ButtonType="Custom" CustomImageURL="~/NImages/NButtons/next_16x16.png" Text="İleri" />
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rcc:DGroup>
    </asp:View>
    <asp:View ID="vwDtl" runat="server">
        <rcc:DGroup ID="dgEDAL" runat="server" Description="denem" GroupCaption="Saha Tablo Eşleştirmeleri" Width="100%">
            <DescriptionCellStyle Width="150px" />
            <InnerPanel>
                <InnerTemplate>
                    <table width="99%">
                        <tr>
                            <td>
                                <uc1:RCTemplateEdalDesigner ID="EdalDesgn" runat="server" />
                            </td>
                        </tr>
                        <tr>
                            <td align="left">
                                <rcc:RCImgButton ID="imgbck" runat="server" ButtonType="Custom" CustomImageURL="~/NIMages/NButtons/back_16x16.png" Text="Geri" />
                            </td>
                        </tr>
                    </table>
                </InnerTemplate>
            </InnerPanel>
        </rcc:DGroup>
    </asp:View>
</asp:MultiView>
