/*
 * Code-behind for the lead-monitoring grid control. On load it links the date filter's refresh
 * button to OnRefresh and hooks grid events for column visibility, width and cell codes. On
 * refresh or activation it asks UIObject.GetLeadInfo for totals and builds the SQL filter for
 * ActiveDataSource. SetData and GetData move filter state as a five-element array: the user
 * filter's data, then four date-filter values. Whether the control is shown depends on CanView,
 * which DoFormCreate computes from the security flags and ViewState keeps across postbacks.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.UI;
using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Collections;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.Core.Data;
using Dorlevel.Database.SQLQuery;
using Action = Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.Action;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UI.Common;


[BWFModule(42)]
[BWFProgram(37)]
public class NPTemelSet_CRM_CrmLead : RCXGridUserControl<CRMMonitoringLeadUI, CRMMonitoringLeadPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{
    protected ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx MonUserFilter;
    protected ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx MonFilter;
    protected RCLabel rclTotalNumberOfLeads;
    protected RCDBLabel rcteTotalNumberOfLeads;
    protected HtmlTableCell GridColumn;
    protected HtmlTableRow trGrid;
    protected UpdatePanel u;

    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }


    /// <summary>
    /// Static, so one table serves every instance and request. It maps grid column names to widths
    /// in points and is filled once by EnsureGridCustomWidthList.
    /// </summary>
    static Hashtable fCustomWidthList = null;
    /// <summary>
    /// CRM parameter leadGroupInfoShare: whether the group's records are shared; without parameters nothing is shared.
    /// </summary>
    private bool GroupInfoShare
    {
        get
        {
            // Each read of this property makes a new GetModuleParameter call. DoFormLoad reads it
            // once per load.
            CRMParamDal param = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            return RCCoreLib.Assigned(param) && param.leadGroupInfoShare == Dorlevel.DAL.Common.YesNo.Yes;
        }
    }

    protected override void DoFormLoad(Object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        MonUserFilter.GroupInfoShare = this.GroupInfoShare;
        // Delegate.Combine appends OnRefresh to any handlers already on the filter instead of
        // replacing them.
        MonFilter.OnRefreshButtonClick = (OnRefreshButtonClick)Delegate.Combine(MonFilter.OnRefreshButtonClick, new OnRefreshButtonClick(OnRefresh));
        // Grid_OnColumnSize indexes fCustomWidthList directly, so the table has to exist before
        // the grid raises OnColumnSize.
        EnsureGridCustomWidthList();
        Grid.OnColumnSize += Grid_OnColumnSize;
        Grid.OnArrangeCellCodeID += Grid_OnArrangeCellCodeID;
        Grid.OnColumnVisible += Grid_OnColumnVisible;
        Grid.UIObject = new CRMMonitoringLeadGridUI();
    }

    void Grid_OnColumnVisible(NBoundField ugc)
    {
        string FieldName = ((BoundField)ugc).DataField;
        // The two key columns hidden here are the ones Grid_OnArrangeCellCodeID reads from
        // e.RowValues.
        if (RCCoreLib.isInList(FieldName, "ADAYKOD", "CARI_KOD"))
        {
            ugc.Hidden = true;
        }
    }

    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        // Only the SELECTLEAD column gets a code. Its three-entry table carries ActivateDPart, the
        // target part id "dpCandMain", and the row's CARI_KOD and ADAYKOD as part data.
        if ((e.Cell.ContainingField as BoundField).DataField == "SELECTLEAD")
        {
            e.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS;
            Hashtable ht = new Hashtable(3) { { Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS, Action.ActivateDPart },
                                              { Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartID, "dpCandMain" },
                                              { Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartData, new object[]{e.RowValues["CARI_KOD"].ToString(), e.RowValues["ADAYKOD"].ToString() }
                                              } };
            e.CodeIDList = ht;
        }
    }


    void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        // A column with no entry gets null from the Hashtable and keeps its default width. The
        // PRIVATEASSTRING column, for example, gets Unit.Point(55).
        if (RCCoreLib.Assigned(fCustomWidthList[args.DataFieldName]))
            args.Width = Unit.Point((int)fCustomWidthList[args.DataFieldName]);
    }

    protected override ControlCollection GetGridParentControl()
    {
        return GridColumn.Controls;
    }


    private void EnsureGridCustomWidthList()
    {
        if (RCCoreLib.NotAssigned(fCustomWidthList))
        {
            fCustomWidthList = new Hashtable();

            // Keys are column names resolved from POP key names, matching how Grid_OnColumnSize
            // looks them up by DataFieldName.
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("PRIVATEASSTRING").ColumnName] = 55;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("STATUSASSTRING").ColumnName] = 55;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("FXName").ColumnName] = 55;
        }
    }

    /// <summary>
    /// Stored as "1" or "0" in ViewState. A missing entry reads as false, so the control stays
    /// hidden until DoFormCreate sets it.
    /// </summary>
    private bool CanView { get { return RCCoreLib.Assigned(ViewState["CanView"]) ? ViewState["CanView"].ToString() == "1" : false; } set { ViewState["CanView"] = value ? "1" : "0"; } }
    private void OnRefresh(RefreshClickEventArgs e)
    {
        BindControls(UIObject.GetLeadInfo(MonUserFilter.GetFilterData(), e.BeginDate, e.EndDate), e.BeginDate, e.EndDate);
        Grid.DataBind();
    }
    private void BindControls(IDOfLeadInfo LeadInfo, DateTime BeginDate, DateTime EndDate)
    {
        rcteTotalNumberOfLeads.Text = LeadInfo.TotalCandidate.ToString();
        SQLAndGroup wheres = new SQLAndGroup();
        if (LeadInfo.HideGroupRecords)
            wheres.Filters.Add(new SQLCondition("GIZLI", SQLOperator.NotEqual, 'E'));
        if (RCCoreLib.ValidArray(LeadInfo.CRMSubUsers)) wheres.Filters.Add(new SQLInCondition("CRMKULKOD", LeadInfo.CRMSubUsers));
        // Both ends of the date range are inclusive. The OR with SQLNullCondition lets rows with
        // no D_YEDEK1 pass whatever dates are chosen.
        SQLAndGroup innerD_YEDEK1Or = new SQLAndGroup();
        innerD_YEDEK1Or.Filters.Add(new SQLCondition("D_YEDEK1", SQLOperator.GreatOrEqual, BeginDate));
        innerD_YEDEK1Or.Filters.Add(new SQLCondition("D_YEDEK1", SQLOperator.LessOrEqual, EndDate));
        SQLOrGroup D_YEDEK1Or = new SQLOrGroup();
        D_YEDEK1Or.Filters.Add(innerD_YEDEK1Or);
        D_YEDEK1Or.Filters.Add(new SQLNullCondition("D_YEDEK1"));
        wheres.Filters.Add(D_YEDEK1Or);
        // With HideGroupRecords false and no sub-users, the final filter is (D_YEDEK1 within range
        // OR D_YEDEK1 null) AND DURUM = 'O'.
        wheres.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, 'O'));
        // Replaces any filter set by a previous refresh or activation.
        ActiveDataSource.Filters = wheres;
    }
    protected override void DoFormCreate(Object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // True if any one of the four rights is granted.
        CanView = RCSecurity.AllowQuery || RCSecurity.AllowDelete || RCSecurity.AllowInsert || RCSecurity.AllowUpdate;
    }
    protected override bool DoCheckDisplayCondition()
    {
        return CanView;
    }

    public void SetData(params object[] partData)
    {
        // Any other length is ignored. Element 0 goes to the user filter and elements 1 to 4 to
        // the date filter, the same layout GetData returns.
        if (partData.Length == 5)
        {
            MonUserFilter.SetFilterData(partData[0] as Array);
            MonFilter.SetFilterData(new object[] { partData[1], partData[2], partData[3], partData[4] });
        }
    }

    protected override void DoActivationDataBind()
    {
        // Filters are set before base.DoActivationDataBind, so the base binding uses the current
        // date range and user filter.
        BindControls(UIObject.GetLeadInfo(MonUserFilter.GetFilterData(), MonFilter.CurrentBeginDate, MonFilter.CurrentEndDate), MonFilter.CurrentBeginDate, MonFilter.CurrentEndDate);
        base.DoActivationDataBind();
    }
    public object GetData(string dataKey)
    {
        object[] result = MonFilter.GetFilterData();
        // Any key other than "FilterValues" yields null. MonFilter.GetFilterData is called either
        // way, and its first four entries are read.
        return dataKey == "FilterValues" ? new object[] { MonUserFilter.GetFilterData(), result[0], result[1], result[2], result[3] } : null;
    }

    public List<PFVData> GetDPartFlowList()
    {
        List<PFVData> DPartFlowList = new List<PFVData>();

        // Four flow entries, each a language resource in module 42, the same module number as the
        // BWFModule attribute.
        DPartFlowList.Add(new PFVData(new LanguageResource(42, 1668)));
        DPartFlowList.Add(new PFVData(new LanguageResource(42, 1669)));
        DPartFlowList.Add(new PFVData(new LanguageResource(42, 1670)));
        DPartFlowList.Add(new PFVData(new LanguageResource(42, 1671)));
        return DPartFlowList;
    }




}
