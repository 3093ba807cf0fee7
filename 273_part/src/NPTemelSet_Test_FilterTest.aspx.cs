/*
 * A web page that shows stock code records from the dsStok data source in a grid and moves through
 * them with buttons. DoFormCreate runs the base setup, attaches the First and Last click handlers,
 * sets the data model type and sets a page size of three. DoFormLoad then picks the Code and
 * Description fields as grid columns. Each navigation handler passes one DBNavigation value to the
 * data source.
 */
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.UI;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Packages;
using Dorlevel.Database;

public partial class NPTemelSet_Test_FilterTest : RCUIBusinessPage<StokKod1UI, StokKod1POPS>
{
    protected void btnFirst_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.FIRST);
    }
    protected void btnInsert_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.INSERT);
    }
    protected void btnLast_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.LAST);
    }
    protected void btnGetNext_Click(object sender, ButtonEventArgs e)
    {
        // Unlike btnNext_Click, this asks for the navigation data table instead of calling
        // Navigate.
        dsStok.GetNavigationDataTable(DBNavigation.NEXT);
    }
    protected void btnGetPrior_Click(object sender, ButtonEventArgs e)
    {
        dsStok.GetNavigationDataTable(DBNavigation.PRIOR);
    }
    protected void btnNext_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.NEXT);
    }
    protected void btnPrior_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.PRIOR);
    }
    protected override PackageType GetPackageType()
    {
        return PackageType.None;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        btnLast.Click += new ClickHandler(this.btnLast_Click);
        btnFirst.Click += new ClickHandler(this.btnFirst_Click);
        // These settings are made at creation, so navigation works on three records per page.
        dsStok.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.Inventory.INV_CODE_1;
        dsStok.PageSize = 3;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        List<NECOPOP> gridColumnsPOPs = new List<NECOPOP>();
        // Columns are looked up by key and appear in the order they are added.
        gridColumnsPOPs.Add(UIObject.NECOPOPS["Code"]);
        gridColumnsPOPs.Add(UIObject.NECOPOPS["Description"]);
        RCGrid1.GridColumnsPOPs = gridColumnsPOPs;
    }
}
