<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Basic.master" ValidateRequest="false" Title="Untitled Page" CodeFile="DaldadexB2BOrder.aspx.cs" Inherits="Customization_Daldadex_DaldadexB2BOrder" %>

<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx"
    TagName="B2BMasterInfo" TagPrefix="pcMasterInfo1" %>

<%@ Register Src="../B2B/B2BSearchResultsGridViewEx.ascx" TagName="GridResults" TagPrefix="searchresults1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx" TagName="ShoppingCart"
    TagPrefix="shopcart1" %>
<%@ Register Src="../../../NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx"
    TagName="B2BPrintPreview" TagPrefix="printpreview1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx" TagName="B2BAfterSave" TagPrefix="b2baftersave1" %>
<%@ Register Src="../B2B/B2BOrderDelType.ascx" TagName="DelType" TagPrefix="deltype1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx" TagName="ItemSrc"
    TagPrefix="itemsrc1" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx" TagName="ItemSearch"
    TagPrefix="itemsearch1" %>

<asp:Content ContentPlaceHolderID="bc" ID="c1" runat="server" >
    <asp:Panel ID="pnlContainer" runat="server" >
        <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="conditional" ChildrenAsTriggers="true">
            <ContentTemplate>
                <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0">
                    <asp:View ID="viewMaster" runat="server">
                        <table>
                            <tr>
                                <td>
                                    <asp:Panel runat="server" ID="pnlMaster" GroupingText="Sipariş Temel Bilgileri">
                                        <pcMasterInfo1:B2BMasterInfo ID="ucConstInfo" runat="server" >
                                            <DesignParameters>
                                                <Dorlevel:MasterInfoParam ShowCustCode="true" ShowOrderDate="true" 
                                                    ShowDelCurAcc="false" ShowDeliveryDate="true" ShowSpecCode1="false" ShowSpecCode2="false" />
                                            </DesignParameters>
                                        </pcMasterInfo1:B2BMasterInfo>
                                        <br />
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td align="right">
                                    <asp:Button runat="server" ID="btnUrunSec" Text="Ürün Seçimi"
                                        OnClick="btnUrunSec_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="viewItems" runat="server">
                        <table>
                            <tr valign="top">
                                <td>
                                    <asp:Panel runat="server" ID="pnlCategory" GroupingText="Ürün Kategorisi">
                                        <table>
                                            <tr>
                                                <td style="text-align: center;">
                                                    <asp:UpdatePanel ID="upFilters" runat="server" UpdateMode="conditional" ChildrenAsTriggers="false">
                                                        <ContentTemplate>
                                                            <asp:Label ID="lblCategory" runat="server" Text="Kategori: "></asp:Label>
                                                            <Dorlevel2:RCComboBox ID="ddlCategory" runat="server" AutoPostBack="true" DataField="TBLFATUEK.ACIK10"
                                                                OnSelectedIndexChanged="ddlCategory_SelectedIndexChanged">
                                                            </Dorlevel2:RCComboBox>
                                                        </ContentTemplate>
                                                    </asp:UpdatePanel>
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                </td>
                                <td>
                                    <asp:Panel runat="server" ID="pnlOrdDel" GroupingText="Siparişin Gönderim Şekli">
                                        <table>
                                            <tr>
                                                <td style="text-align: center;">
                                                    <deltype1:DelType ID="ucDelType" runat="server" />
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                    <asp:Panel runat="server" ID="pnlArama" GroupingText="Ürün Arama">
                                        <table>
                                            <tr id="trSrcSmp" runat="server">
                                                <td>
                                                    <itemsrc1:ItemSrc ID="ucItemSrc" runat="server" SearchWaterMarkText="Ürün Ara...">
                                                        <Params>
                                                            <Dorlevel1:SearchParam DataField="STOK_KODU"></Dorlevel1:SearchParam>
                                                            <Dorlevel1:SearchParam DataField="STOK_ADI"></Dorlevel1:SearchParam>
                                                        </Params>
                                                        <SortParams>
                                                            <Dorlevel1:SortParam DataField="KOD_5"></Dorlevel1:SortParam>
                                                        </SortParams>
                                                    </itemsrc1:ItemSrc>
                                                </td>
                                                <td valign="bottom">
                                                    <asp:LinkButton ID="lbShowSrcDet" runat="server" Text="Detaylı Arama" OnClientClick="javascript:return false;">
                                                    </asp:LinkButton>
                                                    <ajax:CollapsiblePanelExtender ID="collapsiblePnlExtender" runat="server" TargetControlID="pnlSrcDet"
                                                        CollapseControlID="lbShowSrcDet" ExpandControlID="lbShowSrcDet"
                                                        CollapsedText="Detaylı Arama" ExpandedText="Detaylı Aramayı Gizle" CollapsedSize="0"
                                                        Collapsed="true">
                                                    </ajax:CollapsiblePanelExtender>
                                                </td>
                                            </tr>
                                            <tr id="trSrcDet" runat="server">
                                                <td colspan="2">
                                                    <asp:Panel ID="pnlSrcDet" runat="server" GroupingText="Detaylı Arama"
                                                        Height="0px" Style="overflow: hidden;">
                                                        <itemsearch1:ItemSearch ID="ucItemSearchDet" runat="server">
                                                            <Params>
                                                                <Dorlevel1:SearchParam Caption="Ürün kodu:" DataField="STOK_KODU" ShowLookUp="True">
                                                                </Dorlevel1:SearchParam>
                                                                <Dorlevel1:SearchParam Caption="Ürün Adı:" DataField="STOK_ADI">
                                                                </Dorlevel1:SearchParam>
                                                            </Params>
                                                        </itemsearch1:ItemSearch>
                                                    </asp:Panel>
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlSR" runat="server" GroupingText="Arama kriterlerine uyan ürünler">
                                        <asp:Label ID="lblSearchRes" runat="server" Text="<br/>Seçmiş olduğunuz ürün kategorisinde belirttiğiniz kriterlerde ürün bulunmamaktadır"
                                            Visible="false">
                                        </asp:Label>
                                        <searchresults1:GridResults ID="ucGridResults" runat="server" GridPageSize="20" EnableAddItemByQuantity="true">
                                            <Params>
                                                <Dorlevel1:DataParam Caption="Ürün Kodu" DataField="STOK_KODU">
                                                </Dorlevel1:DataParam>
                                                <Dorlevel1:DataParam Caption="Ürün Adı" DataField="STOK_ADI">
                                                </Dorlevel1:DataParam>
                                                <Dorlevel1:NumberDataParam Caption="Fiyat(TL)" DataField="SATIS_FIAT1" Decimal="2" NDSZeroType="Ignore">
                                                </Dorlevel1:NumberDataParam>
                                            </Params>
                                            <AddItemByQuantityParams CostField="SATIS_FIAT1">
                                                <Params>
                                                    <Dorlevel1:DataParam Caption="Ürün Kodu" DataField="STOK_KODU">
                                                    </Dorlevel1:DataParam>
                                                    <Dorlevel1:DataParam Caption="Ürün Adı" DataField="STOK_ADI">
                                                    </Dorlevel1:DataParam>
                                                    <Dorlevel1:NumberDataParam Caption="Fiyat(TL)" DataField="SATIS_FIAT1" Decimal="2" NDSZeroType="Ignore">
                                                    </Dorlevel1:NumberDataParam>
                                                </Params>
                                            </AddItemByQuantityParams>
                                        </searchresults1:GridResults>
                                    </asp:Panel>
                                    <asp:Panel runat="server" ID="pnlCart"
                                        GroupingText="Sepetinize eklenen ürünler">
                                        <shopcart1:ShoppingCart ID="ucShoppingCart" runat="server" EnableQuantity="false"
                                            AddItemAttitude="OnlyOnce" WarnMessage="Eklemeye çalıştığınız ürün sepetinizde zaten var!">
                                        </shopcart1:ShoppingCart>
                                    </asp:Panel>
                                </td>
                            </tr>
                        </table>
                        <asp:Button ID="btnBackMaster" runat="server" Text="Sipariş Temel Bilgileri"
                            OnClick="btnBackMaster_Click" />
                    </asp:View>
                    <asp:View ID="viewSummary" runat="server">
                        <printpreview1:B2BPrintPreview ID="ucPrintPreview" runat="server">
                            <SummaryParams>
                                <Dorlevel:SummaryPageParam ShowDiscount="false">
                                    <Style TableWidth="300px" CaptionWidth="50%" />
                                </Dorlevel:SummaryPageParam>
                            </SummaryParams>
                            <MasterInfoParams>
                                <Dorlevel:MasterInfoParam ReadOnly="true" ShowCustCode="true" ShowOrderDate="true" ShowDeliveryDate="false" />
                            </MasterInfoParams>
                            <ItemListParams>
                                <Dorlevel:ItemListParam AllowPaging="false">
                                    <Params>
                                        <Dorlevel:DataParam DataField="STOK_KODU" Caption="Kod"></Dorlevel:DataParam>
                                        <Dorlevel:DataParam DataField="STOK_ADI" Caption="Mal Adı"></Dorlevel:DataParam>
                                        <Dorlevel:DataParam DataField="STHAR_GCMIK" Caption="Miktar"></Dorlevel:DataParam>
                                        <Dorlevel:DataParam DataField="STHAR_BF" Caption="Fiyat"></Dorlevel:DataParam>
                                        <Dorlevel:DataParam DataField="CALCULATEDAMOUNT" Caption="Tutar"></Dorlevel:DataParam>
                                    </Params>
                                </Dorlevel:ItemListParam>
                            </ItemListParams>
                        </printpreview1:B2BPrintPreview>
                        <asp:Button ID="btnBackMaster2" runat="server" Text="Üst bilgilere geri dön"
                            OnClick="btnBackMaster2_Click" />
                        <asp:Button ID="btnBackCart" runat="server" Text="Sepete geri dön"
                            OnClick="btnBackCart_Click" />
                        <asp:Button ID="btnSave" runat="server" Text="Sipariş bilgilerini sakla"
                            OnClick="btnSave_Click" />
                    </asp:View>
                    <asp:View ID="viewAfterSave" runat="server">
                        <center>
                            <b2baftersave1:B2BAfterSave ID="ucAfterSave" runat="server" />
                            <asp:Button ID="btnNew" runat="server" Text="Yeni sipariş"
                                OnClick="btnNew_Click" />
                        </center>
                    </asp:View>
                </asp:MultiView>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
    <p style="font-size: x-small;">
        <asp:LinkButton ID="clearOrder" runat="server" Text="Siparişi Temizle" 
            CausesValidation="false" onclick="clearOrder_Click" />
    </p>
</asp:Content>
