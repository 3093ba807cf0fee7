<%@ Page
    Title="Solsanex B2B"
    Language="C#"
    AutoEventWireup="true"
    MasterPageFile="~/NMasterPages/Core/B2B/B2BMainMaster.master"
    CodeFile="b2bkuteksorder.aspx.cs"
    Inherits="Customization_SOLSANEX_B2B_b2bkuteksorder" %>

<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BMasterInfo.ascx" TagName="B2BMasterInfo" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx" TagName="OrderAdditionalDescriptions" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BOrderDeliveryCust.ascx" TagName="B2BOrderDeliveryCust" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx" TagName="B2BSimpleItemSearch"
    TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridInput.ascx" TagName="ItemSearchResultsGridInput" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BEditItemDetail.ascx" TagName="B2BEditItemDetail" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx" TagName="B2BPrintPreview" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx" TagName="B2BAfterSave" TagPrefix="uc" %>


<asp:Content ContentPlaceHolderID="LC" runat="Server" ID="lc">
</asp:Content>


<asp:Content ContentPlaceHolderID="MC" runat="Server" ID="mc">
    <asp:UpdatePanel runat="server" ID="UpMain">

        <ContentTemplate>
            <asp:MultiView ID="MVMain" runat="server" ActiveViewIndex="0">

                <asp:View ID="VUst" runat="server">
                    <table>
                        <tr>
                            <td>
                                <asp:Panel ID="PNLUst" GroupingText="Sipariş Üst Bilgiler" runat="server">
                                    <uc:B2BMasterInfo runat="server" ID="SIPUst">
                                        <DesignParameters ShowDelCurAcc="True" ShowCustCode="True" ShowOrderDate="True" ShowDeliveryDate="True" />
                                    </uc:B2BMasterInfo>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Panel ID="PNLEk" GroupingText="Ek Bilgiler" runat="server">
                                    <uc:OrderAdditionalDescriptions ID="AddInfo" runat="server">
                                        <Params>
                                            <uc:DataParam Caption="Genel Müdür" DataField="ACIK6" />
                                            <uc:DataParam Caption="Bölge Yöneticisi" DataField="ACIK7" />
                                            <uc:DataParam Caption="Depo" DataField="ACIK8" />
                                            <uc:DataParam Caption="Eczane" DataField="ACIK9" />
                                            <uc:DataParam Caption="Açıklama" DataField="ACIK10" />
                                        </Params>
                                    </uc:OrderAdditionalDescriptions>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            
                            <td>
                                <asp:Button runat="server" ID="BTNSearch" Text="Ürün Seçimi" />
                                <asp:Button runat="server" ID="BTNDelivery" Text="Teslim Bilgileri" />
                            </td>
                        </tr>
                    </table>
                </asp:View>

                <asp:View ID="VTeslim" runat="server">
                    <asp:Panel ID="PNLTeslim" GroupingText="Teslimat Bilgileri" runat="server">
                        <uc:B2BOrderDeliveryCust runat="server" ID="ucDelivery" />
                    </asp:Panel>
                </asp:View>
                
                <asp:View ID="VSearch" runat="server">
                    <asp:Panel ID="PNLSimple" GroupingText="Arama" runat="server">
                        <uc:B2BSimpleItemSearch runat="server" SearchWaterMarkText="Ürün Ara..." ID="SMPLSearch">
                            <Params>
                                <uc:SearchParam DataField="STOK_KODU" />
                                <uc:SearchParam DataField="STOK_ADI" />
                            </Params>
                            <SortParams>
                                <uc:SortParam DataField="STOK_ADI" SortType="ASC" />
                            </SortParams>
                        </uc:B2BSimpleItemSearch>
                        <asp:LinkButton ID="Sifirla" runat="server" Text=">>Tüm ürünler.."></asp:LinkButton>
                    </asp:Panel>
                    <table width="100%">
                        <tr>
                            <td valign="top" width="50%">
                                
                                
                                <asp:Panel ID="PNLResult" GroupingText="Arama Sonuçları" runat="server">
                                    <uc:ItemSearchResultsGridInput runat="server" GridPageSize="10" ID="GRIDResult" EnableGiftDiscount="true">
                                        <Params>
                                            <uc:DataParam DataField="STOK_KODU" Caption="Stok Kodu" />
                                            <uc:DataParam DataField="STOK_ADI" Caption="Stok Adı" />
                                            <uc:NumberDataParam DataField="SATIS_FIAT1" Caption="Satış Fiyat1" Decimal="2" />
                                        </Params>
                                    </uc:ItemSearchResultsGridInput>
                                </asp:Panel>
                                
                            </td>
                            <td width="50%" valign="top">
                                <asp:Panel ID="PNLKalemDetay" GroupingText="Ürün sepeti" runat="server">
                                    <uc:B2BEditItemDetail runat="server" QuantityDecimal="0" ID="KLMDetay">
                                        <EditItemParams ItemBasedCondition="ShowAndEdit" ItemBasedDiscount1="ShowAndEdit" ItemGiftDisc="ShowAndEdit" />
                                    </uc:B2BEditItemDetail>
                                </asp:Panel>
                                <br />
                                <asp:LinkButton ID="SIPClean" runat="server" Text="Sipariş Temizle"></asp:LinkButton>
                                <asp:LinkButton ID="UstDon" runat="server" Text="Üst Bilgilere Dön"></asp:LinkButton>
                            </td>
                        </tr>
                    </table>
                </asp:View>
                <asp:View ID="VPreview" runat="server">
                    <table>
                        <tr>
                            <td>
                                <asp:Panel ID="PNLPreview" runat="server">
                                    <uc:B2BPrintPreview runat="server" ID="Preview">
                                        <MasterInfoParams ReadOnly="True" ShowCustCode="True" ShowOrderDate="True" ShowDeliveryDate="True" />
                                        <ItemListParams>
                                            <Params>
                                                <uc:DataParam DataField="STOK_KODU" Caption="ÜRÜN KODU" />
                                                <uc:DataParam DataField="STOK_ADI" Caption="ÜRÜN ADI" />
                                                <uc:DataParam DataField="STHAR_GCMIK" Caption="MİKTAR" />
                                                <uc:DataParam DataField="STHAR_NF" Caption="NET FİYAT" />
                                                <uc:DataParam DataField="STHAR_BF" Caption="BRÜT FİYAT" />
                                                <uc:DataParam DataField="STHAR_KDV" Caption="KDV ORANI" />
                                                <uc:DataParam DataField="STHAR_SATISK" Caption="İSKONTO" />
                                                <uc:DataParam DataField="STHAR_MALFISK" Caption="MAL FAZLASI İSKONTOSU" />
                                            </Params>
                                        </ItemListParams>
                                        <SummaryParams />
                                    </uc:B2BPrintPreview>
                                </asp:Panel>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Button runat="server" ID="BTNSave" Text="Siparişi Kaydet" />
                            </td>
                            <td>
                                <asp:Button runat="server" ID="SepetDon" Text="Sepete Geri Dön" />
                            </td>
                        </tr>
                        <tr align="left">
                            <td align="left">
                                <asp:Label runat="server" ID="Tamamla" Font-Underline="true" ForeColor="Red" Text="Siparişi Kaydetten sonra sipariş sisteme düşmüş olup mailler gönderilecektir."></asp:Label>
                            </td>
                        </tr>
                    </table>
                </asp:View>
                <asp:View ID="VInfo" runat="server">
                    <table>
                        <tr>
                            <td>
                                <uc:B2BAfterSave runat="server" ID="AINFO" Message="" />
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <asp:Button runat="server" ID="BTNNew" Text="Yeni Sipariş" />
                            </td>
                            <td>
                                
                            </td>
                        </tr>
                    </table>
                </asp:View>
                
            </asp:MultiView>
            
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
