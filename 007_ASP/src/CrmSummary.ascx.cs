using ASP;
using static Dorlevel.Catalog.Catalogs.DM.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.UserControls.Common;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Summary for monitoring page of CRM.
/// </summary>
[BWFModule(42)]                     // CRM Module.
[BWFProgram(36)]
public class NPTemelSet_CRM_CrmSummary : RCXGridUserControl<CRMMonitoringSummaryUI, CRMMonitoringSummaryPOPS>, IDataProcess, IDualDataProcess, IDataFlow
{

    #region Controls

    protected LanguageBagExtender RcLangBagExt;
    protected NUserControls_NPTemelSet_CRM_CrmMonitoringUserFilter MonUserFilter;
    protected NUserControls_NPTemelSet_CRM_CRMMonitoringFilter MonFilter;
    protected RCLabel RcClosedLbl;
    protected RCDBLabel RcClosedEdt;
    protected RCLabel RcRemainLbl;
    protected RCDBLabel RcRemainEdt;
    protected RCLabel RcTotalLbl;
    protected RCDBLabel RcTotalEdt;
    protected DGroup DGOpp;
    protected RCLabel RcTotalOpLbl;
    protected RCDBNumberLabel RcTotalOpTxt;
    protected RCDBLabel RcTotalOpTxtName;
    protected RCLabel RcWeightedLbl;
    protected RCDBNumberLabel RcWeightedEdt;
    protected RCDBLabel RcWeightedEdtName;
    protected RCLabel RcTargetLbl;
    protected RCDBNumberLabel RcTargetEdt;
    protected RCDBLabel RcTargetEdtName;
    protected DGroup DGOppAmt;
    protected RCLabel RcCommitLbl;
    protected RCDBNumberLabel RcCommitEdt;
    protected RCDBLabel RcCommitEdtName;
    protected RCLabel RcEstimeateLbl;
    protected RCDBNumberLabel RcEstimeateEdt;
    protected RCDBLabel RcEstimeateEdtName;
    protected RCLabel RcTargetSaleLbl;
    protected RCDBNumberLabel RcTargetSaleEdt;
    protected RCDBLabel RcTargetSaleEdtName;
    protected DGroup DGSales;
    protected HtmlTableCell GridColumn;
    protected UpdatePanel u;

    #endregion Controls

    #region Fields
    /// <summary>
    /// The name for updated FX name.
    /// </summary>
    private string FXName
    {
        // A missing ViewState entry reads as an empty string.
        get { return this.ViewState["FName"].Assigned() ? ViewState["FName"].ToString() : string.Empty; }
        set { this.ViewState["FName"] = value; }
    }

    /// <summary>
    /// Value indicating that control returns will be excluded.
    /// </summary>
    private bool ControlReturns
    {
        // Stored as "1" or "0". A missing ViewState entry reads as false.
        get { return this.ViewState["CtrlRet"].Assigned() ? ViewState["CtrlRet"].ToString() == "1" : false; }
        set { this.ViewState["CtrlRet"] = value ? "1" : "0"; }
    }

    /// <summary>
    /// Value indicating whether the description field for invoice is defined.
    /// </summary>
    private bool InvoiceDescFieldDefined
    {
        // Reads false when the entry has not been set.
        get { return this.ViewState.GetValue("DescField", false); }
        set { this.ViewState["DescField"] = value; }
    }

    #endregion Fields

    #region Private Properties

    /// <summary>
    /// Gets the profile object from the Page.
    /// </summary>
    protected DefaultProfile Profile
    {
        // Null when the profile is not a DefaultProfile.
        get { return Context.Profile as DefaultProfile; }
    }
    /// <summary>
    /// Returns global.asax instance.
    /// </summary>
    protected global_asax ApplicationInstance
    {
        // Null when the application instance is not the site's global_asax.
        get { return Context.ApplicationInstance as global_asax; }
    }

    /// <summary>
    /// Gets the current CRM user code.
    /// </summary>
    private string CRMUserCode
    {
        // A missing ViewState entry reads as an empty string.
        get { return this.ViewState["CRMUserCode"].Assigned() ? this.ViewState["CRMUserCode"].ToString() : string.Empty; }
        set { this.ViewState["CRMUserCode"] = value; }
    }

    /// <summary>
    /// Gets if current login user can view control.
    /// </summary>
    private bool CanView
    {
        // Stored as "1" or "0". A missing entry reads as false, which hides the part.
        get { return this.ViewState["CanView"].Assigned() ? this.ViewState["CanView"].ToString() == "1" : false; }
        set { this.ViewState["CanView"] = value ? "1" : "0"; }
    }

    #endregion Private Properties

    #region Language Infos

    /// <summary>
    /// OPPO info.
    /// </summary>
    private readonly LanguageResource OPPO_COUNT_INFO = new LanguageResource(42, 343);

    /// <summary>
    /// Lead amount label caption info.
    /// </summary>
    private readonly LanguageResource LEAD_AMOUNT_INFO = new LanguageResource(42, 344);

    /// <summary>
    /// Sales info.
    /// </summary>
    private readonly LanguageResource SALES_AMOUNT_INFO = new LanguageResource(42, 342);

    /// <summary>
    /// No data memo in grid.
    /// </summary>
    private readonly LanguageResource NO_DATA = new LanguageResource(42, 1374);

    #endregion Language Infos

    #region Abstract Methods
    /// <summary>
    /// Full reset a usage of HeaderText in RCLanguageBagExtender
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs object</param>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // The base captions are registered first, and the three group captions are added after
        // them.
        base.DoAddManualLanguageResource(sender, e);

        //Dinamik Kontroller
        RcLangBagExt.AddControlPropRes(DGOpp, OPPO_COUNT_INFO, "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGOppAmt, LEAD_AMOUNT_INFO, "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGSales, SALES_AMOUNT_INFO, "GroupCaption");
    }

    /// <summary>
    /// Page load code operations comes here. This use is normal, but don't use the Load event for 
    /// any code implementation in the Usercontrol, use this Abstract Method for that.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs object</param>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // InvoiceData
        this.ActiveDataSource.DMTypeName = CRM_CRMINVOICE;

        // This controls the grouping on the table, as we want all the row data to be seen not group by.
        MonUserFilter.GroupInfoShare = false;

        // Event handlers do not survive a postback, so this subscription and the grid UI object
        // are set again on every load.
        MonFilter.OnRefreshButtonClick += OnRefresh;
        Grid.UIObject = new CRMMonitoringSummaryGridUI();
    }

    /// <summary>
    /// Form Create code operations comes here. DataBindings are mostly here.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs object</param>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The part can be seen when the user has any one of the query, delete, insert or update
        // rights. The result is kept in ViewState for DoCheckDisplayCondition on later postbacks.
        CanView = this.RCSecurity.AllowQuery || this.RCSecurity.AllowDelete || this.RCSecurity.AllowInsert || this.RCSecurity.AllowUpdate;
        this.PrepareParamValues();
    }

    /// <summary>
    /// Fill fx name and preparing parameter values.
    /// </summary>
    private void PrepareParamValues()
    {
        // Reads the CRM module parameters once, when the form is created. FXName, ControlReturns
        // and InvoiceDescFieldDefined are kept in ViewState, so later postbacks and UpdateUI's
        // reuse them without another service call. The currency name comes from the FX type only
        // when FX follow is Yes and FXType is above zero. Otherwise it comes from the page's
        // "Common.Currency" parameter, or "TRY" when that parameter is not assigned.
        CRMParamDal param = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail, CRM_PARAM) as CRMParamDal;

        // First call fx name in order to be retrieved on UpdateUI's
        FXName = (param.FXFollow == YesNo.Yes && param.FXType > 0) ? UIObject.GetFXName(param.FXType) : (((RCBusinessPage)Page).Parameters["Common.Currency"].Assigned() ? ((RCBusinessPage)Page).Parameters["Common.Currency"].ToString() : "TRY");
        // Preper settings from crm control types
        this.ControlReturns = param.ControlReturns == YesNo.Yes;
        this.InvoiceDescFieldDefined = param.AdditionalFieldForQuotationOrderInvoice.Assigned();
        // Check description field in invoice data.
        RCCoreLib.Assert(!this.InvoiceDescFieldDefined, CRMHelper.ErrorMessage.InvoiceDescriptionFieldNotFound(Page));
    }

    /// <summary>
    /// On refresh, codes in the Refresh button click are implemented here.
    /// Fill all data and bind again.
    /// </summary>
    /// <param name="e">Parameters for refresh.</param>
    private void OnRefresh(RefreshClickEventArgs e)
    {
        // The filter is set before Grid.DataBind so the grid loads only the range and users that
        // the summary below is built from.
        this.ActiveDataSource.Filters = this.GetDataSourceFilter(MonUserFilter.GetFilterData(), e.BeginDate, e.EndDate);
        Grid.DataBind();
        BindControls(UIObject.FillSummaryInfo(MonUserFilter.GetFilterData(), e.BeginDate, e.EndDate));
    }

    /// <summary>
    /// is used to bind information to user control.
    /// </summary>
    private void BindControls(IDOfSummaryInfo SummaryInfo)
    {
        // Counts are shown as plain text, while amounts go through SetValue for number formatting.
        // Every amount shows the same FXName as its currency caption.
        RcClosedEdt.Text = SummaryInfo.ClosedOpportunities.ToString();
        RcRemainEdt.Text = SummaryInfo.ReminingOpportunities.ToString();
        RcTotalEdt.Text = SummaryInfo.TotalOpportunities.ToString();
        RcTotalOpTxt.SetValue(SummaryInfo.TotalOpportunityAmount);
        RcTotalOpTxtName.Text = FXName;
        RcWeightedEdt.SetValue(SummaryInfo.WeightedOpportunityAmount);
        RcWeightedEdtName.Text = FXName;
        RcTargetEdt.SetValue(SummaryInfo.TargetOpportunityAmount);
        RcTargetEdtName.Text = FXName;
        RcCommitEdt.SetValue(SummaryInfo.CommittedSales.TotalCommittedSales);
        RcCommitEdtName.Text = FXName;
        RcEstimeateEdt.SetValue(SummaryInfo.SalesEstimate);
        RcEstimeateEdtName.Text = FXName;
        RcTargetSaleEdt.SetValue(SummaryInfo.SalesTarget);
        RcTargetSaleEdtName.Text = FXName;
    }

    /// <summary>
    /// Returns the grocery's filter for a datasource.
    /// </summary>
    /// <param name="CRMUserCodes">The codes of CRM users.</param>
    /// <param name="BeginDate">The begin date for filter.</param>
    /// <param name="EndDate">The end date for filter.</param>
    /// <returns>The grocery filter.</returns>
    private SQLAndGroup GetDataSourceFilter(string[] CRMUserCodes, DateTime BeginDate, DateTime EndDate)
    {
        SQLAndGroup _andGrocery = new SQLAndGroup();
        // Both date bounds are inclusive.
        _andGrocery.Filters.Add(new SQLCondition("TARIH", SQLOperator.GreatOrEqual, BeginDate));
        _andGrocery.Filters.Add(new SQLCondition("TARIH", SQLOperator.LessOrEqual, EndDate));
        _andGrocery.Filters.Add(new SQLInCondition("CRMKULKOD", CRMUserCodes));
        // When returns are excluded, invoices whose TIPI is either of these two transaction types
        // are left out of the grid.
        if (ControlReturns)
            _andGrocery.Filters.Add(new SQLNotInCondition("TIPI", (byte)Dorlevel.DAL.Core.Invoice.InvoiceType.Return, (byte)Dorlevel.DAL.Core.Invoice.InvoiceType.DamagedReturn));

        return _andGrocery;
    }

    /// <summary>
    /// Codes those operate on the activation cycle are implemented from here.
    /// Normally fill and bind code is implemented in the OnRefresh, together with
    /// this activation databind here, TabContainer and GridMaster module had the
    /// proper data.
    /// </summary>
    protected override void DoActivationDataBind()
    {
        // The filters must be set before the base activation bind, because that bind loads the
        // grid. Dates come from the filter's current values, since no refresh event is present
        // here.
        this.ActiveDataSource.Filters = this.GetDataSourceFilter(MonUserFilter.GetFilterData(), MonFilter.CurrentBeginDate, MonFilter.CurrentEndDate);
        base.DoActivationDataBind();
        BindControls(UIObject.FillSummaryInfo(MonUserFilter.GetFilterData(), MonFilter.CurrentBeginDate, MonFilter.CurrentEndDate));
    }

    /// <summary>
    /// In this point we return the current control collection for grid's insert
    /// use.This hierarchy is inside the nGridcontrol.cs, which is grid's
    /// DerivedGridControl class.
    /// </summary>
    /// <returns>Current Parent Control Collection for find.</returns>
    protected override ControlCollection GetGridParentControl()
    {
        // The grid is placed inside the GridColumn table cell.
        return this.GridColumn.Controls;
    }
    #endregion Abstract Methods

    #region Bindings & Updation Logic

    /// <summary>
    /// Check display condition of control.
    /// </summary>
    /// <returns>Returns as can view.</returns>
    protected override bool DoCheckDisplayCondition()
    {
        return CanView;
    }

    /// <summary>
    /// Set data in bin and bin controls.
    /// </summary>
    /// <param name="partData">Part data for control.</param>
    public void SetData(params object[] partData)
    {
        // The payload must have exactly five items, laid out as GetData builds them: the user
        // filter array first, then the four MonFilter values. Any other length is ignored without
        // error.
        if (partData.Length == 5)
        {
            this.MonUserFilter.SetFilterData(partData[0] as Array);
            this.MonFilter.SetFilterData(new object[] { partData[1], partData[2], partData[3], partData[4] });
        }
    }

    /// <summary>
    /// Get data as what user wants to be to bins.
    /// </summary>
    /// <param name="dataKey">Key of asked data</param>
    /// <returns>Requested data object.</returns>
    public object GetData(string dataKey)
    {
        // This is read before the key is checked, and it must hold at least four items or the
        // indexing below throws. Any key other than "FilterValues" returns null.
        object[] filterData = MonFilter.GetFilterData();

        return (dataKey == "FilterValues") ?
            (new object[] { 
                this.MonUserFilter.GetFilterData(), 
                filterData[0],
                filterData[1],
                filterData[2],
                filterData[3]}) : null;
    }

    /// <summary>
    /// Return data process ids for communication between parts.
    /// </summary>
    /// <returns>Data process id list.</returns>
    public List<PFVData> GetDPartFlowList()
    {
        // These four entries are the data flow items offered to linked parts, in this order.
        List<PFVData> retVal = new List<PFVData>();
        retVal.Add(new PFVData(new LanguageResource(42, 1668)));
        retVal.Add(new PFVData(new LanguageResource(42, 1669)));
        retVal.Add(new PFVData(new LanguageResource(42, 1670)));
        retVal.Add(new PFVData(new LanguageResource(42, 1671)));
        return retVal;
    }

    #endregion Page Implementation
}
