/*
 * Code-behind for a grid part that monitors open CRM opportunities. On load it passes the
 * group-sharing parameter to the user filter, subscribes to the date filter's refresh button, sets
 * the data source type and attaches grid handlers for column width, visibility and cell actions.
 * On refresh or activation it asks UIObject for opportunity totals, fills the count and amount
 * labels, and rebuilds the data source's SQL filter from the returned settings and the date range.
 * SetData and GetData pass the same five-item filter layout between parts, and a view flag kept in
 * ViewState decides whether the part is displayed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UserControls.Common;

    [BWFModule(42)]
    [BWFProgram(38)]
    public class NPTemelSet_CRM_CrmOpportunity : RCXGridUserControl<CRMMonitoringOppUI, CRMMonitoringOpportunityPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDualDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
    {
        #region statics
        /// <summary>
        /// Shared by all instances; maps a grid column name to a width in points and is filled once
        /// by EnsureGridCustomWidthList.
        /// </summary>
        static Hashtable fCustomWidthList = null;
        #endregion
    
    #region declarations
        /// <summary>
        /// The control fields here are assigned by the build methods of the derived page class when
        /// the UpdatePanel template is instantiated.
        /// </summary>
        protected ASP.nusercontrols_nptemelset_crm_crmmonitoringuserfilter_ascx MonUserFilter;

        protected ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx MonFilter;

        protected Dorlevel.WEB.UI.RCLabel rcLNumofOpportunities;

        protected Dorlevel.WEB.UI.Common.RCDBLabel rcTEnumOfOpportunities;

        protected Dorlevel.WEB.UI.RCLabel rcLTotalAmount;

        protected Dorlevel.WEB.UI.Common.RCDBNumberLabel rcTETotalAmount;

        protected global::System.Web.UI.HtmlControls.HtmlTableCell GridColumn;

        protected global::System.Web.UI.UpdatePanel u;
    #endregion
    
        #region properties
        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // A direct cast, so a profile or application instance of another type throws
                // InvalidCastException rather than returning null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected new global::ASP.global_asax ApplicationInstance
        {
            get
            {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion
    
    /// <summary>
    /// CRM parameter OpportunityGroupInfoShare: whether the group's records are shared; without parameters nothing is shared.
    /// </summary>
    private bool GroupInfoShare
    {
        get
        {
            // Fetches the CRM module parameters on every read; the result is true only when
            // parameters are returned and OpportunityGroupInfoShare is Yes.
            CRMParamDal param = Dorlevel.WEB.ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
            return RCCoreLib.Assigned(param) && param.OpportunityGroupInfoShare == Dorlevel.DAL.Common.YesNo.Yes;
        }
    }

    /// <summary>
    /// Sayfa ilk defa cagrildiginda yapilacaklari yazar.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The user filter receives the sharing setting before any refresh, since GetFilterData
        // results feed GetOpportunityInfo.
        MonUserFilter.GroupInfoShare = GroupInfoShare;

        MonFilter.OnRefreshButtonClick += OnRefresh;

        ActiveDataSource.DMTypeName = Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_MONITORINGOPPORTUNITY;

        // The width table is built before the OnColumnSize handler is attached, because that
        // handler indexes it directly.
        EnsureGridCustomWidthList();
        Grid.OnColumnSize += Grid_OnColumnSize;
        Grid.OnArrangeCellCodeID += Grid_OnArrangeCellCodeID;
        Grid.OnColumnVisible += Grid_OnColumnVisible;

        Grid.UIObject = new CRMMonitoringOppGridUI();
    }
    
    

    
    void Grid_OnColumnVisible(NBoundField ugc)
    {
        var lColName = ugc.DataField;
        // The two key columns are hidden from view, yet Grid_OnArrangeCellCodeID still reads
        // CARI_KOD and FIRSATKOD from e.RowValues to build its part data.
        if (lColName.isInList("FIRSATKOD", "CARI_KOD"))
        {
            ugc.Hidden = true;
        }
    }
    

    void Grid_OnArrangeCellCodeID(object sender, ArrangeCodeIDEventArgs e)
    {
        // Only cells of the SELECTOPPORTUNITY field get an action; every other cell keeps its
        // defaults.
        if ((e.Cell.ContainingField as BoundField).DataField == "SELECTOPPORTUNITY")
        {
            e.CodeID = Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS;
            // The table asks for part "dpOppMain" to be activated with a two-item array, customer
            // code then opportunity code, both as strings.
            e.CodeIDList = new Hashtable{
                {Dorlevel.Catalog.Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS, Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.Action.ActivateDPart},
                {Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartID, "dpOppMain"},
                {
                    Dorlevel.WEB.WebForms.DualDataKeys.Core.CRM.PartData,
                    new object[]
                        {
                            e.RowValues["CARI_KOD"].ToString(), e.RowValues["FIRSATKOD"].ToString()
                        }
                }
            };
        }
    }

    void Grid_OnColumnSize(NGrid.ColumnSizeEventArgs args)
    {
        // A width is applied only when the column has an entry; for example the column found under
        // key "PRIVATEASSTRING" gets Unit.Point(55), and unlisted columns keep their default size.
        if (fCustomWidthList[args.DataFieldName].Assigned()) args.Width = Unit.Point((int)fCustomWidthList[args.DataFieldName]);
    }
    
    private void EnsureGridCustomWidthList()
    {
        // Built only while the static table is unassigned; it stores the three columns found by
        // key name, each at 55 points.
        if (fCustomWidthList.NotAssigned())
        {
            fCustomWidthList = new Hashtable();
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("PRIVATEASSTRING").ColumnName] = 55;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("STATUSASSTRING").ColumnName] = 55;
            fCustomWidthList[UIObject.GridColumns.POPfromKeyName("FXName").ColumnName] = 55;
        }
    }
    
    #region private properties
        private bool CanView
        {
            get
            {
                // Stored as "1" or "0"; a missing entry, as before DoFormCreate has set it, reads
                // as false.
                return ViewState["CanView"].Assigned() ? ViewState["CanView"].ToString() == "1" : false;
            }
            set
            {
                ViewState["CanView"] = value ? "1" : "0";
            }
        }
    #endregion
    
    #region virtuals

        private void OnRefresh(RefreshClickEventArgs e)
        {
            // Uses the dates carried by the refresh event, not MonFilter's current dates, then
            // rebinds the grid with the new filter.
            BindControls(UIObject.GetOpportunityInfo(MonUserFilter.GetFilterData(),e.BeginDate,e.EndDate),e.BeginDate,e.EndDate);
            Grid.DataBind();
        }

        /// <summary>
        /// Shows the totals, then replaces ActiveDataSource.Filters with an AND of: GIZLI not 'E'
        /// (only when HideGroupRecords), CRMKULKOD in the sub-users (only when that array is
        /// valid), D_YEDEK1 between the two dates inclusive or null, and DURUM equal to 'O'; with
        /// neither option set only the date and DURUM conditions remain.
        /// </summary>
        private void BindControls(IDOfOpportunityInfo OppInfo, DateTime BeginDate, DateTime EndDate)
        {
            rcTEnumOfOpportunities.Text = OppInfo.NumOfOpportunities.ToString();
            rcTETotalAmount.Text = OppInfo.TotalAmount.ToString();

            var anGrp = new SQLAndGroup();
            if (OppInfo.HideGroupRecords) anGrp.Filters.Add(new SQLCondition("GIZLI", SQLOperator.NotEqual, 'E'));
            if (OppInfo.CRMSubUsers.ValidArray()) anGrp.Filters.Add(new SQLInCondition("CRMKULKOD", OppInfo.CRMSubUsers));
            var andGrp1 = new SQLAndGroup();
            andGrp1.Filters.Add(new SQLCondition("D_YEDEK1", SQLOperator.GreatOrEqual, BeginDate));
            andGrp1.Filters.Add(new SQLCondition("D_YEDEK1", SQLOperator.LessOrEqual, EndDate));
            var orGrp = new SQLOrGroup();
            orGrp.Filters.Add(andGrp1);
            // The null branch keeps records whose D_YEDEK1 is empty, so a date range never hides
            // them.
            orGrp.Filters.Add(new SQLNullCondition("D_YEDEK1"));
            anGrp.Filters.Add(orGrp);
            anGrp.Filters.Add(new SQLCondition("DURUM", SQLOperator.Equal, 'O'));
           ActiveDataSource.Filters = anGrp;
        }
    #endregion
    
    #region internals
    
    /// <summary>
    /// Sayfa yaratilirken yapilacaklari yazar.
    /// sayfa ilk cagrildiginda veya post back olusturuldugunda gerceklesir.
    /// toolbar olusturulmadan hemen once cagrilir.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Viewing is allowed when any one of the query, delete, insert or update rights is
        // granted.
        CanView = RCSecurity.AllowQuery || RCSecurity.AllowDelete || RCSecurity.AllowInsert || RCSecurity.AllowUpdate;
    }

    
    #endregion
    
    protected override ControlCollection GetGridParentControl()
        {
          // Places the grid inside the GridColumn table cell built in the control tree.
          return GridColumn.Controls;
        }
    protected override bool DoCheckDisplayCondition()
    {
        return CanView;
    }
    

    public void SetData(params Object[] partData)
    {
        
        // Only a five-item array is accepted, the layout GetData produces: item 0 for the user
        // filter and items 1 to 4 for the date filter; any other length is ignored.
        if (partData.Length == 5)
        {
            MonUserFilter.SetFilterData(partData[0] as Array);
            MonFilter.SetFilterData(new object[] { partData[1],partData[2],partData[3],partData[4] });
        }
    }

    protected override void DoActivationDataBind()
    {
        // Binds with MonFilter's current dates before the base activation bind, so the new filter
        // is set when the base binds.
        BindControls(UIObject.GetOpportunityInfo(MonUserFilter.GetFilterData(),MonFilter.CurrentBeginDate,MonFilter.CurrentEndDate), MonFilter.CurrentBeginDate, MonFilter.CurrentEndDate);
        base.DoActivationDataBind();
    }

    public new Object GetData(System.String dataKey)
    {
        // The date filter data is read for every key, and at least four values are expected from
        // it; only "FilterValues" returns a result, any other key gives null.
        var monVals = MonFilter.GetFilterData();
        return dataKey == "FilterValues"
                   ? new Object[] { MonUserFilter.GetFilterData(), monVals[0], monVals[1],monVals[2],monVals[3]}
                   : null;
    }


    public System.Collections.Generic.List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        // Returns a new list of four flow entries, one per language resource, numbers 1668 to
        // 1671.
        var lPFVDataList = new List<PFVData>
        {
            new PFVData(new LanguageResource(42, 1668)),
            new PFVData(new LanguageResource(42, 1669)),
            new PFVData(new LanguageResource(42, 1670)),
            new PFVData(new LanguageResource(42, 1671))
        };
        return lPFVDataList;
    }
}
