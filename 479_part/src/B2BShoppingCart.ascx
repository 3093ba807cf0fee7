<%@ Control Language="C#" AutoEventWireup="true" CodeFile="B2BShoppingCart.ascx.cs" Inherits="NUserControls_NPTemelSet_B2B_Order_B2BShoppingCart" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Editors" TagPrefix="rce" %>
<asp:UpdatePanel ID="upShoppingCart" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table style="width: 100%" cellpadding="0" cellspacing="0">
            <tr>
                <td>
                    <asp:Panel ID="pnlTop" runat="server">
                    </asp:Panel>
                </td>
            </tr>
            <tr>
                <td>
                    <asp:DataList ID="dlCart" runat="server" BorderStyle="None" BorderWidth="1px"
                        Width="100%" OnItemDataBound="dlCart_ItemDataBound">
                        <ItemStyle BorderWidth="0px" Font-Size="X-Small" Wrap="False" />
                        <HeaderStyle Font-Bold="True" ForeColor="WhiteSmoke" />
                        <HeaderTemplate>
                            <table style="width: 100%" cellpadding="0" cellspacing="0">
                                <tr>
                                    <th align="left" style="width: 20px">
                                        <asp:CheckBox ID="cbSelectAll" runat="server" />
                                    </th>
                                    <th align="left" style="width: 150px">
                                        <asp:Label ID="lblItemCodeCap" runat="server" Text="Stok Kodu"></asp:Label>
                                    </th>
                                    <th align="left">
                                        <asp:Label ID="lblItemNameCap" runat="server" Text="Stok Adı"></asp:Label>
                                    </th>
                                    <th style="width: 50px" align="left">
                                        <asp:Label ID="lblAmountCap" runat="server" Text="Miktar"></asp:Label>
                                    </th>
                                    <th style="width: 20px">
                                    </th>
                                </tr>
                            </table>
                        </HeaderTemplate>
                        <SeparatorTemplate>
                        </SeparatorTemplate>
                        <ItemTemplate>
                            <table style="width: 100%" cellpadding="0" cellspacing="0">
                                <tr>
                                    <td style="width: 20px">
                                        <asp:CheckBox ID="cb_I" runat="server" />
                                        <asp:HiddenField ID="hdnIncKeyNo" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["SIRA"] %>' />
                                    </td>
                                    <td style="width: 150px;">
                                        <rc:RCDBLabel ID="lblItemCode" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["STOK_KODU"] %>'></rc:RCDBLabel>
                                    </td>
                                    <td>
                                        <rc:RCDBLabel ID="lblItemName" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["STOK_ADI"] %>'></rc:RCDBLabel>
                                    </td>
                                    <td style="width: 50px">
                                        <rce:RCNumericEdit ID="txtAmount" runat="server" DataMode="Double" Decimal="2" Width="40px"
                                            Text='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK"] %>'
                                            Enabled='<%# IsVisible && EnableQuantity %>'
                                            AutoPostBack='<%# EnableQuantityPB %>'
                                            OnValueChange="txtItemQuantity_ValueChange">
                                        </rce:RCNumericEdit>
                                    </td>
                                    <td style="width: 20px">
                                        <asp:ImageButton ID="imgBtnDelete" runat="server" CommandName="DeleteItem"
                                            Text="Sepetten Çıkar" ImageUrl="~/NImages/NButtons/delete.png" ToolTip="Sepetten Çıkar"
                                            Visible='<%# IsVisible %>'
                                            CommandArgument='<%# ((System.Data.DataRowView)Container.DataItem)["SIRA"] %>'
                                            OnClick="imgBtnDelete_Click" />
                                    </td>
                                </tr>
                            </table>
                        </ItemTemplate>
                        <FooterTemplate>
                            <table style="width: 100%" cellpadding="0" cellspacing="0">
                                <tr>
                                    <td align="right">
                                        <rc:RCImgButton ID="btnSave" runat="server" ButtonType="Save" Text="Miktarları Kaydet"
                                            Visible='<%# IsVisible %>' OnClick="btnSaveItems_Click">
                                        </rc:RCImgButton>
                                        <rc:RCImgButton ID="btnDeleteSelItems" runat="server" ButtonType="Delete" Text="Seçilen Kalemleri Sil"
                                            Visible='<%# IsVisible %>' OnClick="btnDeleteSelItems_Click">
                                        </rc:RCImgButton>
                                        <rc:RCImgButton ID="btnPrepareOrder" runat="server" ButtonType="Ok" Text="Sipariş Oluştur"
                                            Visible='<%# IsVisible %>' OnClick="btnPrepareOrder_Click">
                                        </rc:RCImgButton>
                                    </td>
                                </tr>
                            </table>
                        </FooterTemplate>
                    </asp:DataList>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
