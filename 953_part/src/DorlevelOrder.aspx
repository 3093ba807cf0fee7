<%@ Page MasterPageFile="~/NMasterPages/Core/B2B/B2BMainMaster.master" Language="C#" AutoEventWireup="true"
        EnableEventValidation="true" CodeFile="DorlevelOrder.aspx.cs" Inherits="DorlevelOrderPage"%>
<asp:Content ID="mc" ContentPlaceHolderID="mc" runat="server">
        <script type="text/javascript">
        function ShowWarning() {
            div = document.getElementById('divWarning');
            if (!div) return;            
            
            div.className = 'warningDiv';
            var msg = "Dikkat: Parametre ayarlarında \"Güvenli Bağlantı\"	  (https) seçili değil. \"Güvenli Bağlantı\" 	 seçili olmadan Akbank kart ödemeden ödeme alınamaz.";
            var msgEn = "Attention: Secure connection (https) not enabled in Parameter configuration menu. Bank card payments can not be proceed without a secure connection.";
            div.innerHTML = "<div style='float:right;cursor:pointer' onCLick='DestroyWarning()'><img src='NImages/B2B/btn_close.gif'/></div><div style='clear:both'></div><div style='width:100%'><div style='color:white'>" + (Current_Lang == 'TR' ? msg : msgEn) + "</div></div>";
        }

        function DestroyWarning() {
            div = document.getElementById('divWarning');
            if (!div) return;            
            
            div.innerHTML = '';
            div.className = '';
        }
        </script>
    <asp:Panel ID="pnlContainer" Width ="100%" Height="100%"  runat="server" >
        <asp:UpdatePanel ID="upMain" UpdateMode="Conditional" ChildrenAsTriggers="true" runat="server">
            <ContentTemplate>
                <asp:MultiView ID="mv" runat="server" ActiveViewIndex="0" >
                    <asp:View ID="viewMaster" runat="server" >
                        <table width="">
                            <tr valign="top">
                                <td>
                                    <asp:Panel ID="pnlMaster" GroupingText="Sipariş Üst Bilgileri" runat="server">
                                        <br />
                                        <B2B:MasterInfo ID="ucConstInfo" runat="server" />
                                        <br />
                                    </asp:Panel>
                                    <asp:Panel ID="pnlAdd" GroupingText="Sipariş Yardımcı Bilgileri" runat="server">
                                        <br />
                                        <B2B:OrderAdditionalDesc ID="ucAddDesc" runat="server">
                                            <Params>
                                                <B2B:DataParam DataField="ACIK5" Caption="Sipariş Veren" />
                                                <B2B:DataParam DataField="ACIK6" Caption="E-Posta Adresi" />
                                                <B2B:OptionalDataParam DataField="ACIK1" Caption="Ürün Kategorisi">
                                                    <Options>
                                                        <B2B:OptionItem Value="NETLITE" Text="NETLITE" />
                                                        <B2B:OptionItem Value="ENTEGREW3" Text="ENTEGRE.NET" />
                                                        <B2B:OptionItem Value="FUSIONST" Text="REDCODE STANDARD" />
                                                        <B2B:OptionItem Value="FUSION" Text="REDCODE ENTERPRISE" />
                                                        <B2B:OptionItem Value="VERSION" Text="VERSION" />
                                                    </Options>
                                                </B2B:OptionalDataParam>
                                                <B2B:OptionalDataParam DataField="ACIK2" Caption="Yetkili Satıcı Kodu">
                                                    <ValueStyle Width="100%" />
                                                </B2B:OptionalDataParam >
                                                <B2B:OptionalDataParam DataField="ACIK3" Caption="Rakip Firma" />
                                                <B2B:OptionalDataParam DataField="ACIK16" Caption="Kredi kartı ile ödeme">
                                                    <Options>
                                                        <B2B:OptionItem Value="HAYIR" Text="Hayır" />
                                                        <B2B:OptionItem Value="GARANTI" Text="Garanti" />
                                                        <B2B:OptionItem Value="YKB" Text="Yapı Kredi" />
                                                    </Options>
                                                </B2B:OptionalDataParam>
                                                <B2B:DataParam DataField="ACIK8" Caption="Not" />
                                            </Params>
                                        </B2B:OrderAdditionalDesc>
                                        <br />
                                    </asp:Panel>
                                </td>
                                <td>
                                    <asp:Panel ID="pnlRisk" GroupingText="Risk Durumu" Visible="false" runat="server">
                                        <br />
                                        <cc1:B2BRiskInfo ID="ucRiskInfo" runat="server" />
                                        <br />
                                    </asp:Panel>
                                </td>
                            </tr>
                        </table>
                        <asp:Button ID="btnSaveMaster" 
                            Text="Teslim Bilgileri" runat="server" onclick="btnSaveMaster_Click" 
                            CausesValidation="true" ValidationGroup="InvMasterVal" />
                        <asp:Button ID="btnSaveMasterToItems" Text="Ürün Seçimi" 
                                    runat="server" onclick="btnSaveMasterToItems_Click" 
                                    CausesValidation="true" ValidationGroup="InvMasterVal" />
                    </asp:View>
                    <asp:View ID="viewDelivery" runat="server" >
                        <cc1:B2BOrderDeliveryCust ID="ucDelCust" 
                            OnAfterOpportunitySelect="ucDelCust_AfterOpportunitySelect" runat="server" />
                    </asp:View>
                    <asp:View ID="viewList" runat="server">
                        <table width="100%">
                            <tr>
                                <td>
                                    <asp:Panel ID="pnlarama" DefaultButton="btnFind" GroupingText="Ürün adına göre arama yapabilirsiniz" runat="server">
                                        <table cellspacing="5" cellpadding="2" style="width: 100%">
                                            <tr>
                                                <td>
                                                    &nbsp;
                                                    <asp:Label ID="lblSrc" runat="server"></asp:Label>
                                                    &nbsp;
                                                    <asp:TextBox ID="txtFind" runat="server"></asp:TextBox>
                                                    <cc2:TextBoxWatermarkExtender ID="wmFind" runat="server"
                                                        TargetControlID="txtFind" WatermarkText="Ürün ara..." WatermarkCssClass="searchWaterMark">
                                                    </cc2:TextBoxWatermarkExtender>
                                                </td>
                                                <td>
                                                    <asp:ImageButton ID="btnFind" ImageUrl="~/NImages/NButtons/search_24x24.png"
                                                        runat="server" OnClick="btnFind_Click" />
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                    <br />
                                    <asp:Panel ID="pnlSrView" GroupingText="Ürün listesinin görünümünü değiştirebilirsiniz" runat="server">
                                        <table cellspacing="2" cellpadding="2">
                                            <tr>
                                                <td>
                                                    <asp:Image ID="listimage" runat="server" ImageUrl="~/NImages/B2B/btn_list.png" />
                                                </td>
                                                <td>
                                                    <asp:LinkButton ID="btnShowGrid" runat="server" OnClick="btnShowGrid_Click">Sonuç listesini "grid" olarak                                                          göster </asp:LinkButton>
                                                    &nbsp;
                                                    <asp:Image ID="Image1" runat="server" ImageUrl="~/NImages/B2B/btn_thumbnail.png" />
                                                </td>
                                                <td>
                                                    <asp:LinkButton ID="btnShowCytara" runat="server" OnClick="btnShowCytara_Click">Sonuç listesini "resimlerle" göster                                                    </asp:LinkButton>
                                                </td>
                                            </tr>
                                        </table>
                                    </asp:Panel>
                                </td>
                                <td align="left" valign="top">
                                    <asp:Panel ID="pnlCamp" 
                                        GroupingText="Kampanya seçimi" runat="server" Height="100%">
                                        <cc1:B2BOrderCampaign ID="ucCamp" runat="server" />
                                    </asp:Panel>
                                </td>
                            </tr>
                            <tr>
                                <td valign="top" style="width: 50%">
                                    <asp:Panel ID="pnlSR" GroupingText="Arama kriterlerine uyan ürünler"
                                        runat="server">
                                        <asp:MultiView ID="mvsr" runat="server" ActiveViewIndex="1">
                                            <asp:View ID="viewCytara" runat="server">
                                                <B2B:ItemSearchResultCytara ID="ucCytaraSearchResults" runat="server" ShowImage="true"
                                                    CytaraPageSize="20" ColumnCount="2" TableWidth="300px" ImageSize="Size75">
                                                    <Params>
                                                        <B2B:DataParam DataField="STOK_KODU" Caption="Ürün Kodu" >
                                                            <ValueStyle Font-Size="80%" />
                                                        </B2B:DataParam>
                                                        <B2B:DataParam DataField="STOK_ADI" Caption="Ürün Adı">
                                                            <ValueStyle Font-Bold="true" />
                                                        </B2B:DataParam>
                                                        <B2B:NumberDataParam DataField="SATIS_FIAT1" Caption="Satış Fiyatı" Decimal="0">
                                                            <ValueStyle HorizontalAlign="Center" />
                                                        </B2B:NumberDataParam>
                                                        <B2B:DataParam DataField="OLCU_BR1" Caption="Birim">
                                                            <ValueStyle Font-Size="80%" />
                                                        </B2B:DataParam>
                                                    </Params>
                                                </B2B:ItemSearchResultCytara>
                                            </asp:View>
                                            <asp:View ID="viewGrid" runat="server">
                                                <B2B:ItemSearchResultGridView ID="srGrid" GridPageSize="20" runat="server">
                                                    <Params>
                                                        <B2B:DataParam DataField="STOK_KODU" Caption="Ürün Kodu" />
                                                        <B2B:DataParam DataField="STOK_ADI" Caption="Ürün Adı" />
                                                        <B2B:NumberDataParam DataField="SATIS_FIAT1" Caption="Satış Fiyatı" Decimal="0" />
                                                        <B2B:DataParam DataField="OLCU_BR1" Caption="Birim" />
                                                    </Params>
                                                </B2B:ItemSearchResultGridView>
                                            </asp:View>
                                        </asp:MultiView>
                                    </asp:Panel>
                                </td>
                                <td valign="top">
                                    <asp:Panel ID="pnlCart" Width="100%" Height="100%" 
                                        GroupingText="Sepetinize eklenen ürünler" runat="server">
                                        <neco:B2BShoppingCart ID="ucShoppingCart" runat="server" />
                                    </asp:Panel>
                                </td>
                            </tr>
                        </table>
                        <asp:Button ID="backMaster" 
                            Text="Üst bilgilere geri dön" runat="server" onclick="backMasterClick" />
                    </asp:View>
                    <asp:View ID="viewSummary" runat="server">
                        <B2B:CustomerInfo ID="CustInfo" runat="server" ColumnCount="4" ShowRisk="false"
                            ReadOnly="true">
                            <Params>
                                <B2B:DataParam DataField="CARI_KOD" Caption="Cari Kod" />
                                <B2B:DataParam DataField="CARI_ISIM" Caption="Cari İsim" />
                                <B2B:DataParam DataField="CARI_IL" Caption="Cari İl" />
                                <B2B:DataParam DataField="CARI_ILCE" Caption="Cari İlçe" />
                                <B2B:DataParam DataField="CARI_TEL" Caption="Telefon" />
                                <B2B:DataParam DataField="VERGI_NUMARASI" Caption="Vergi No" />
                                <B2B:DataParam DataField="CM" Caption="Cari Muhasebe" />
                            </Params>
                        </B2B:CustomerInfo>
                        <cc1:B2BPrintPreview ID="ucPrintPreview" runat="server">
                            <SummaryParams>
                                <B2B:SummaryPageParam>
                                    <Style TableWidth="300px" CaptionWidth="50%" />
                                </B2B:SummaryPageParam>
                            </SummaryParams>
                            <MasterInfoParams>
                                <B2B:MasterInfoParam ReadOnly="true" ShowCustCode="true" ShowOrderDate="true" ShowDeliveryDate="true"
                                    />
                            </MasterInfoParams>
                            <ItemListParams AllowPaging="false">
                                <Params>
                                    <B2B:DataParam DataField="STOK_KODU" Caption="Kod" />
                                    <B2B:DataParam DataField="STOK_ADI" Caption="Mal Adı" />
                                    <B2B:DataParam DataField="STHAR_GCMIK" Caption="Miktar" />
                                    <B2B:DataParam DataField="STHAR_SATISK" Caption="İsk%" />
                                    <B2B:DataParam DataField="STHAR_ODEGUN" Caption="Vade" />
                                    <B2B:DataParam DataField="STHAR_BF" Caption="Fiyat" />
                                    <B2B:DataParam DataField="CALCULATEDAMOUNT" Caption="Tutar" />
                                </Params>
                            </ItemListParams>
                        </cc1:B2BPrintPreview>
                        <asp:Button ID="backMaster2" 
                            Text="Üst bilgilere geri dön" runat="server" onclick="toMasterClick" />
                        <asp:Button ID="backItems" 
                            Text="Sepete geri dön" runat="server" onclick="backItemsClick" />
                        <asp:Button ID="saveOrder" 
                                    Text="Sipariş bilgilerini sakla" runat="server" onclick="saveOrderClick" />
                    </asp:View>
                    <asp:View ID="viewAfterSave" runat="server">
                        <center>
                            <cc1:B2BAfterSave ID="ucAfterSave" runat="server" />
                            <asp:Button ID="newOrder" Text="Yeni sipariş" runat="server"
                                OnClick="newOrderClick" />
                        </center>
                    </asp:View>
                </asp:MultiView>
            </ContentTemplate>
        </asp:UpdatePanel>
        <p style="font-size: x-small;">
            <asp:LinkButton ID="clearOrder" 
                Text="Siparişi Temizle" runat="server" onclick="clearOrder_Click" 
                CausesValidation="False" />
        </p>
    </asp:Panel>
</asp:Content>
