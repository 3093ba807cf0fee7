/*
 * Code-behind for the customer received-slip viewer, built on the generic slip-grid base for
 * received-slip rows. The class returns the GridColumn cell's control collection through
 * GetGridParentControl. OnInit subscribes to button clicks on the embedded viewer's toolbar. Each
 * click updates the toolbar selection, rebuilds the data-source filter and rebinds the grid, in
 * that order. RefreshFilters always restricts rows to BORDROTIP "2"; unless the all-slips button
 * is selected, it ANDs that condition with the base's slip filter.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Infragistics.WebUI.UltraWebToolbar;
using Dorlevel.DAL.Common;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using ExtClass = Dorlevel.POPS.Core.CheckPromissoryNotes;

[BWFModule(9)]
[BWFProgram(3)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_CustomerCheck_CustomerCheckReceivedSlipViewer : CekSenSlipsGridBase<BordroMasMcekReceivedGridUI<ExtClass.UIBordroMasMcekReceivedPOPS>, ExtClass.UIBordroMasMcekReceivedPOPS>
{
    #region controls
    protected LanguageBagExtender LangBag;
    protected ASP.nusercontrols_nptemelset_checkpromissorynotes_common_cpnreceivedslipviewer_ascx CPNReceivedSlipViewer;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel UpdMain;
    #endregion

    #region properties
    /// <summary>
    /// Hides the inherited property with a cast to the application's typed profile.
    /// </summary>
    protected new DefaultProfile Profile { get { return (DefaultProfile)this.Context.Profile; } }

    protected new ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)this.Context.ApplicationInstance; } }
    #endregion

    #region overrides
    /// <summary>
    /// Returns the GridColumn cell's children, a cell that holds only whitespace in the markup.
    /// </summary>
    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // The viewer field is read after base.OnInit, so the embedded control must already exist
        // at this point.
        this.CPNReceivedSlipViewer.ReceivedSlipsToolBar.ButtonClicked += new UltraWebToolbar.ButtonClickedEventHandler(ReceivedSlipsToolBar_ButtonClicked);
    }

    protected void ReceivedSlipsToolBar_ButtonClicked(object sender, ButtonEvent be)
    {
        // The selection has to change before the filters are rebuilt, and the filters before
        // binding, or the grid would show rows for the old choice.
        this.ChangeSelection(this.CPNReceivedSlipViewer.ReceivedSlipsToolBar, be);

        RefreshFilters();

        this.Grid.DataBind();
    }

    protected override void RefreshFilters()
    {
        // Assigning here also drops any AND group left by an earlier call.
        this.ActiveDataSource.Filters = new SQLCondition("BORDROTIP", SQLOperator.Equal, "2");

        if (this.CPNReceivedSlipViewer.ReceivedSlipsToolBar.Items.FromKeyButton("btnAllReceivedSlips").Selected)
        {
            // With "all" selected, only the slip-type condition stays in force.
            return;
        }

        // If neither the completed nor the uncompleted button is selected, fSlipCompleted keeps
        // whatever value it had before.
        if (this.CPNReceivedSlipViewer.ReceivedSlipsToolBar.Items.FromKeyButton("btnCompletedReceivedSlips").Selected)
            this.fSlipCompleted = YesNo.Yes;
        else if (this.CPNReceivedSlipViewer.ReceivedSlipsToolBar.Items.FromKeyButton("btnUnCompletedReceivedSlips").Selected)
            this.fSlipCompleted = YesNo.No;

        // Holds the type condition before the data source's filter is replaced by the group below.
        SQLFilter slipCompleteFilter = this.ActiveDataSource.Filters;

        // This is called after fSlipCompleted is set above, so the filter is built from the
        // current selection.
        SQLFilter filter = this.GetSlipFilter();

        SQLAndGroup andGroup = new SQLAndGroup();
        andGroup.Filters.Add(slipCompleteFilter);
        andGroup.Filters.Add(filter);

        this.ActiveDataSource.Filters = andGroup;
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

   #endregion


    public void ReceivedSlipBind()
    {
    }
}
