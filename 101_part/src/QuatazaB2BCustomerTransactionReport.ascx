<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BCustomerTransactionReport.ascx.cs" Inherits="QuatazaB2BCustomerTransactionReport" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table id="tGrid" runat="server" width="100%">
            <tr>
                <td>
                    <table>
                        <tr>
                            <td style="font-weight:bold; background-color:#FCEE35;"></td>
                            <td><asp:Label ID="Label1" runat="server" style="font-weight:normal;"></asp:Label></td>
                            <td><asp:Label ID="Label2" runat="server" style="font-weight:normal;"></asp:Label></td>
                            <td><asp:Label ID="Label3" runat="server" style="font-weight:normal;"></asp:Label></td>
                            <td><asp:Label ID="Label4" runat="server" style="font-weight:normal;"></asp:Label></td></tr>
                        <tr>
                            <td style="font-weight:bold; background-color:#FCEE35;">Toplam Bakiye</td>
                            <td><asp:Label ID="Label5" runat="server" style="font-weight:normal;"></asp:Label></td>
                            <td><asp:Label ID="Label6" runat="server" style="font-weight:normal;"></asp:Label></td>
                            <td><asp:Label ID="Label7" runat="server" style="font-weight:normal;"></asp:Label></td>
                            <td><asp:Label ID="Label8" runat="server" style="font-weight:normal;"></asp:Label></td></tr></table>
                    <asp:Button ID="btnDet" runat="server" Text="Detay" />
                </td>
            </tr>
            <tr>
                <td>
                    <br />
                    <asp:DataGrid ID="dlItems" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false"
                        AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" OnItemDataBound="ItemBound">
                        <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <Columns>
                            <asp:BoundColumn HeaderText="Müşteri Adı" DataField="MUSTERI_ADI" ItemStyle-BackColor="#FCEE35" />
                            <asp:BoundColumn HeaderText="Cari Kodu" DataField="CARI_KOD" />
                            <asp:BoundColumn HeaderText="Fatura Tarihi" DataField="TARIHI" />
                            <asp:BoundColumn HeaderText="Açıklama" DataField="METIN" />
                            <asp:BoundColumn HeaderText="Vade Tarihi" DataField="VADE_TARIHI" />
                            <asp:BoundColumn HeaderText="Borç Tutarı" DataField="BORC" DataFormatString="{0:#,0.##}" />
                            <asp:BoundColumn HeaderText="Alacak Tutarı" DataField="ALACAK" DataFormatString="{0:#,0.##}" />
                            <asp:BoundColumn HeaderText="Borç Bakiyesi" DataField="BORC_BAKIYE" DataFormatString="{0:#,0.##}" />
                            <asp:BoundColumn HeaderText="Alacak Bakiyesi" DataField="ALACAK_BAKIYE" DataFormatString="{0:#,0.##}" />
                        </Columns>
                    </asp:DataGrid>
                    <br />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
