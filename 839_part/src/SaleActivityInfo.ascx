<%@ Control Language="C#" CodeFile="SaleActivityInfo.ascx.cs" Inherits="MyCustomer_SaleActivityInfo" %>
<%@ Register Assembly="RCWebControls" Namespace="Dorlevel.WEB.UI.Common" TagPrefix="rc" %>
<rc:DGroup ID="dgSaleActivityInfo" runat="server" Width="100%" GroupCaption="Satış Aktiviteleri"
    Description="Bu alanda, yakın zamanda yapılan / yapılacak satış aktivitelerine ait bilgiler gösterilmektedir."
    ImageURL="~/NImages/sales_activity.png">
    <DescriptionCellStyle Width="150px" />
    <InnerPanel>
        <InnerTemplate>
            <table id="tblSaleActivityInfo" runat="server" cellpadding="0" cellspacing="5"></table>
        </InnerTemplate>
    </InnerPanel>
</rc:DGroup>
