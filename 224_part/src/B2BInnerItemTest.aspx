<%@ Page Language="C#" MasterPageFile="~/NMasterPages/InputForm.master" AutoEventWireup="true" CodeFile="B2BInnerItemTest.aspx.cs" Inherits="NPTemelSet_B2BInnerItemTest" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearch.ascx" TagName="ItemSearch" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsGrid.ascx" TagName="ItemSearchResultsGrid" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/ItemSearchResultsCytara.ascx" TagName="ItemSearchResultsCytara" TagPrefix="uc" %>
<%@ Register Src="~/NUserControls/NPTemelSet/B2B/Order/B2BShoppingCart.ascx" TagName="B2BShoppingCart" TagPrefix="uc" %>
<%@ Register Assembly="RCWebForms" Namespace="Dorlevel.WEB.WebForms.Core.B2B.Common" TagPrefix="b2b" %>
<asp:Content ID="Content1" ContentPlaceHolderID="InputFormCPH" runat="server">
    
    <uc:ItemSearch ID="ucInvSearch" runat="server">
        <Params>
            <b2b:SearchParam DataField="STOK_KODU" ShowLookUp="false" />
            <b2b:SearchParam DataField="STOK_ADI" ShowLookUp="false" />
            <b2b:SearchParam DataField="URETICI_KODU" ShowLookUp="false" />
            <b2b:SearchParam DataField="STOK_DEPOKODU" ShowLookUp="false" />
        </Params>
    </uc:ItemSearch>
    <br />
    <hr />
    <uc:ItemSearchResultsGrid ID="ucGridSearchResults" runat="server" GridPageSize="12" />
    <br />
    <hr />
    <uc:ItemSearchResultsCytara ID="ucCytaraSearchResults" runat="server" ShowImage="true" CytaraPageSize="12" ColumnCount="3" />
    <hr />
    
    <hr />
    <uc:B2BShoppingCart ID="ucShoppingcart" runat="server" />
</asp:Content>
