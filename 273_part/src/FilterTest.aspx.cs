/*
 * A test page that moves the dsStok data source through records and shows them in RCGrid1.
 * DoFormCreate sets the data source's type to Inventory.INV_CODE_1 with a page size of 3, and
 * attaches the handlers for the first and last buttons. DoFormLoad limits the grid to two
 * properties of the page's UI object. Each button handler passes one DBNavigation value to dsStok,
 * so every button acts on the same data source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.UIService.Core.Inventory;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.UIService.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.Inventory;
using Dorlevel.Database;
using static Dorlevel.Catalog.Catalogs.DM.Core;


[Dorlevel.WEB.UI.BWFCommonProgramAttribute]
[Dorlevel.WEB.UI.BWFCommonModuleAttribute]
public partial class NPTemelSet_Test_FilterTest : RCUIBusinessPage<StokKod1UI, StokKod1POPS>
{

    /// <summary>
    /// The data source shared by all the navigation handlers; its type name and page size are set
    /// in DoFormCreate.
    /// </summary>
    protected RCDataSource dsStok;
    protected Dorlevel.WEB.UI.Grid.RCGrid RCGrid1;
    protected RCImgButton btnFirst;
    protected RCImgButton btnLast;
    protected RCImgButton btnNext;
    protected RCImgButton btnPrior;
    protected RCImgButton btnGetNext;
    protected RCImgButton btnGetPrior;

    protected void btnFirst_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.First);
    }

    protected void btnInsert_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.New);
    }

    protected void btnLast_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.Last);
    }

    /// <summary>
    /// btnGetNext_Click
    /// </summary>
    protected void btnGetNext_Click(object sender, ButtonEventArgs e)
    {
        // Unlike btnNext_Click, this asks dsStok for a DataTable in the Next direction instead of
        // calling Navigate.
        DataTable dt = dsStok.GetNavigationDataTable(DBNavigation.Next);
    }

    protected void btnGetPrior_Click(object sender, ButtonEventArgs e)
    {
        DataTable dt = dsStok.GetNavigationDataTable(DBNavigation.Prior);
    }

    /// <summary>
    /// btnNext_Click
    /// </summary>
    protected void btnNext_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.Next);
    }
    /// <summary>
    /// btnPrior_Click
    /// </summary>
    protected void btnPrior_Click(object sender, ButtonEventArgs e)
    {
        dsStok.Navigate(DBNavigation.Prior);
    }
    #region Overriden Event Methods

    /// <summary>
    /// GetPackageType
    /// </summary>
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// DoFormCreate
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        btnLast.Click += new ClickHandler(btnLast_Click);
        btnFirst.Click += new ClickHandler(btnFirst_Click);
        // The data source's type and rows per page are set here, after the base form setup has
        // run.
        dsStok.DMTypeName = Inventory.INV_CODE_1;
        dsStok.PageSize = 3;
    }

    /// <summary>
    /// DoFormLoad
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        List<NECOPOP> rl = new List<NECOPOP>();
        // The grid shows only these two properties, found by name in the UI object's NECOPOPS
        // collection, in the order they are added.
        rl.Add(UIObject.NECOPOPS["Code"]);
        rl.Add(UIObject.NECOPOPS["Description"]);
        RCGrid1.GridColumnsPOPs = rl;
    }
    #endregion

}
