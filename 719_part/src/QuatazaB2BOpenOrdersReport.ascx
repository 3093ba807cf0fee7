<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BOpenOrdersReport.ascx.cs" Inherits="QuatazaB2BOpenOrdersReport" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:DataGrid ID="dlItems" runat="server" GridLines="Both" AllowPaging="false" AllowSorting="false"
            AutoGenerateColumns="false" CellPadding="5" UseAccessibleHeader="true" OnItemDataBound="ItemBound">
            <AlternatingItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
            <ItemStyle Wrap="false" HorizontalAlign="Center" VerticalAlign="Middle" />
            <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
            <Columns>
                <asp:BoundColumn HeaderText="Bayi Adı" DataField="BAYI_ADI">
                    <ItemStyle BackColor="#FCEE35" />
                </asp:BoundColumn>
                <asp:BoundColumn HeaderText="Bayi Kodu" DataField="BAYI_KODU" />
                <asp:BoundColumn HeaderText="Belge Tarihi" DataField="BELGE_TARIHI" DataFormatString="{0:d}" />
                <asp:BoundColumn HeaderText="Bayi Sipariş No" DataField="SAS_NO" />
                <asp:BoundColumn HeaderText="Teslim Alan Adı" DataField="TESLIM_ALAN_ADI" />
                <asp:BoundColumn HeaderText="Teslimat Şekli" DataField="SEVKIYAT_ONKOSULU" />
                <asp:BoundColumn HeaderText="Genel Toplam" DataField="TOPLAM" DataFormatString="{0:#,0.##}" />
                <asp:HyperLinkColumn DataNavigateUrlFormatString="~/Customization/Quataza/B2B/QuatazaOrderSummary.aspx?id={0}"
                    DataNavigateUrlField="SAS_NO" Text="Detay İzle" Target="_blank" />
            </Columns>
        </asp:DataGrid>
    </ContentTemplate>
</asp:UpdatePanel>
