/*
 * Lists open CRM activities for a date range and a set of users picked in a user filter. On load
 * it hooks the filter's refresh event and the grid's column width, column visibility and cell-code
 * events. Both the refresh handler and DoActivationDataBind call GetActivityInfo with the user
 * filter data and a begin and end date. BindControls then shows the open count and rebuilds the
 * data source filters. Display depends on CanView, set at form create and kept in ViewState, while
 * SetData and GetData move the five filter values in and out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;

[BWFProgram(39)]
[BWFModule(42)]
public class NPTemelSet_CRM_CrmActivity : RCXGridUserControl<CRMMonitoringActivityUI, CRMMonitoringActivityPOPS>,
    IDataProcess, IDualDataProcess, IDataFlow
{
    protected NUserControls_NPTemelSet_CRM_CrmMonitoringUserFilter MonUserFilter;
    protected NUserControls_NPTemelSet_CRM_CRMMonitoringFilter MonFilter;
    protected RCLabel rclActivityDal;
    protected RCDBLabel rcteActivityDal;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel u;

    /// <summary>
    /// Column name of the UpdatedStatus grid column, looked up at load; Grid_OnColumnSize compares
    /// each field name with it to fix that column at 55 points.
    /// </summary>
    private string fstatusAsStringDALField;

    /// <summary>
    /// CRM parameter ActivityGroupInfoShare: whether the group's records are shared; without parameters nothing is shared.
    /// </summary>
    private bool GroupInfoShare
    {
        get
        {
            // If the lookup gives nothing or something other than a CRMParamDal, the as-cast
            // yields null, Assigned is false and sharing is off.
            CRMParamDal param = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            return RCCoreLib.Assigned(param) && param.ActivityGroupInfoShare == Dorlevel.DAL.Common.YesNo.Yes;
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // The property asks the service on each read, so the user filter gets the parameter as it
        // stands on this load.
        MonUserFilter.GroupInfoShare = GroupInfoShare;
        MonFilter.OnRefreshButtonClick += OnRefresh;

        Grid.OnColumnSize += Grid_OnColumnSize;
        fstatusAsStringDALField = UIObject.GridColumns.POPfromKeyName("UpdatedStatus").ColumnName;

        Grid.OnArrangeCellCodeID += Grid_OnArrangeCellCodeID;

        Grid.OnColumnVisible += new NGrid.OnColumnVisibleEvent(Grid_OnColumnVisible);

        Grid.UIObject = new CRMMonitoringActivityGridUI();
    }
    /// <summary>
    /// Hides the two key columns from view; Grid_OnArrangeCellCodeID still reads both of them from
    /// the row values.
    /// </summary>
    private void Grid_OnColumnVisible(Dorlevel.WEB.UI.Grid.NBoundField ugc)
    {
        string fieldName = ugc.DataField;

        if (RCCoreLib.isInList(fieldName, "SATAKTKOD", "CARI_KOD"))
        {
            ugc.Hidden = true;
        }
    }
    /// <summary>
    /// Only cells of the SELECTSALEACT column get a code; the table tells the target to activate
    /// the dPart "dpartSaleAct" and hands it this row's keys.
    /// </summary>
    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        if ((e.Cell.ContainingField as BoundField).DataField == "SELECTSALEACT")
        {
            e.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS;

            Hashtable ht = new Hashtable(3);
            ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS, Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.Action.ActivateDPart);
            ht.Add(Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartID, "dpartSaleAct");
            // Part data order is CARI_KOD first, then SATAKTKOD.
            ht[Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartData] = new object[2]
                                                     {
                                                         e.RowValues["CARI_KOD"].ToString(), 
                                                         e.RowValues["SATAKTKOD"].ToString()
                                                     };
            
            e.CodeIDList = ht;
            
        }
    }
    private void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        if (args.DataFieldName == fstatusAsStringDALField)
            args.Width = Unit.Point(55);
    }

    private void OnRefresh(RefreshClickEventArgs e)
    {
        // Takes the dates from the event arguments, not from MonFilter's current dates as
        // DoActivationDataBind does.
        BindControls(UIObject.GetActivityInfo(MonUserFilter.GetFilterData(), e.BeginDate, e.EndDate), e.BeginDate, e.EndDate);
        Grid.DataBind();
    }

    private Boolean CanView
    {
        get
        {
            // A missing ViewState entry counts as no permission; only the string "1" means true.
            return RCCoreLib.Assigned(ViewState["CanView"]) ? ViewState["CanView"].ToString() == "1" : false;
        }
        set
        {
            ViewState["CanView"] = value ? "1" : "0";
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Any one of the four rights is enough, e.g. a user with only the insert right can still
        // see the control.
        CanView = RCSecurity.AllowQuery || RCSecurity.AllowDelete || RCSecurity.AllowInsert ||
                  RCSecurity.AllowUpdate;
    }

    protected override void DoActivationDataBind()
    {
        BindControls(UIObject.GetActivityInfo(MonUserFilter.GetFilterData(), MonFilter.CurrentBeginDate, MonFilter.CurrentEndDate), MonFilter.CurrentBeginDate, MonFilter.CurrentEndDate);
        base.DoActivationDataBind();
    }
    /// <summary>
    /// Replaces the data source filters with one AND group on each call. GIZLI &lt;&gt; 'E' is
    /// added only when group records are hidden, and CRMKULKOD IN sub-users only when the array is
    /// valid, so without it all users pass. AKTTARIH is bounded inclusively on both ends and DURUM
    /// must be 'A'.
    /// </summary>
    private void BindControls(IDOfActivityInfo ActivityInfo, DateTime BeginDate, DateTime EndDate)
    {
        rcteActivityDal.Text = ActivityInfo.OpenActivity.ToString();

        SQLAndGroup ActiveDataFilters = new SQLAndGroup();

        if (ActivityInfo.HideGroupRecords)
            ActiveDataFilters.Filters.Add(new SQLCondition("GIZLI", SQLOperator.NotEqual, 'E'));

        if (RCCoreLib.ValidArray(ActivityInfo.CRMSubUsers))
            ActiveDataFilters.Filters.Add(new SQLInCondition("CRMKULKOD", ActivityInfo.CRMSubUsers));

        ActiveDataFilters.Filters.Add(new SQLCondition("AKTTARIH", SQLOperator.GreatOrEqual, BeginDate));
        ActiveDataFilters.Filters.Add(new SQLCondition("AKTTARIH", SQLOperator.LessOrEqual, EndDate));

        ActiveDataFilters.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, 'A'));

        ActiveDataSource.Filters = ActiveDataFilters;
    }

    protected override System.Web.UI.ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }

    protected override Boolean DoCheckDisplayCondition()
    {
        return CanView;
    }

    #region IDataProcess Members

    /// <summary>
    /// Acts only on exactly five values; any other count is ignored. Element 0 goes to the user
    /// filter and elements 1 to 4 to MonFilter, the same layout GetData returns for "FilterValues".
    /// </summary>
    public void SetData(params object[] partData)
    {
        if (partData.Length == 5)
        {
            MonUserFilter.SetFilterData(partData[0] as Array);
            MonFilter.SetFilterData(new object[] { partData[1], partData[2], partData[3], partData[4] });
        }
    }

    public object GetData(string dataKey)
    {
        // MonFilter data is read before the key is checked, and the "FilterValues" case needs at
        // least four elements.
        object[] MonFilterData = MonFilter.GetFilterData();

        switch (dataKey)
        {
            case "FilterValues":
                return new object[] { MonUserFilter.GetFilterData(),MonFilterData[0],MonFilterData[1],MonFilterData[2],MonFilterData[3]};
            default:
                return null;
        }
    }

    #endregion IDataProcess Members

    #region IDataFlow Members

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> retval = new List<PFVData>();        
                
        // Four flow entries, taken from module 42 language resources 1668 to 1671 in that order.
        retval.Add(new PFVData(new LanguageResource(42, 1668)));
        retval.Add(new PFVData(new LanguageResource(42, 1669)));
        retval.Add(new PFVData(new LanguageResource(42, 1670)));
        retval.Add(new PFVData(new LanguageResource(42, 1671)));

        return retval;
    }

    #endregion IDataFlow Members

}
