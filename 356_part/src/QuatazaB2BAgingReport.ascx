<%@ Control Language="C#" AutoEventWireup="true" CodeBehind="QuatazaB2BAgingReport.ascx.cs" Inherits="QuatazaB2BAgingReport" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <table id="tGrid" runat="server" width="100%">
            <tr>
                <td>
                    <table id="tOzet" runat="server" style="text-align:center; vertical-align:middle;">
                        <tr>
                            <td style="background-color:#FCEE35;width:100px;"></td>
                            <td style="font-weight:bold; width:100px; background-color:#FCEE35;">Tutar</td>
                            <td style="font-weight:bold; width:100px; background-color:#FCEE35;">Vade Tarihi</td>
                        </tr>
                        <tr>
                            <td style="font-weight:bold; background-color:#FCEE35;">Açık Faturalar</td>
                            <td><asp:Label ID="Label1" runat="server" style="font-weight:normal;"></asp:Label></td>
                            <td><asp:Label ID="Label2" runat="server" style="font-weight:normal;"></asp:Label></td>
                        </tr>
                    </table>
                    <asp:Button ID="btnDet" runat="server" Text="Ödenmemiş Faturalar" />
                </td>
            </tr>
            <tr>
                <td>
                    <br />
                    <asp:DataGrid ID="dlItems" runat="server" Visible="false" GridLines="Both" AllowPaging="false"
                        AllowSorting="false" AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true"
                        OnItemDataBound="ItemBound">
                        <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
                        <Columns>
                            <asp:BoundColumn HeaderText="Cari Adı" DataField="CARI_ADI">
                                <ItemStyle BackColor="#FCEE35" />
                            </asp:BoundColumn>
                            <asp:BoundColumn HeaderText="Cari Kodu" DataField="CARI_KODU" />
                            <asp:BoundColumn HeaderText="Fatura Tarihi" DataField="FATURA_TARIHI" />
                            <asp:BoundColumn HeaderText="Fatura No" DataField="ACIKLAMA" />
                            <asp:BoundColumn HeaderText="Vade Tarihi" DataField="VADETARIHI" />
                            <asp:BoundColumn HeaderText="Fatura Tutarı" DataField="TUTAR" DataFormatString="{0:#,#.##}" />
                        </Columns>
                    </asp:DataGrid>
                    <br />
                </td>
            </tr>
        </table>
    </ContentTemplate>
</asp:UpdatePanel>
