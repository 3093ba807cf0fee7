/*
 * Shows complaint records in a paged grid that can be filtered by complaint state. DoFormLoad
 * wires the state list's IndexChanged event to DoSourceFiltering and sets the page size and data
 * model type. DoActivationDataBind binds with state 0. Each state selection then replaces or
 * clears the "Durumu" filter and rebinds the grid.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Database.SQLQuery;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.POPS.Core.CRM;

[BWFModule(42)]
[BWFProgram(53)]
	
public partial class NUserControls_NPTemelSet_CRM_CrmComplaintSummaryInfoGrid : RCXGridUserControl<CRMCompMngCenterGridUI, UICRMSkySabitPOPS>
{
    #region Private Fields

    /// <summary>
    /// Group captions for DGSummaryInfo and DGStateGrid, applied through LanguageBag in
    /// DoAddManualLanguageResource.
    /// </summary>
    private readonly LanguageResource dgGridGroupCaption = new LanguageResource(42, 1508);
    private readonly LanguageResource dgStateGroupCaption = new LanguageResource(42, 1509);

    #endregion
    #region Split CS Partial
    /// <summary>
    /// Casts the current context's profile to the default profile type.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    #endregion

    #region Protected Properties

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// A state matching no ComplaintStatus case keeps the current filter, but the grid is still
    /// rebound.
    /// </summary>
    private void DoSourceFiltering(byte state)
    {
        switch (Convert.ToInt16(state))
        {
            case (short)Dorlevel.DAL.Core.CRM.ComplaintStatus.Open: //Açık
                FilterSource("A");
                break;
            case (short)Dorlevel.DAL.Core.CRM.ComplaintStatus.Closed: //Kapalı
                FilterSource("K");
                break;
            case (short)Dorlevel.DAL.Core.CRM.ComplaintStatus.All: //Tümü
                // Clearing the filter removes the state condition, so rows of every state are
                // listed.
                this.ActiveDataSource.Filters = null;
                break;
        }
        this.Grid.DataBind();
    }

    private void FilterSource(string cs)
    {
        // Assigning a new condition replaces any earlier filter rather than adding to it.
        this.ActiveDataSource.Filters = new SQLCondition("Durumu", SQLOperator.Equal, cs);
    }

    private void prepareGrid()
    {
        this.ActiveDataSource.PageSize = 20;
        this.ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_COMPLAINTSCRDM;
    }

    #endregion

    #region Protected Methods

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // The initial filter depends on which ComplaintStatus case, if any, equals 0.
        DoSourceFiltering(0);
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Routes the state list's selection changes into DoSourceFiltering.
        CrmComplaintStateList1.IndexChanged += new IndexChangedHandler(DoSourceFiltering);
        prepareGrid();
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LanguageBag.AddControlPropRes(DGSummaryInfo, dgGridGroupCaption, "GroupCaption");
        LanguageBag.AddControlPropRes(DGStateGrid, dgStateGroupCaption, "GroupCaption");
    }

    protected override ControlCollection GetGridParentControl()
    {
        // The base class places the grid inside the GridColumn table cell.
        return GridColumn.Controls;
    }

    #endregion

}
