<%@ Control Language="C#" AutoEventWireup="true" CodeFile="CheckPromissoryNotesInfo.ascx.cs" Inherits="MyCustomer_CheckPromissoryNotesInfo" %>
<rc:DGroup ID="dgCPNInf" runat="server" Width="100%" GroupCaption="Müşteri Çek / Senet Bilgileri" Description="Bu alanda, müşteriye ait çek / senet adetleri durumlarına göre listelenmektedir." ImageURL="~/NImages/CRM/cek_senet.png">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>                                        
            <table id="tblCPNInf" runat="server" cellpadding="0" cellspacing="5">
            </table>
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
