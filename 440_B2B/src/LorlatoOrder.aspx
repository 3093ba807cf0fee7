<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Basic.master" AutoEventWireup="true" CodeFile="LorlatoOrder.aspx.cs" Inherits="customization_lorlato_b2b_lorlatoorder_aspx" EnableEventValidation="false" %>
<%@ Register Src="~/Customization/Lorlato/B2B/B2BUserMenu.ascx" TagPrefix="uc" TagName="B2BUserMenu" %>
<%@ Register Src="~/Customization/Lorlato/B2B/B2BMasterEx.ascx" TagPrefix="uc" TagName="B2BMasterEx" %>
<%@ Register Src="~/Customization/Lorlato/B2B/LorlatoItemSearchEx.ascx" TagPrefix="uc" TagName="LorlatoItemSearchEx" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGridView.ascx" TagPrefix="uc" TagName="ItemSearchResultsGridView" %>
<%@ Register Src="~/Customization/Lorlato/B2B/LorlatoItemDetailEx.ascx" TagPrefix="uc" TagName="LorlatoItemDetailEx" %>
<%@ Register Src="~/Customization/Lorlato/B2B/LorlatoPrintPreviewEx.ascx" TagPrefix="uc" TagName="LorlatoPrintPreviewEx" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BAfterSave.ascx" TagPrefix="uc" TagName="B2BAfterSave" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.WebForms.Core.B2B.Common" TagPrefix="wf" %>

<asp:Content ID="c1" ContentPlaceHolderID="bc" runat="server">
    <asp:UpdatePanel ID="upMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
        <ContentTemplate>
            <div id="divBG">
                <br />
                <table width="100%">
                    <tr>
                        
                        <td>
                            <uc:B2BUserMenu ID="ucUserMenu" runat="server" />
                            
                        </td>
                    </tr>
                </table>
                <asp:Panel ID="pnlContainer" runat="server" Width="100%" Height="100%">
                    <asp:UpdatePanel ID="upOrdMain" runat="server" UpdateMode="Conditional" ChildrenAsTriggers="true">
                        <ContentTemplate>
                            <asp:MultiView ID="mvMain" runat="server" ActiveViewIndex="0">
                                <asp:View ID="viewMaster" runat="server">
                                    <table>
                                        <tr valign="top">
                                            <td>
                                                <asp:Panel ID="pnlMaster" runat="server" GroupingText="Sipariş temel bilgileri">
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                <uc:B2BMasterEx ID="ucMasterInfoEx" runat="server" />
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>
                                                                <rc:RCImgButton ID="btnSaveMasterToItems" runat="server" ButtonType="Next" Text="Ürün seçimi" OnClick="saveMasterToItemsClick" />
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                </asp:View>
                                <asp:View ID="viewProducts" runat="server">
                                    <table>
                                        <tr valign="top">
                                            <td>
                                                <asp:Panel ID="pnlSearch" runat="server" GroupingText="Ürün arama kriterleri">
                                                    <uc:LorlatoItemSearchEx ID="ucItemSearch" runat="server" />
                                                </asp:Panel>
                                                <asp:Panel ID="pnlSR" runat="server" GroupingText="Arama kriterlerine uyan ürünler">
                                                    <asp:Label ID="lblSearchRes" runat="server" Text="<br/>İstemiş olduğunuz ürün daha önce üretilmediğinden sistemimizde kayıtlı değildir. Lütfen müşteri temsilcinizle iletişime geçiniz."></asp:Label>
                                                    <uc:ItemSearchResultsGridView ID="ucGridSR" runat="server" GridPageSize="20" AddToChartImgToolTip="İlave">
                                                        <Params>
                                                            <wf:DataParam DataField="STOK_KODU" Caption="Stok Kodu" />
                                                            <wf:DataParam DataField="STOK_ADI" Caption="Stok Adı">
                                                                <ValueStyle Font-Bold="true" />
                                                            </wf:DataParam>
                                                            <wf:DataParam DataField="EN" Caption="En(mm)" />
                                                            <wf:DataParam DataField="BOY" Caption="Boy(mm)" />
                                                            <wf:DataParam DataField="GENISLIK" Caption="Bobin Eni(mm)" />
                                                        </Params>
                                                    </uc:ItemSearchResultsGridView>
                                                    
                                                </asp:Panel>
                                            </td>
                                            <td>
                                                <asp:Panel ID="pnlCart" runat="server" GroupingText="Sipariş Detayı" Width="100%" Height="100%">
                                                    <uc:LorlatoItemDetailEx ID="ucItemDetial" runat="server" />
                                                </asp:Panel>
                                            </td>
                                        </tr>
                                    </table>
                                    <rc:RCImgButton ID="backMaster" runat="server" ButtonType="Back" CausesValidation="false" Text="Üst bilgilere geri dön" OnClick="backMasterClick" />
                                </asp:View>
                                <asp:View ID="viewPreview" runat="server">
                                    <table>
                                        <tr valign="top">
                                            <td>
                                                <uc:LorlatoPrintPreviewEx ID="ucPrintPreview" runat="server">
                                                    <SummaryParams ShowGrossTotal="true" ShowTotal="true" ShowDiscount="true" ShowSubTotal="true" ShowVat="true" ShowZeroValues="false" ShowGrossTotalVat="false" ShowDue="true">
                                                        <Style TableWidth="300px" CaptionWidth="50%" />
                                                    </SummaryParams>
                                                    <MasterInfoParams ReadOnly="true" ShowDelCurAcc="true" ShowCustCode="true" ShowOrderDate="false" ShowDeliveryDate="false" />
                                                    <ItemListParams AllowPaging="false">
                                                        <Params>
                                                            <wf:DataParam DataField="STOK_KODU" Caption="Kod" />
                                                            <wf:DataParam DataField="STOK_ADI" Caption="Mal Adı" />
                                                            <wf:DataParam DataField="STHAR_GCMIK" Caption="Miktar" />
                                                            <wf:DataParam DataField="STHAR_SATISK" Caption="İsk%" />
                                                            <wf:DataParam DataField="STHAR_SATISK2" Caption="İsk2%" />
                                                            <wf:DataParam DataField="STHAR_ODEGUN" Caption="Vade" />
                                                            <wf:DataParam DataField="STHAR_BF" Caption="Fiyat" />
                                                            <wf:DataParam DataField="CALCULATEDAMOUNT" Caption="Tutar" />
                                                        </Params>
                                                    </ItemListParams>
                                                </uc:LorlatoPrintPreviewEx>
                                                
                                            </td>
                                        </tr>
                                    </table>
                                    <rc:RCImgButton ID="backMaster2" runat="server" ButtonType="Back" Text="Üst bilgilere geri dön" OnClick="toMasterClick" />
                                    <rc:RCImgButton ID="backItems" runat="server" ButtonType="Back" Text="Sepete geri dön" OnClick="backItemsClick" />
                                    <rc:RCImgButton ID="saveOrder" runat="server" ButtonType="Save" Text="Sipariş bilgilerini sakla" OnClick="saveOrderClick" />
                                </asp:View>
                                <asp:View ID="viewAfterSave" runat="server">
                                    <center>
                                        <uc:B2BAfterSave ID="ucAfterSave" runat="server" />
                                        <rc:RCImgButton ID="newOrder" runat="server" ButtonType="New" Text="Yeni sipariş" OnClick="newOrderClick" />
                                    </center>
                                </asp:View>
                            </asp:MultiView>
                        </ContentTemplate>
                    </asp:UpdatePanel>
                    <asp:Panel ID="pnlClear" runat="server">
                        <p style="font-size: x-small;">
                            <asp:LinkButton ID="clearOrder" runat="server" Text="Siparişi Temizle" CausesValidation="false" OnClick="clearOrder_Click" />
                        </p>
                    </asp:Panel>
                </asp:Panel>
            </div>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
