/*
 * Shows CRM wizard data in a grid of ten rows per page, filtered by the record type chosen in
 * rbRecordType. On every activation data bind, the filter is rebuilt from the radio list's current
 * selection before the base class binds. Clicking a grid cell button passes that button's command
 * name to LWOpener.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UserControls.Common;

[BWFCommonProgram]
[BWFCommonModule]
public class NUserControls_NPTemelSet_CRM_CrmWizardDataList : RCXGridUserControl<CrmWizardDataGridUI, UICrmWizardDataPOPS>
{
    protected LanguageBagExtender langBagExtender;
    protected ClientWindowOpener LWOpener;
    protected ClientWindowOpener OWOpener;
    protected ClientWindowOpener SAWOpener;
    protected RCRadioButtonList rbRecordType;
    protected HtmlTableCell tdGrid;
    protected DGroup dg;
    protected UpdatePanel u;

    #region hooks

    protected new DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }


    /// <summary>
    /// Formun yüklenmesi ile tetiklenir.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Runs after the base load, so this page size replaces any size the base class set.
        ActiveDataSource.PageSize = 10;
        Grid.ClickCellButton += new EventHandler<CommandEventArgs>(Grid_ClickCellButton);
    }

    void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        // The cell button's command name is the only value passed to the window opener.
        LWOpener.Open(e.CommandName);
    }
    #endregion

    #region protected
    protected override ControlCollection GetGridParentControl()
    {
        // The base class places the grid inside the tdGrid table cell.
        return tdGrid.Controls;
    }
    #endregion

    #region private
    private void GetGridFilters()
    {
        SQLCondition filter = null;
        // Index 3 leaves the filter null, so every record type is shown. Any other index filters
        // on RECORDTYPE equal to the selected value.
        if (rbRecordType.SelectedIndex != 3)
            filter = new SQLCondition("RECORDTYPE", SQLOperator.Equal, this.rbRecordType.SelectedValue);
        // The filter is assigned on every call, so a null value also clears any earlier record
        // type filter.
        ActiveDataSource.Filters = filter;
    }
    #endregion

    protected override void DoActivationDataBind()
    {
        // The filter must be set before the base bind so the query uses the current selection.
        GetGridFilters();
        base.DoActivationDataBind();
    }

}
