<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BDealerSalesReport.ascx.cs" Inherits="QuatazaB2BDealerSalesReport" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table id="tGrid" runat="server">
            <tr>
                <td>
                    <div id="dUser" runat="server">
                        <asp:DataGrid ID="dlItems1" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false" Width="700px" AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" OnItemCreated="ItemCreated1">
                            <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <Columns>
                                <asp:BoundColumn HeaderText="Ton" DataField="GECEN_YIL_BU_AY_TON" DataFormatString="{0:#,#.##}" />
                                <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="GECEN_YIL_BU_AY_TUTAR" DataFormatString="{0:#,#.##}">
                                    <HeaderStyle Wrap="false" />
                                </asp:BoundColumn>
                                <asp:BoundColumn HeaderText="Ton" DataField="BU_AY_TON" DataFormatString="{0:#,#.##}" />
                                <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="BU_AY_TUTAR" DataFormatString="{0:#,#.##}">
                                    <HeaderStyle Wrap="false" />
                                </asp:BoundColumn>
                                <asp:BoundColumn HeaderText="Ton" DataField="DEGISIM_ORANI_TON" DataFormatString="{0:#,#.##%}" />
                                <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="DEGISIM_ORANI_TUTAR" DataFormatString="{0:#,#.##%}">
                                    <HeaderStyle Wrap="false" />
                                </asp:BoundColumn>
                            </Columns>
                        </asp:DataGrid>
                        <br />
                        <asp:DataGrid ID="dlItems2" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false" Width="700px" AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" OnItemCreated="ItemCreated2">
                            <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <Columns>
                                <asp:BoundColumn HeaderText="Ton" DataField="KUMULE_GECEN_YIL_TON" DataFormatString="{0:#,#.##}" />
                                <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="KUMULE_GECEN_YIL_TUTAR" DataFormatString="{0:#,#.##}">
                                    <HeaderStyle Wrap="false" />
                                </asp:BoundColumn>
                                <asp:BoundColumn HeaderText="Ton" DataField="KUMULE_BU_YIL_TON" DataFormatString="{0:#,#.##}" />
                                <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="KUMULE_BU_YIL_TUTAR" DataFormatString="{0:#,#.##}">
                                    <HeaderStyle Wrap="false" />
                                </asp:BoundColumn>
                                <asp:BoundColumn HeaderText="Ton" DataField="KUMULE_YIL_DEGISIM_ORAN_TON" DataFormatString="{0:#,#.##%}" />
                                <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="KUMULE_YIL_DEGISIM_ORAN_TUTAR" DataFormatString="{0:#,#.##%}">
                                    <HeaderStyle Wrap="false" />
                                </asp:BoundColumn>
                            </Columns>
                        </asp:DataGrid>
                        <br />
                        <asp:DataGrid ID="dlItems3" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false" Width="700px" AutoGenerateColumns="false" UseAccessibleHeader="true" OnItemCreated="ItemCreated3">
                            <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <Columns>
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>A,B</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Dış, İç Cephe Boya ve<br />Kaplamaları</b></td></tr></table>" DataField="KUMULE_GECEN_YIL_AB" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>C</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Seramik Yap. ve<br />Derz Dolguları</b></td></tr></table>" DataField="KUMULE_GECEN_YIL_C" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>D,P</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Su İzolasyonu,<br />Tamir<br />Tesviye Harçları ve<br />Mastikler</b></td></tr></table>" DataField="KUMULE_GECEN_YIL_D" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>E</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Mantolama<br >Yapıştırıcıları, Sıvaları<br />ve Aksesuarları</b></td></tr></table>" DataField="KUMULE_GECEN_YIL_E" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>F</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Zemin Sertleştiricileri<br />ve Kaplamaları</b></td></tr></table>" DataField="KUMULE_GECEN_YIL_F" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>TOPLAM</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Bütün<br />Ürünler</b></td></tr></table>" DataField="GECEN_YIL_TOPLAM" DataFormatString="{0:#,0.##}" />
                            </Columns>
                        </asp:DataGrid>
                        <br />
                        <asp:DataGrid ID="dlItems4" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false" Width="700px" AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" OnItemCreated="ItemCreated4">
                            <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <Columns>
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>A,B</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Dış, İç Cephe Boya ve<br />Kaplamaları</b></td></tr></table>" DataField="KUMULE_BU_YIL_AB" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>C</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Seramik Yap. ve<br />Derz Dolguları</b></td></tr></table>" DataField="KUMULE_BU_YIL_C" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>D,P</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Su İzolasyonu,<br />Tamir<br />Tesviye Harçları ve<br />Mastikler</b></td></tr></table>" DataField="KUMULE_BU_YIL_D" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>E</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Mantolama<br >Yapıştırıcıları, Sıvaları<br />ve Aksesuarları</b></td></tr></table>" DataField="KUMULE_BU_YIL_E" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>F</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Zemin Sertleştiricileri<br />ve Kaplamaları</b></td></tr></table>" DataField="KUMULE_BU_YIL_F" DataFormatString="{0:#,0.##}" />
                                <asp:BoundColumn HeaderText="<table cellpadding='0' cellspacing='0' border='0' align='center'><tr style='height:30px;'><td style='border-bottom-width:1px;border-bottom-collapse:collapse; border-bottom-style:solid; border-bottom-color:#f0f0f0;'><b>TOPLAM</b></td></tr><tr style='height:70px;'><td style='border-top-width:1px;border-top-collapse:collapse; border-top-style:solid; border-top-color:#A0A0A0; padding-left:2px; padding-right:2px;'><b>Bütün<br />Ürünler</b></td></tr></table>" DataField="BU_YIL_TOPLAM" DataFormatString="{0:#,0.##}" />
                            </Columns>
                        </asp:DataGrid>
                        <br />
                        <asp:DataGrid ID="dlItems5" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false" Width="700px" AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" OnItemCreated="ItemCreated5">
                            <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                            <Columns>
                                <asp:BoundColumn HeaderText="A,B" DataField="KUMULE_ORAN_AB" DataFormatString="{0:#,#.##%}" />
                                <asp:BoundColumn HeaderText="C" DataField="KUMULE_ORAN_C" DataFormatString="{0:#,#.##%}" />
                                <asp:BoundColumn HeaderText="D,P" DataField="KUMULE_ORAN_D" DataFormatString="{0:#,#.##%}" />
                                <asp:BoundColumn HeaderText="E" DataField="KUMULE_ORAN_E" DataFormatString="{0:#,#.##%}" />
                                <asp:BoundColumn HeaderText="F" DataField="KUMULE_ORAN_F" DataFormatString="{0:#,#.##%}" />
                                <asp:BoundColumn HeaderText="TOPLAM" DataField="KUMULE_ORAN_TOPLAM" DataFormatString="{0:#,0.##%}" />
                            </Columns>
                        </asp:DataGrid>
                    </div>
                    <asp:DataGrid ID="dlItems" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false" AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" Width="2500px" OnItemCreated="ItemCreated" OnItemDataBound="ItemBound">
                        <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <Columns>
                            <asp:BoundColumn HeaderText="Cari İsim" DataField="CARI_ISIM" ItemStyle-BackColor="#FCEE35" />
                            <asp:BoundColumn HeaderText="Dış, İç Cephe Boya ve<br />Kaplamaları" DataField="KUMULE_GECEN_YIL_AB" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Seramik Yap. ve Derz<br />Dolguları" DataField="KUMULE_GECEN_YIL_C" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Su İzolasyonu, Tamir<br/>Tesviye Harçları ve<br/>Mastikler" DataField="KUMULE_GECEN_YIL_D" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Mantaloma<br />Yapıştırıcıları, Sıvaları<br />ve Aksesuarları" DataField="KUMULE_GECEN_YIL_E" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Zemin Sertleştiricileri ve<br />Kaplamaları" DataField="KUMULE_GECEN_YIL_F" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Bütün Ürünler" DataField="GECEN_YIL_TOPLAM" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Dış, İç Cephe Boya ve<br />Kaplamaları" DataField="KUMULE_BU_YIL_AB" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Seramik Yap. ve Derz<br />Dolguları" DataField="KUMULE_BU_YIL_C" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Su İzolasyonu, Tamir<br/>Tesviye Harçları ve<br/>Mastikler" DataField="KUMULE_BU_YIL_D" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Mantaloma<br />Yapıştırıcıları, Sıvaları<br />ve Aksesuarları" DataField="KUMULE_BU_YIL_E" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Zemin Sertleştiricileri ve<br />Kaplamaları" DataField="KUMULE_BU_YIL_F" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="Bütün Ürünler" DataField="BU_YIL_TOPLAM" DataFormatString="{0:#,#.##}" />
                            <asp:BoundColumn HeaderText="A,B" DataField="KUMULE_ORAN_AB" DataFormatString="{0:#,#.##%}" />
                            <asp:BoundColumn HeaderText="C" DataField="KUMULE_ORAN_C" DataFormatString="{0:#,#.##%}" />
                            <asp:BoundColumn HeaderText="D,P" DataField="KUMULE_ORAN_D" DataFormatString="{0:#,#.##%}" />
                            <asp:BoundColumn HeaderText="E" DataField="KUMULE_ORAN_E" DataFormatString="{0:#,#.##%}" />
                            <asp:BoundColumn HeaderText="F" DataField="KUMULE_ORAN_F" DataFormatString="{0:#,#.##%}" />
                            <asp:BoundColumn HeaderText="TOPLAM" DataField="KUMULE_ORAN_TOPLAM" DataFormatString="{0:#,#.##%}" />
                            <asp:BoundColumn HeaderText="Ton" DataField="KUMULE_BU_YIL_TON" DataFormatString="{0:#,#.##}" HeaderStyle-Width="60px" />
                            <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="KUMULE_BU_YIL_TUTAR" DataFormatString="{0:#,#.##}">
                                <HeaderStyle Wrap="false" Width="60px" />
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ton" DataField="KUMULE_GECEN_YIL_TON" DataFormatString="{0:#,#.##}" HeaderStyle-Width="60px" />
                            <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="KUMULE_GECEN_YIL_TUTAR" DataFormatString="{0:#,#.##}">
                                <HeaderStyle Wrap="false" Width="60px" />
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ton" DataField="KUMULE_YIL_DEGISIM_ORAN_TON" DataFormatString="{0:#,#.##%}" HeaderStyle-Width="60px" />
                            <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="KUMULE_YIL_DEGISIM_ORAN_TUTAR" DataFormatString="{0:#,#.##%}">
                                <HeaderStyle Wrap="false" Width="60px" />
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ton" DataField="GECEN_YIL_TON" DataFormatString="{0:#,#.##}" HeaderStyle-Width="60px" />
                            <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="GECEN_YIL_TUTAR" DataFormatString="{0:#,#.##}">
                                <HeaderStyle Wrap="false" Width="60px" />
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ton" DataField="BU_AY_TON" DataFormatString="{0:#,#.##}" HeaderStyle-Width="60px" />
                            <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="BU_AY_TUTAR" DataFormatString="{0:#,#.##}">
                                <HeaderStyle Wrap="false" Width="60px" />
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ton" DataField="GECEN_YIL_BU_AY_TON" DataFormatString="{0:#,#.##}" HeaderStyle-Width="60px" />
                            <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="GECEN_YIL_BU_AY_TUTAR" DataFormatString="{0:#,#.##}">
                                <HeaderStyle Wrap="false" Width="60px" />
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Ton" DataField="DEGISIM_ORANI_TON" DataFormatString="{0:#,#.##%}" HeaderStyle-Width="60px" />
                            <asp:BoundColumn HeaderText="Ciro (000 TL)" DataField="DEGISIM_ORANI_TUTAR" DataFormatString="{0:#,#.##%}">
                                <HeaderStyle Wrap="false" Width="60px" />
                            </asp:BoundColumn>
                        </Columns>
                    </asp:DataGrid>
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
