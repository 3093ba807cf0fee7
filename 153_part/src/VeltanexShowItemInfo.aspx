<%@ Page Title="Stok Detayı" Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true" Inherits="ShowItemInfo" CodeFile="VeltanexShowItemInfo.aspx.cs" %>

<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/SingleItemDetail.ascx" TagPrefix="uc" TagName="SingleItem" %>

<asp:Content ContentPlaceHolderID="hch" runat="server">
    <style type="text/css">
        body
        {
            background-image: none !important;
            background-color: #fff !important;
        }
    </style>
</asp:Content>

<asp:Content ContentPlaceHolderID="hcc" runat="server">
    <form runat="server" id="formH" style="margin: 0;">
    <asp:Panel ID="pnlItem" runat="server" Height="450px" Width="100%" ScrollBars="Auto">
        <table style="margin-left: 5%; margin-right: 5%">
            <tr>
                <td>
                    <uc:SingleItem ID="ucSingleItem" runat="server" ShowImage="True" ImageSize ="PageH" >
                           <Params>
                            <Dorlevel:DataParam CaptionStyle-Font-Bold="True" Caption="Yayın Evi:" 
                                DataField="KOD1_ISIM" />
                             <Dorlevel:DataParam CaptionStyle-Font-Bold="True" Caption="Dizi:" DataField="KOD2_ISIM" />
                             <Dorlevel:DataParam CaptionStyle-Font-Bold="True" Caption="Stok Kodu:" 
                                DataField="STOK_KODU" />
                            <Dorlevel:DataParam CaptionStyle-Font-Bold="True" Caption="Stok Adı:" DataField="STOK_ADI" />
                            <Dorlevel:DataParam CaptionStyle-Font-Bold="True" Caption="Yazar:" DataField="INGISIM" />
                           
                            <Dorlevel:NumberDataParam Decimal="0" Caption="Sayfa:" DataField="KULL1N">
                                <ValueStyle HorizontalAlign="Center" />
                            </Dorlevel:NumberDataParam>
                          
                            <Dorlevel:NumberDataParam Decimal="2" Caption="Fiyat(TL):" DataField="LISTEFIAT1">
                                <ValueStyle HorizontalAlign="Center" />
                            </Dorlevel:NumberDataParam>
                            <Dorlevel:DataParam CaptionStyle-Font-Bold="True" Caption="Stok Durumu:" 
                                DataField="KOD4_ISIM" />
                               <Dorlevel:DataParam DataField="KULL6S" ValueStyle-HorizontalAlign="Center" 
                                Caption="Baskı Tarihi:" />
                        </Params>
                    </uc:SingleItem>
                </td>
            </tr>
        </table>
    </asp:Panel>
    <div>
        <center>
            <asp:Button ID="btnClose" runat="server" Text="Kapat" OnClientClick="javascript:window.close();return false;" />
        </center>
    </div>
    </form>
</asp:Content>
