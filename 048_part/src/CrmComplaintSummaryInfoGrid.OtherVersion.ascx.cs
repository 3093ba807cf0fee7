/*
 * Shows complaint summary records in a paged grid whose rows follow a complaint state selector.
 * Form load subscribes to the selector's index changes and sets up the grid, and activation binds
 * it once with state 0. Each state change resets the grid settings, applies a filter of "A" or "K"
 * or clears the filters, then rebinds. The constructor builds two language resources that later
 * become the group captions of two grids.
 */
using System;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.Page;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;

public partial class NUserControls_NPTemelSet_CRM_CrmComplaintSummaryInfoGrid : RCGridUserControl<CRMCompMngCenterGridUI, UICRMSkySabitPOPS>
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    #region private methods

    /// <summary>
    /// A state other than 0, 1 or 2 leaves the current filters in place but still rebinds.
    /// </summary>
    private void DoSourceFiltering(byte state)
    {
        // Runs first so page size and data type are set before filtering and binding.
        prepareGrid();
        switch (Convert.ToInt16(state))
        {
            case 0:
                FilterSource("A");
                break;
            case 1:
                FilterSource("K");
                break;
            case 2:
                // With no filters, every row of the data type is shown.
                ActiveDataSource.Filters = null;
                break;
        }
        Grid.DataBind();
    }

    private void prepareGrid()
    {
        ActiveDataSource.PageSize = 20;
        ActiveDataSource.DMTypeName = CRM_COMPLAINTSCRDM.DMDefinitionName;
        Grid.AllowPaging = true;
        Grid.AllowGrouping = false;
        Grid.AllowColMoving = false;
        Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100); 
    }
    #endregion private methods

    #region RCUserControl methods

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The first view always uses the "A" filter of case 0.
        DoSourceFiltering(0);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Selector changes call DoSourceFiltering with the byte the selector reports.
        CrmComplaintStateList1.IndexChanged += new IndexChangedHandler(DoSourceFiltering);
        prepareGrid();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LanguageBag.AddControlPropRes(this.DGSummaryInfo, dgGridGroupCaption, "GroupCaption");
        LanguageBag.AddControlPropRes(this.DGStateGrid, dgStateGroupCaption, "GroupCaption");
    }
    #endregion RCUserControl methods

    #region RCGridUserControl methods

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        // The grid is placed among GridColumn's child controls.
        return GridColumn.Controls;
    }
    #endregion RCGridUserControl methods

    public NUserControls_NPTemelSet_CRM_CrmComplaintSummaryInfoGrid()
    {
        // These must exist before DoAddManualLanguageResource registers them as captions.
        dgGridGroupCaption = new LanguageResource(42, 1508);
        dgStateGroupCaption = new LanguageResource(42, 1509);
    }
}
