<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CaharInfo.ascx.cs" Inherits="MyCustomer_CaharInfo" %>
<NUI:DGroup ID="dgCaharInfo" runat="server" GroupCaption="Cari Borç / Alacak Toplam Bilgileri" Description="Bu alanda, müşteriye ait borç / alacak toplamları gösterilmektedir." ImageURL="~/NImages/CRM/cari_borc_alacak.png" Width="100%">
        <DescriptionCellStyle Width="150px" />
        <InnerPanel>
                <InnerTemplate>
            <table id="tblCaharInfo" cellpadding="0" cellspacing="5" runat="server"></table>
        </InnerTemplate>
        </InnerPanel>
</NUI:DGroup>
