<%@ Control Language="C#" AutoEventWireup="true" CodeFile="QuatazaB2BCPNReport.ascx.cs" Inherits="QuatazaB2BCPNReport" %>
<asp:UpdatePanel ID="upItems" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:DataGrid ID="dlItems" runat="server" GridLines="Both" AllowPaging="False" AllowSorting="False"
            AutoGenerateColumns="False" CellPadding="5" UseAccessibleHeader="True" OnItemDataBound="ItemBound">
            <AlternatingItemStyle Wrap="False" HorizontalAlign="Center" VerticalAlign="Middle" />
            <ItemStyle Wrap="False" HorizontalAlign="Center" VerticalAlign="Middle" />
            <HeaderStyle Height="20px" BackColor="#FCEE35" HorizontalAlign="Center" VerticalAlign="Middle" />
            <Columns>
                <asp:BoundColumn HeaderText="Müşteri Adı" DataField="CARI_ISIM">
                    <ItemStyle BackColor="#FCEE35" />
                </asp:BoundColumn>
                <asp:BoundColumn HeaderText="Müşteri Kodu" DataField="ID_COSTOMER">
                    <ItemStyle BackColor="#FCEE35" />
                </asp:BoundColumn>
                <asp:BoundColumn HeaderText="Belge No" DataField="DOCUMENT_NO" />
                <asp:BoundColumn HeaderText="Kalem" DataField="ITEM" />
                <asp:BoundColumn HeaderText="Yıl" DataField="YEAR" />
                <asp:BoundColumn HeaderText="İş Alanı" DataField="BUSA" />
                <asp:BoundColumn HeaderText="Hedef Portföy" DataField="TGT_PORTF" />
                <asp:BoundColumn HeaderText="Referans" DataField="REFERENCE" />
                <asp:BoundColumn HeaderText="Belge Başlığı Metni" DataField="DOCUMENT_HEADER_TEXT" />
                <asp:BoundColumn HeaderText="Vade Tarihi" DataField="DUE_ON" DataFormatString="{0:d}" />
                <asp:BoundColumn HeaderText="Düzenleme Tarihi" DataField="ISSUE_DATE" DataFormatString="{0:d}" />
                <asp:BoundColumn HeaderText="Tutar" DataField="MIKTAR" DataFormatString="{0:#,0.##}" />
                <asp:BoundColumn HeaderText="Para Birimi" DataField="CRCY" />
                <asp:BoundColumn HeaderText="Tutar (Ulusal Para Birimi)" DataField="LOKAL_MIKTAR" DataFormatString="{0:#,0.##}" />
                <asp:BoundColumn HeaderText="Ulusal Para Birimi (UPB)" DataField="LCURR" />
                <asp:BoundColumn HeaderText="Kayıt Tarihi" DataField="PSTNG_DATE" DataFormatString="{0:d}" />
                <asp:BoundColumn HeaderText="Vade Tarihi" DataField="DUE_DATE" DataFormatString="{0:d}" />
                <asp:BoundColumn HeaderText="Tayin" DataField="ASSIGNMENT" />
                <asp:BoundColumn HeaderText="Vadesiz Senet" DataField="DEMAND_BL" />
                <asp:BoundColumn HeaderText="Senet Durumu" DataField="BILL_EX_STAT" />
                <asp:BoundColumn HeaderText="Kabul Edildi" DataField="ACCEPTED" />
                <asp:BoundColumn HeaderText="Senet Protesto Göstergesi" DataField="BILL_PROTEST" />
            </Columns>
        </asp:DataGrid>
    </ContentTemplate>
</asp:UpdatePanel>
