/*
 * Shows records in a grid user control, sets how its data source moves after loading, inserting,
 * updating and deleting, and narrows the rows by a status dropdown. DoFormLoad attaches the grid's
 * cell-button and column-size handlers and fills a static width table once; the column-size
 * handler then reads that table for each column. A status change rebuilds the data source filter
 * and rebinds the grid. A cell button click activates the "DPMarkAct" part, passing the button's
 * command name.
 */
using System;
using System.Web.UI.WebControls;
using System.Collections;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Database;
using System.Web.Profile;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.POPS.Core.CRM;

[Dorlevel.WEB.UI.BWFProgramAttribute(3)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public partial class NUserControls_NPTemelSet_CRM_CrmMarketingActivityGrid : Dorlevel.WEB.UserControls.Common.RCXGridUserControl<Dorlevel.UIService.Core.CRM.CRMPazAktGridUI, UICRMPazAktPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
{
    /// <summary>
    /// Static, so one table is shared by every instance of the control; it maps grid column names
    /// to widths in points.
    /// </summary>
    private static Hashtable fCustomWidthList = null;
    #region Sayfa Brain

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        try
        {
            // The base load runs first so ActiveDataSource and Grid exist before they are
            // configured below.
            base.DoFormLoad(sender, e);
            ActiveDataSource.PageSize = 0;
            ActiveDataSource.AfterDeleteOperation = Dorlevel.Database.AfterDeleteOpr.GotoFirstRow;
            ActiveDataSource.AfterInitNavigation = Dorlevel.Database.DBNavigation.First;
            ActiveDataSource.AfterInsertOperation = Dorlevel.Database.AfterInsertOpr.RefreshCurrent;
            ActiveDataSource.AfterUpdateOperation = Dorlevel.Database.AfterUpdateOpr.RefreshCurrent;
            Grid.ClickCellButton += Grid_ClickCellButton;
            ((Dorlevel.WEB.UI.Grid.NGrid)Grid).OnColumnSize += Grid_OnColumnSize;
            EnsureGridCustomWidthList();
        }
        catch (Exception ex)
        {
            // Any failure during setup is reported as an error message rather than thrown to the
            // page.
            WriteMessage(WebMessageType.Error, ex.Message);
        }
    }

    private void Grid_OnColumnSize(Dorlevel.WEB.UI.Grid.NGrid.ColumnSizeEventArgs args)
    {
        // Columns absent from the table keep their default width; for example, the column resolved
        // from the "Code" key is set to 150 points.
        if (RCCoreLib.Assigned(fCustomWidthList[args.DataFieldName]))
            args.Width = Unit.Point((int)fCustomWidthList[args.DataFieldName]);
    }

    private void Grid_ClickCellButton(object sender, CommandEventArgs e)
    {
        ActiveDPartManager.ActivateDPart("DPMarkAct", e.CommandName);
    }

    void EnsureGridCustomWidthList()
    {
        // Built only while the static field is unassigned, so the column names resolved by the
        // first instance are reused by all later ones.
        if (RCCoreLib.NotAssigned(fCustomWidthList))
        {
            fCustomWidthList = new Hashtable();
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("Code").ColumnName] = 150;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("CodeDescription").ColumnName] = 230;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("ACTIVITYSTATUSASSTRING").ColumnName] = 90;
        }
    }

    protected void clientWindowOpener_OnCollectParameters(Dorlevel.WEB.ClientWindow.ClientWindowOpener clientWindowOpener, string s)
    {
        // Hands the export the current data source with the UI object's assembly-qualified type
        // name and the module and program ids.
        ExportUtil.Export(Package, ActiveDataSource, UIObject.GetType().AssemblyQualifiedName.ToString(), ModuleId, ProgramId, clientWindowOpener);
    }
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        // Items are reached by position, so the dropdown must hold at least six items in this
        // order or the indexer throws.
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[0], new LanguageResource(42, 602), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[1], new LanguageResource(42, 219), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[2], new LanguageResource(42, 220), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[3], new LanguageResource(42, 221), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[4], new LanguageResource(42, 222), "Text");
        lgbagext.AddObjectPropRes(RCActivityStatusCb.Items[5], new LanguageResource(42, 223), "Text");

    }

    protected void RCActivityStatusCb_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The filter is set before DataBind so the rebind uses the newly chosen status.
        SetFilters();
        Grid.DataBind();
    }
    #endregion Sayfa Brain
    #region IDataProcess Members
    /// <summary>
    /// Empty body, so any data passed in is ignored.
    /// </summary>
    public void SetData(params object[] partData)
    {
    }


    #endregion IDataProcess Members
    #region IDataFlow Members

    System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> Dorlevel.WEB.UI.Part.IDataFlow.GetDPartFlowList()
    {
        System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> DatasetList = new System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData>();
        // Only this first entry is created with the flag set to true.
        DatasetList.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(42, 1424), true));
        DatasetList.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(42, 1425), false));
        DatasetList.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(42, 1426), false));
        DatasetList.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(42, 1427), false));
        DatasetList.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(42, 1428), false));
        return DatasetList;
    }

    #endregion IDataFlow Members

    private void SetFilters()
    {
            // Index 0 means no status filter; any higher index filters the DURUM column on the
            // selected value, replacing whatever filter was there before.
            if (RCActivityStatusCb.SelectedIndex > 0)
            {
                SQLAndGroup and = new SQLAndGroup();
                and.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, RCActivityStatusCb.SelectedValue));
                ActiveDataSource.Filters = and;
            }
            else
            {
                // Setting null removes any earlier status filter, so every row shows again.
                ActiveDataSource.Filters = null;
            }
    }
}
