<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BInvoicesReport.ascx.cs" Inherits="QuatazaB2BInvoicesReport" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:DataGrid ID="dlItems" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="False"
                    AutoGenerateColumns="False" CellPadding="5" UseAccessibleHeader="True" OnItemDataBound="ItemBound" >
                <AlternatingItemStyle Wrap="False" HorizontalAlign="Center" VerticalAlign="Middle" />
                <Columns>
                    <asp:BoundColumn HeaderText="Bayi Adı" DataField="BAYI_ADI">
                    <ItemStyle BackColor="#fcee35"/></asp:BoundColumn>

                    <asp:BoundColumn HeaderText="Bayi Kodu" DataField="BAYI_KODU"></asp:BoundColumn>
                    <asp:BoundColumn HeaderText="Fatura Tarihi" DataField="YARATMA_TARIHI" DataFormatString="{0:d}"></asp:BoundColumn>
                    <asp:BoundColumn HeaderText="Quataza Fatura No" DataField="FATURA_BELGESI"></asp:BoundColumn>
                    <asp:BoundColumn HeaderText="Teslim Alan Kodu" DataField="TESLIM_ALAN_KODU"></asp:BoundColumn>
                    <asp:BoundColumn HeaderText="Teslim Alan Adı" DataField="TESLIM_ALAN_ADI"></asp:BoundColumn>
                    <asp:BoundColumn HeaderText="Genel Toplam" DataField="GENEL_TOPLAM" DataFormatString="{0:#,0.##}"></asp:BoundColumn>
                    <asp:BoundColumn HeaderText="Vade" DataField="VADE"></asp:BoundColumn>
                    <asp:HyperLinkColumn DataNavigateUrlFormatString="~/Customization/Quataza/B2B/QuatazaInvoiceSummary.aspx?id={0}" DataNavigateUrlField="FATURA_BELGESI" Text="Detay İzle" Target="_blank" ></asp:HyperLinkColumn>
                </Columns>

                <ItemStyle Wrap="False" HorizontalAlign="Center" VerticalAlign="Middle" />

                <HeaderStyle Height="20px" BackColor="#fcee35" HorizontalAlign="Center" VerticalAlign="Middle" />

            </asp:DataGrid>
    </ContentTemplate>    
</asp:UpdatePanel>
