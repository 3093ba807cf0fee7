<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Core/B2B/B2BMainMaster.master" AutoEventWireup="true"
    CodeFile="AlrizaB2BQuotation.aspx.cs" Inherits="AlrizaB2BQuotation" Title="Untitled Page" %>

<%@ Register Src="~/Customization/Alriza/B2B/AlrizaB2BMenu.ascx" TagName="AlrizaB2BMenu" TagPrefix="uc1" %>
<%@ Register Src="~/Customization/Alriza/B2B/AlrizaB2BMasterEx.ascx" TagName="AlrizaB2BMasterEx" TagPrefix="uc2" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/OrderAdditionalDesc.ascx" TagName="OrderAdditionalDesc" TagPrefix="uc3" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BSimpleItemSearch.ascx" TagName="B2BSimpleItemSearch" TagPrefix="uc4" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx" TagName="ItemSearch" TagPrefix="uc5" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx" TagName="ItemSearchResultsGridView" TagPrefix="uc6" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BEditItemDetail.ascx" TagName="B2BEditItemDetail" TagPrefix="uc7" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BPrintPreview.ascx" TagName="B2BPrintPreview" TagPrefix="uc8" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BPaymentDate.ascx" TagName="B2BPaymentDate" TagPrefix="uc9" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx" TagName="B2BAfterSave" TagPrefix="uc10" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="cc1" %>
<%@ Register Assembly="Infragistics35.WebUI.Misc.v8.3" Namespace="Infragistics.WebUI.Misc" TagPrefix="igmisc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.WebForms.Core.B2B.Common" TagPrefix="b2b" %>


<asp:Content ID="leftContent" ContentPlaceHolderID="lc" runat="Server">
    <div style="width: 220px">
        <fieldset>
            <uc1:AlrizaB2BMenu ID="b2bLeftMenu" runat="server" />
        </fieldset>
    </div>
</asp:Content>
<asp:Content ID="c1" ContentPlaceHolderID="mc" runat="Server">
    <asp:Panel ID="pnlContainer" runat="server">
        <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
            <ContentTemplate>
                <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0">
                    <asp:View ID="viewMaster" runat="server">
                        <table>
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlMaster" runat="server" GroupingText="Teklif Temel Bilgileri">
                                        
                                        <br />
                                        <uc2:AlrizaB2BMasterEx ID="ucConstInfo" runat="server" />
                                        <br />
                                    </asp:Panel>
                                    <asp:Panel ID="pnlAdd" runat="server" GroupingText="Teklif Yardımcı Bilgileri">
                                        <br />
                                        <uc3:OrderAdditionalDesc ID="ucAddDesc" runat="server">
                                            <Params>
                                                <b2b:DataParam DataField="ACIK1" Caption="USTAPROF TCKIMLIK NO" />
                                                <b2b:DataParam DataField="ACIK2" Caption="FARKLI TESLİM ADRES1" />
                                                <b2b:DataParam DataField="ACIK3" Caption="FARKLI TESLİM ADRES2" />
                                                <b2b:DataParam DataField="ACIK14" Caption="IRSALİYE NUMARASI" />
                                            </Params>
                                        </uc3:OrderAdditionalDesc>
                                        <br />
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td align="right">
                                    <asp:Button ID="btnUrunSec" runat="server" Text="Ürün Seçimi" OnClick="btnUrunSec_Click" />
                                </td>
                            </tr>
                        </table>
                    </asp:View>
                    <asp:View ID="viewItems" runat="server">
                        <table width="100%">
                            <tr>
                                <td>
                                    <table width="100%">
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlArama" runat="server" GroupingText="Ürün Arama">
                                                    <table width="100%">
                                                        <tr id="trSrcSmp" runat="server">
                                                            <td style="width: 600px">
                                                                <uc4:B2BSimpleItemSearch ID="ucItemSrc" runat="server" SearchWaterMarkText="Ürün Ara...">
                                                                    <Params>
                                                                        <b2b:SearchParam DataField="STOK_KODU" />
                                                                        <b2b:SearchParam DataField="STOK_ADI" />
                                                                        <b2b:SearchParam DataField="URETICI_KODU" />
                                                                        <b2b:SearchParam DataField="STGRUP_ISIM" />
                                                                        <b2b:SearchParam DataField="KOD1_ISIM" />
                                                                        <b2b:SearchParam DataField="KOD2_ISIM" />
                                                                        <b2b:SearchParam DataField="KOD3_ISIM" />
                                                                        <b2b:SearchParam DataField="KOD4_ISIM" />
                                                                        <b2b:SearchParam DataField="KOD5_ISIM" />
                                                                    </Params>
                                                                    <SortParams>
                                                                        <b2b:SortParam DataField="STOK_ADI" />
                                                                    </SortParams>
                                                                </uc4:B2BSimpleItemSearch>
                                                            </td>
                                                            <td align="left">
                                                                <asp:LinkButton ID="lbShowSrcDet" runat="server" Text="Detaylı Arama" OnClientClick="javascript:return false;" />
                                                                <cc1:CollapsiblePanelExtender ID="collapsiblePnlExtender" runat="server"
                                                                    TargetControlID="pnlSrcDet" CollapseControlID="lbShowSrcDet" ExpandControlID="lbShowSrcDet"
                                                                    CollapsedText="Detaylı Arama" ExpandedText="Detaylı Aramayı Gizle"
                                                                    CollapsedSize="0" Collapsed="true" />
                                                            </td>
                                                        </tr>
                                                        <tr id="trSrcDet" runat="server">
                                                            <td colspan="2" align="center">
                                                                <asp:Panel ID="pnlSrcDet" runat="server" GroupingText="Detaylı Arama" Style="overflow: hidden;" Height="0px">
                                                                    <uc5:ItemSearch ID="ucItemSearchDet" runat="server">
                                                                        <Params>
                                                                            <b2b:SearchParam Caption="Stok Kodu:" DataField="STOK_KODU" ShowLookUp="true" />
                                                                            <b2b:SearchParam Caption="Stok Adı:" DataField="STOK_ADI" ShowLookUp="true" />
                                                                            <b2b:SearchParam Caption="Firma kodu:" DataField="GRUP_KODU" ShowLookUp="true" />
                                                                            <b2b:SearchParam Caption="Üretici Kodu:" DataField="URETICI_KODU" ShowLookUp="true" />
                                                                            <b2b:SearchParam Caption="Ebat:" DataField="KOD_1" ShowLookUp="true" />
                                                                            <b2b:SearchParam Caption="Ürünün Grubu:" DataField="KOD_4" ShowLookUp="true" />
                                                                        </Params>
                                                                        <SortParams>
                                                                            <b2b:SortParam DataField="STOK_ADI" />
                                                                        </SortParams>
                                                                    </uc5:ItemSearch>
                                                                </asp:Panel>
                                                            </td>
                                                        </tr>
                                                        <tr id="trSRGrid" runat="server" visible="false">
                                                            <td colspan="2">
                                                                <igmisc:WebPanel ID="wpSR" runat="server" Width="100%" Height="100%" Expanded="True">
                                                                    <Header Text="Arama Sonuçları" TextAlignment="Left">
                                                                    </Header>
                                                                    <Template>
                                                                        <asp:Label ID="lblSearchRes" runat="server" Visible="false"
                                                                            Text="&lt;br/&gt;Seçmiş olduğunuz ürün kategorisinde belirttiğiniz kriterlerde ürün bulunmamaktadır" />
                                                                        <uc6:ItemSearchResultsGridView ID="ucGridResults" runat="server" GridPageSize="20" EnableAddItemByQuantity="true">
                                                                            <Params>
                                                                                <b2b:DataParam Caption="Ürün Kodu" DataField="STOK_KODU" />
                                                                                <b2b:DataParam Caption="Ürün Adı" DataField="STOK_ADI" />
                                                                                <b2b:DataParam Caption="Üretici Kodu" DataField="URETICI_KODU" />
                                                                                <b2b:NumberDataParam Caption="Miktar" DataField="BAKIYE" Decimal="2" />
                                                                                <b2b:NumberDataParam Caption="Fiyat" DataField="SATIS_FIAT1" Decimal="3" NDSZeroType="None" />
                                                                                <b2b:DataParam Caption="" DataField="OLCU_BR1" />
                                                                            </Params>
                                                                            <AddItemByQuantityParams CostField="SATIS_FIAT1" CostTypeField="OLCU_BR1">
                                                                                <Params>
                                                                                    <b2b:DataParam Caption="Ürün Kodu" DataField="STOK_KODU" />
                                                                                    <b2b:DataParam Caption="Ürün Adı" DataField="STOK_ADI" />
                                                                                    <b2b:NumberDataParam Caption="Fiyat" DataField="SATIS_FIAT1" Decimal="3" NDSZeroType="None" />
                                                                                    <b2b:DataParam Caption="" DataField="OLCU_BR1" />
                                                                                </Params>
                                                                            </AddItemByQuantityParams>
                                                                        </uc6:ItemSearchResultsGridView>
                                                                    </Template>
                                                                </igmisc:WebPanel>
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <asp:Panel ID="pnlCart" runat="server" GroupingText="Sepetinize eklenen ürünler">
                                                    <uc7:B2BEditItemDetail ID="ucEditItems" runat="server">
                                                        <EditItemParams ItemBasedCondition="Hidden" ItemBasedProject="Hidden" ItemBasedWH="Editable"
                                                            ItemBasedDiscount1="Editable" ItemBasedDiscount2="Visible" ItemBasedDiscount3="Visible" />
                                                    </uc7:B2BEditItemDetail>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                </td>
                            </tr>
                        </table>
                        <br />
                        <asp:Button ID="btnBackMaster" runat="server" Text="Teklif Temel Bilgileri" OnClick="btnBackMaster_Click" />
                    </asp:View>
                    <asp:View ID="viewSummary" runat="server">
                        <uc8:B2BPrintPreview ID="ucPrintPreview" runat="server">
                            <SummaryParams ShowDiscount="false" ShowDue="false">
                                <Style TableWidth="300px" CaptionWidth="50%" />
                            </SummaryParams>
                            <MasterInfoParams ReadOnly="true" ShowCustCode="true" ShowOrderDate="true" ShowDeliveryDate="false" />
                            <ItemListParams AllowPaging="false">
                                <Params>
                                    <b2b:DataParam DataField="STOK_KODU" Caption="Kod" />
                                    <b2b:DataParam DataField="STOK_ADI" Caption="Mal Adı" />
                                    <b2b:DataParam DataField="STHAR_GCMIK" Caption="Miktar" />
                                    <b2b:DataParam DataField="STHAR_SATISK" Caption="İsk." />
                                    <b2b:DataParam DataField="STHAR_SATISK2" Caption="İsk. 2" />
                                    <b2b:DataParam DataField="STHAR_BF" Caption="Fiyat" />
                                    <b2b:DataParam DataField="STHAR_NF" Caption="Net Fiyat" />
                                    <b2b:DataParam DataField="CALCULATEDAMOUNT" Caption="Net Tutar" />
                                </Params>
                            </ItemListParams>
                        </uc8:B2BPrintPreview>
                        <br />
                        <uc9:B2BPaymentDate ID="ucPaymentDate" runat="server" />
                        <br />
                        <asp:Button ID="btnBackMaster2" runat="server" Text="Üst bilgilere geri dön" OnClick="btnBackMaster2_Click" />
                        <asp:Button ID="btnBackCart" runat="server" Text="Sepete geri dön" OnClick="btnBackCart_Click" />
                        <asp:Button ID="btnSave" runat="server" Text="Teklif bilgilerini sakla" OnClick="btnSave_Click" />
                    </asp:View>
                    <asp:View ID="viewAfterSave" runat="server">
                        <center>
                            <uc10:B2BAfterSave ID="ucAfterSave" runat="server" />
                            <asp:Button ID="btnNew" runat="server" Text="Yeni Teklif" OnClick="btnNew_Click" />
                        </center>
                    </asp:View>
                </asp:MultiView>
            </ContentTemplate>
        </asp:UpdatePanel>
    </asp:Panel>
    <p style="font-size: x-small;">
        <asp:LinkButton ID="clearOrder" runat="server" Text="Teklifi Temizle" CausesValidation="false" OnClick="clearQuotation_Click" />
    </p>
</asp:Content>
