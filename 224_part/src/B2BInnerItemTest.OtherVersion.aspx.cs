/*
 * A B2B container page that reports its package type, keeps the inherited activation binding
 * unchanged, and fills the inherited interfaces collection with four of its user controls.
 */
using Dorlevel.WEB;
using Dorlevel.WEB.UserControls.Inventory.Search;
using Dorlevel.WEB.UserControls.B2B.ItemSearchResult;
using RestSharp;
using RestSharp.Deserializers;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB.UserControls.B2B.Basket;
using Dorlevel.Packages;

public partial class NPTemelSet_B2BInnerItemTest : B2BContainerPage
{
 
    protected override PackageType GetPackageType()
    {
        return PackageType.b2binneritemtest;
    }

    protected override void DoActivationDataBind()
    {
        // Only the base binding runs; this page adds nothing of its own.
        base.DoActivationDataBind();
         
    }

    protected override void setInterfaces()
    {        
        // Each key from B2BInterfaces is given one control on the page: search, grid results,
        // Cytara results and shopping cart.
        interfaces[B2BInterfaces.InvSearchInterface] = this.ucInvSearch;
        interfaces[B2BInterfaces.GridSearchResultsInterface] = this.ucGridSearchResults;
        interfaces[B2BInterfaces.CytaraSearchResultsInterface] = this.ucCytaraSearchResults;
        interfaces[B2BInterfaces.ShoppingCartInterface] = this.ucShoppingcart;
       
    }
   

}
