<%@ Page Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true"
    CodeFile="QuatazaOrderEmail.aspx.cs" Inherits="QuatazaOrderEmail" Title="Untitled Page" %>

<asp:Content ID="Content3" ContentPlaceHolderID="hch" runat="Server">

    <style type="text/css">
        body
        {
            background-image: none !important;
            background-color: #fff !important;
        }
    </style>

</asp:Content>
<asp:Content ID="Content2" ContentPlaceHolderID="hcc" runat="Server">
    <form id="formH" runat="server" style="margin: 0;">
    <RC:RCDataSource ID="mainDS" runat="server">
    </RC:RCDataSource>

    <asp:Panel ID="pnlItem" runat="server" ScrollBars="Auto" width="70%" height="70%">
    <table class="STable" style="background-image: none; border:1px solid #000;">
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="lblDocNumber" runat="server">SAS numarası</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblDocNumber" runat="server" DataField="FATIRS_NO" UIPOPKey="DocumentNumber"
                        DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="lblDate" runat="server">Sipariş Tarihi</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblDate" runat="server" DataField="TARIH" UIPOPKey="Date" DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel4" runat="server">Sevk Tarihi</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblDelDate" runat="server" DataField="SIPARIS_TEST" UIPOPKey="Date"
                        DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35">
                    <RC:RCLabel ID="lblCustId" runat="server">Sipariş veren</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblCustId" runat="server" DataField="CARI_KODU" UIPOPKey="CustomerId"
                        DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="lblDelCust" runat="server">Teslim Alan</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblDelCust" runat="server" DataField="CARI_KOD2" DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel1" runat="server">Sevkiyat Koşulu</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblSevKos" runat="server" DataField="ACIKLAMA" DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="lblConOrd" runat="server">İş Devamı</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblConOrd" runat="server" DataField="KOD1" DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel8" runat="server">Tam Teslimat</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblTamTes" runat="server" DataField="KOD2" DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel2" runat="server">Mantolama Siparişi</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblManSip" runat="server" DataSourceID="mainDS" DataField="TBLFATUEK.ACIK1"></RC:RCDBLabel>
                </td>
            </tr>
             <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="lblDesc8" runat="server">Rezerve Sipariş</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblRezSip" runat="server" DataField="TBLFATUEK.ACIK2" DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel9" runat="server">Sipariş Notu</RC:RCLabel>
                </td>
                <td>
                    <RC:RCDBLabel ID="dblblSipNot" runat="server" DataField="TBLFATUEK.ACIK4" DataSourceID="mainDS"></RC:RCDBLabel>
                </td>
            </tr>
        </table>
        <asp:DataList ID="dlItems" runat="server" BorderStyle="None" BorderWidth="1px" 
            onitemdatabound="dlItems_ItemDataBound">

            <HeaderTemplate>
                <!--Col0-->
                <!--Col1-->
                <!--Col2-->
                <!--Col3-->
                <!--Col4-->
                <!--Col5-->
                <!--Col6-->
                <!--Col7-->
                <!--Col8-->
                <!--Col9-->
                <!--Col10-->
                <!--Col11-->
                <!--Col12-->
                <!--Col13-->
                <!--Col14-->
                <!--Col15-->
                <!--Col16-->
                <!--Col17-->
                <!--Col18-->
                <!--Col19-->
                <!--Col20-->
                <!--Col21-->
                <!--Col22-->
                <!--Col23-->
                <!--Col24-->
                <!--Col25-->
                <!--Col26-->
                <!--Col27-->
                <!--Col28-->
                <!--Col29-->
                <!--Col30-->
                <!--Col31-->
                <!--Col32-->
                <!--Col33-->
                <!--Col34-->
                <table class="STable" style="background-image: none">
            </HeaderTemplate>
            <SeparatorTemplate>
                        </SeparatorTemplate>
            <ItemTemplate>
                            <tr style="height: 10px; text-align:center;">
                                <td>
                                    <asp:HiddenField ID="hdnEkAlan" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["EKALAN"] %>' />
                                    <asp:HiddenField ID="hdnEkAlan1" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["EKALAN1"] %>' />
                                    <asp:HiddenField ID="hdnEksIsk" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK2"] %>' />
                                    <asp:HiddenField ID="hdnOdeGun" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_ODEGUN"] %>' />
                                    <asp:HiddenField ID="hdnOdeTar" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["VADE_TARIHI"] %>' />
                                    <asp:HiddenField ID="hdnBf" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_BF"] %>' />
                                    <asp:HiddenField ID="hdnNf" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_NF"] %>' />
                                    <RC:RCDBLabel ID="lblItemNo" runat="server" Text=""></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblItemCode" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["STOK_KODU"] %>'></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblItemName" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["STOK_ADI"] %>'></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblMik" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="RCDBLabel4" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd63" runat="server" Decimal='<%# NDSDecimal %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd64" runat="server" Decimal='<%# NDSDecimal %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd66" runat="server" Decimal='<%# NDSDecimal %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="RCDBNumberLabel2" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STRA_SATISK3"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblSabVad" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd67" runat="server"></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblOdeTar" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblZd6A" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblEkVal" runat="server"></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblRenDev" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblParNo" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblUreTar" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblAcik" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="RCDBNumberLabel1" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK2"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblBf" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblNf" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblNt" runat="server"></RC:RCDBLabel>
                                </td>
                            </tr>
                        </ItemTemplate>
            <AlternatingItemTemplate>
                            <tr style="height: 10px; background-color: #FEF9BF; text-align:center;">
                                <td>
                                    <asp:HiddenField ID="hdnEkAlan" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["EKALAN"] %>' />
                                    <asp:HiddenField ID="hdnEkAlan1" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["EKALAN1"] %>' />
                                    <asp:HiddenField ID="hdnEksIsk" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK2"] %>' />
                                    <asp:HiddenField ID="hdnOdeGun" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_ODEGUN"] %>' />
                                    <asp:HiddenField ID="hdnOdeTar" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["VADE_TARIHI"] %>' />
                                    <asp:HiddenField ID="hdnBf" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_BF"] %>' />
                                    <asp:HiddenField ID="hdnNf" runat="server" Value='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_NF"] %>' />
                                    <RC:RCDBLabel ID="lblItemNo" runat="server" Text=""></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblItemCode" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["STOK_KODU"] %>'></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblItemName" runat="server" Text='<%# ((System.Data.DataRowView)Container.DataItem)["STOK_ADI"] %>'></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblMik" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="RCDBLabel4" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_SATISK"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd63" runat="server" Decimal='<%# NDSDecimal %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd64" runat="server" Decimal='<%# NDSDecimal %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd66" runat="server" Decimal='<%# NDSDecimal %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="RCDBNumberLabel2" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STRA_SATISK3"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblSabVad" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblZd67" runat="server"></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblOdeTar" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblZd6A" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="lblEkVal" runat="server"></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblRenDev" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblParNo" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblUreTar" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblAcik" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBNumberLabel ID="RCDBNumberLabel1" runat="server" Decimal='<%# NDSDecimal %>'
                                        NumberText='<%# ((System.Data.DataRowView)Container.DataItem)["STHAR_GCMIK2"] %>'></RC:RCDBNumberLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblBf" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblNf" runat="server"></RC:RCDBLabel>
                                </td>
                                <td>
                                    <RC:RCDBLabel ID="lblNt" runat="server"></RC:RCDBLabel>
                                </td>
                            </tr>
                        </AlternatingItemTemplate>
            <FooterTemplate>
                            </table>
                        </FooterTemplate>
        </asp:DataList>
    
    <table class="STable" style="background-image: none; border:1px solid #000;">
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="rclblGrossTotal" runat="server">Brüt Toplam</RC:RCLabel>
                </td>
                <td align="right">
                    <RC:RCDBNumberLabel ID="rcdblblGrossTotal" runat="server"></RC:RCDBNumberLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel3" runat="server">Satır İsk. Toplamı</RC:RCLabel>
                </td>
                <td align="right">
                    <RC:RCDBNumberLabel ID="rcdblblPartDis" runat="server"></RC:RCDBNumberLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel5" runat="server">Ara Toplam </RC:RCLabel>
                </td>
                <td align="right">
                    <RC:RCDBNumberLabel ID="rcdblblSubTotal" runat="server"></RC:RCDBNumberLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel6" runat="server">Toplam K.D.V </RC:RCLabel>
                </td>
                <td align="right">
                    <RC:RCDBNumberLabel ID="rcdblblTotVAT" runat="server"></RC:RCDBNumberLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel11" runat="server">Nakliye Maliyeti</RC:RCLabel>
                </td>
                <td align="right">
                    <RC:RCDBNumberLabel ID="rcdblblNakMal" runat="server"></RC:RCDBNumberLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel7" runat="server">Genel Toplam</RC:RCLabel>
                </td>
                <td align="right">
                    <RC:RCDBNumberLabel ID="rcdblblTotal" runat="server"></RC:RCDBNumberLabel>
                </td>
            </tr>
            <tr>
                <td style="background-color: #FCEE35;">
                    <RC:RCLabel ID="RCLabel12" runat="server">Toplam Ağırlık (KG)</RC:RCLabel>
                </td>
                <td align="right">
                    <RC:RCDBNumberLabel ID="rcdblblTopAgi" runat="server"></RC:RCDBNumberLabel>
                </td>
            </tr>
            
        </table>
    </asp:Panel>
    </form>
</asp:Content>
