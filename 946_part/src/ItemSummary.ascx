<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ItemSummary.ascx.cs" Inherits="NUserControls_NPTemelSet_Inventory_ItemSummary" %>
<%@ Register Src="ItemPriceQuantityInfo.ascx" TagName="ItemPriceQuantityInfo" TagPrefix="uc1" %>
<%@ Register Src="ItemFXTransactions.ascx" TagName="ItemFXTransactions" TagPrefix="uc1" %>
<%@ Register Src="ItemPriceInfo.ascx" TagName="ItemPriceInfo" TagPrefix="uc1" %>
<%@ Register Src="ItemBOMInfo.ascx" TagName="ItemBOMInfo" TagPrefix="uc1" %>
<%@ Register Src="ItemLocalDepotBalance.ascx" TagName="ItemLocalDepotBalance" TagPrefix="uc1" %><uc1:ItemPriceQuantityInfo ID="ItemPriceQuantityInfo" runat="server" />
<hr />
<uc1:ItemFXTransactions ID="ItemFXTransactions" runat="server" />
<hr />
<uc1:ItemPriceInfo ID="ItemPriceInfo" runat="server" />
<hr />
<uc1:ItemBOMInfo ID="ItemBOMInfo" runat="server" />
<hr />
<uc1:ItemLocalDepotBalance ID="ItemLocalDepotBalance" runat="server" />
