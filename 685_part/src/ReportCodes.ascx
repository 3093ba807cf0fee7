<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ReportCodes.ascx.cs" Inherits="MyCustomer_ReportCodes" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<rc:DGroup ID="dgRepCodes" runat="server" Width="100%" GroupCaption="Rapor Kodları"
    Description="Bu alanda, müşteriye ait rapor kod bilgileri gösterilmektedir."
    ImageURL="~/NImages/cari_rapor_kodlari.png" Height="100%">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table id="tblRepCodes" runat="server" cellpadding="0" cellspacing="5"></table>
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
