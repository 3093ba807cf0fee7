/*
 * Hosts a data grid built in code inside an update panel and configured by the content page, which
 * must implement ISimpleWPage. On postback the grid is rebuilt while view state loads; otherwise
 * it is built in OnLoad and bound once, with a ViewState flag recording that first bind. Both data
 * sources take their business object type name from the page's UI object.
 */
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.WebForms.Common;

public partial class NMasterPages_SimpleWPage : System.Web.UI.MasterPage
{
    private NDBGrid fGrid;

    public bool DataBinded
    {
        get
        {
            // A missing ViewState entry reads as false, so the first request binds the grid.
            return !RCCoreLib.NotAssigned(ViewState["DataBinded"]) && Convert.ToBoolean(ViewState["DataBinded"]);
        }
        set
        {
            ViewState["DataBinded"] = value;
        }
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        SimpleWPDSExport.PageSize = 0;
    }

    protected override void LoadViewState(object savedState)
    {
        base.LoadViewState(savedState);
        // Rebuilding here on postback runs before OnLoad, so OnLoad finds the grid assigned and
        // does not rebind.
        CreateGrid();
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // Reached when LoadViewState did not build the grid, such as on the first request.
        if (RCCoreLib.NotAssigned(fGrid))
        {
            CreateGrid();
            if (!DataBinded)
            {
                fGrid.DataBind();
                DataBinded = true;
            }
        }
    }

    private void CreateGrid()
    {
        // The cast below depends on this check.
        RCCoreLib.RaiseErrByCondition(!(Page is ISimpleWPage), this, typeof(RCException<NMasterPages_SimpleWPage>), "Incompatible master page and page class");
        ISimpleWPage simplePage = Page as ISimpleWPage;

        SimpleWPDS.PageSize = 10;
        SimpleWPDS.DMTypeName = simplePage.GetNECOUI().BusinessObjectTypeName;
        SimpleWPDSExport.DMTypeName = SimpleWPDS.DMTypeName;

        fGrid = new NDBGrid();
        // The ID is the same on every request, here "SimpleWPUpdPAN_simplegrid", so the rebuilt
        // grid matches its earlier state.
        fGrid.ID = SimpleWPUpdPAN.ID + "_simplegrid";
        SimpleWPUpdPAN.ContentTemplateContainer.Controls.Add(fGrid);

        fGrid.UIObject = simplePage.GetNECOUI();
        fGrid.SourceRCDataSourceId = SimpleWPDS.ID;
        fGrid.Width = Unit.Percentage(100d);
        fGrid.Height = Unit.Pixel(300);
        fGrid.DefaultSQLFilter = simplePage.GridFilters;
        fGrid.AllowFiltering = true;
        fGrid.AllowEditing = true;
        fGrid.AllowInsert = true;
        fGrid.AllowExport = true;
        fGrid.AllowBrowse = true;
        fGrid.AllowPaging = true;
        fGrid.ShowFilter = true;
        fGrid.ShowNavigator = true;
        fGrid.GridColumnsPOPs = new List<NECOPOP>(simplePage.GridColumns);
        // Input columns are optional, while grid columns are always copied.
        if (RCCoreLib.Assigned(simplePage.GridInputColumns))
        {
            fGrid.InputColumnsPOPs = new List<NECOPOP>(simplePage.GridInputColumns);
        }
    }
}
