public partial class NPTemelSet_B2BInnerItemTest
{
    protected global::ASP.nusercontrols_nptemelset_b2b_order_itemsearch_ascx ucInvSearch;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultsgrid_ascx ucGridSearchResults;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_itemsearchresultscytara_ascx ucCytaraSearchResults;
    protected global::ASP.nusercontrols_nptemelset_b2b_order_b2bshoppingcart_ascx ucShoppingcart;
}
