/*
 * Plugs this page's search control, two result views and shopping cart into the B2B container base
 * page, and sends each search from the search control to both result views.
 */
using System;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

[BWFProgramAttribute(-1)]
[BWFModuleAttribute(44)]
public partial class NPTemelSet_B2BInnerItemTest : B2BContainerPage
{
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender,e);
        // Both handlers join the same event, so one search updates the grid view and the second
        // result view together.
        ucInvSearch.OnSearchControl += ucGridSearchResults.DoSearchControl; 
        ucInvSearch.OnSearchControl += ucCytaraSearchResults.DoSearchControl; 
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    protected override void setInterfaces()
    {
        // Each interface key maps to one control on this page.
        interfaces[B2BInterfaces.InventorySearch] = ucInvSearch;
        interfaces[B2BInterfaces.ItemSearchResultGrid] = ucGridSearchResults;
        interfaces[B2BInterfaces.ItemSearchResultCytara] = ucCytaraSearchResults;
        interfaces[B2BInterfaces.ShoppingCart] = ucShoppingcart;
    }
}
