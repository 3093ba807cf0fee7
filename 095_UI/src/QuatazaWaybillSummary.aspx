<%@ Page Title="Untitled Page" Language="C#" MasterPageFile="~/NMasterPages/Header.master" AutoEventWireup="true"
    CodeFile="QuatazaWaybillSummary.aspx.cs" Inherits="QuatazaWaybillSummary" %>

<asp:Content ID="hch" ContentPlaceHolderID="head" runat="Server">
    <style type="text/css">
        .det
        {
            font-weight:bold;
            font-size:11px;
            background-color: #F9F9F7;
            height:20px;
            width:180px;
        }
        .det1
        {
            font-size:10px;
            font-weight:normal;
            background-color:White;
            height:20px;
            width:180px;
        }
        .det2
        {
            font-size:10px;
            font-weight:bold;
            background-color:White;
            height:20px;
            width:100px;
        }
    </style>
    <script type="text/javascript" language="javascript">
        //prevention of history back for current page
        history.forward();
        function clearText(field) {
            if (field.value == field.defaultValue)
                field.value = "";
            else if (field.value == "")
                field.value = field.defaultValue;
        }
    </script>
</asp:Content>
<asp:Content ID="hcc" ContentPlaceHolderID="cph" runat="Server">
    <form id="formH" runat="server" style="margin: 0;">
    <asp:Panel ID="pnlItem" ScrollBars="Auto" runat="server" style="padding-left: 20px;"
        Width="97%">
        <br />
        <h1 style="color:Black; margin-left:20px;">İRSALİYE DETAYI</h1>
        <table width="800px">
            <tr valign="top">
                <td align="left">
                    <table id="Table2" runat="server" border="1" style="border-collapse: collapse;">
                        <tr>
                            <td class="det">
                                İrsaliye No
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label1" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td class="det">
                                Teslim Alan Kodu
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label2" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td class="det">
                                Teslim Alan Adı
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label3" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td class="det">
                                Sevk Adresi
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label4" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                    </table>
                </td>
                <td align="right">
                    <table id="Table3" runat="server" border="1" style="border-collapse: collapse;">
                        <tr>
                            <td class="det">
                                Teslimat No
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label5" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr>
                            <td class="det">
                                Sevk Tarihi
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label6" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr id="tr1" runat="server">
                            <td class="det">
                                Plaka
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label7" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr id="tr2" runat="server">
                            <td class="det">
                                Şöför Telefonu
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label8" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr id="tr3" runat="server">
                            <td class="det">
                                Tahmini Teslim Tarihi
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label9" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                        <tr id="tr4" runat="server">
                            <td class="det">
                                Teslimat Durumu
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label10" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                    </table>
                </td>
            </tr>
            <tr>
                <td colspan="2">
                    <br />  
                    <br />
                    <br />
                    <asp:DataGrid ID="dlItems" runat="server" GridLines="Both" AllowPaging="False" AllowSorting="False"
                        AutoGenerateColumns="False" CellPadding="5" UseAccessibleHeader="True" Width="800px">
                        <AlternatingItemStyle Wrap="False" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <ItemStyle Wrap="False" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <HeaderStyle BackColor="#FCEE35" Height="20px" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <Columns>
                            <asp:BoundColumn HeaderText="Ürün Kodu" DataField="MALZEME_KODU"></asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ürün Adı" DataField="MALZEME_ADI"></asp:BoundColumn>
                            <asp:BoundColumn DataFormatString="{0:#,0.##}" HeaderText="Teslimat Miktarı" DataField="SEVK_MIKTARI">
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ölçü Birimi" DataField="OLCU_BIRIMI"></asp:BoundColumn>
                            <asp:HyperLinkColumn DataNavigateUrlFormatString="~/Customization/Quataza/B2B/QuatazaOrderSummary.aspx?id={0}"
                                DataNavigateUrlField="SAS_NO" 
                                DataTextField="SAS_NO" HeaderText="Bayi Sipariş No" Target="_blank">
                            </asp:HyperLinkColumn>
                            <asp:HyperLinkColumn DataNavigateUrlFormatString="~/Customization/Quataza/B2B/QuatazaInvoiceSummary.aspx?id={0}"
                                DataNavigateUrlField="FATURA"
                                DataTextField="FATURA" HeaderText="Fatura Detayı" Target="_blank">
                            </asp:HyperLinkColumn>
                        </Columns>
                    </asp:DataGrid>
                    <br />
                    <br />
                </td>
            </tr>
            <tr>
                <td align="left" colspan="2">
                    <table id="Table1" runat="server" border="1" style="border-collapse: collapse;">
                        <tr>
                            <td class="det">
                                Toplam Ağırlık
                            </td>
                            <td class="det1">
                                <asp:Label ID="Label11" runat="server" Style="font-weight: normal;"></asp:Label>
                            </td>
                        </tr>
                    </table>
                    <br />
                    <br />
                    <asp:Label ID="lblMetin" runat="server" Text=""></asp:Label>  
                </td>
            </tr>
        </table> 
    </asp:Panel>
    <asp:Panel ID="pnlWarn" runat="server">
        <br />
        <center>
            <asp:Label ID="lblWarn" runat="server"></asp:Label>
        </center>
    </asp:Panel>
    </form>
</asp:Content>
