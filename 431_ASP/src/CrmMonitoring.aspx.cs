/*
 * Drives a CRM monitoring page that shows one of several dashboard and report parts through a part
 * manager (PM). On creation it checks the CRM module parameters and resolves the current user's
 * CRM code. It then resets the period state kept in ViewState and opens the first part whose
 * display condition holds. Localized error texts are registered with the language bag and copied
 * into ViewState once the bag is ready, so later error displays can read them. Local actions let
 * the user switch to any other permitted part, carrying over the active part's "FilterValues".
 */
using System;
using System.Collections.Generic;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WCF.WFDMService;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Core.UI.Actions;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WCF;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.Catalog;


/// <summary>
/// CRM Monitoring Page
/// </summary>
[BWFModuleAttribute(42),
 BWFProgramAttribute(11)]
public class NPTemelSet_CRM_CrmMonitoring
    : CRMUIBusinessPage<CRMMonitoringUI, Dorlevel.Core.UI.NoNECOPOPS>
{
    #region LanguageResource
    /// <summary>
    /// Each of these four resources is registered in the "ErrorGroup" by
    /// DoAddManualLanguageResource. DoAfterLanguageBagReady resolves each one into a
    /// ViewState-backed string property of the same role.
    /// </summary>
    private readonly LanguageResource USER_ERROR = new LanguageResource(42, 0x292);

    private readonly LanguageResource PARAM_ERROR = new LanguageResource(42, 0x44a);

    private readonly LanguageResource PARAM_FISCAL_ERROR = new LanguageResource(42, 0x4f2);

    private readonly LanguageResource PARAM_ERROR_CAPTION = new LanguageResource(42, 0x61a);
    #endregion

    protected Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected Dorlevel.WEB.UI.ActionsBand Pa;
    /// <summary>
    /// These part fields only receive captions and descriptions in DoAddManualLanguageResource.
    /// Elsewhere PM addresses parts by string ids, and the forecast part is opened as
    /// "DPSalesForecast".
    /// </summary>
    protected RCDPartASCX DashBoardAct;
    protected RCDPartASCX DashBoard;
    protected RCDPartASCX DPSummary;
    protected RCDPartASCX DPOpp;
    protected RCDPartASCX DPAct;
    protected RCDPartASCX DPLead;
    protected RCDPartASCX ForeCast;
    /// <summary>
    /// Common part to show error message
    /// </summary>
    protected RCDPartShowMessage ErrorMsg;
    /// <summary>
    /// Part Manager
    /// </summary>
    protected RCDPartManager PM;
    protected System.Web.UI.UpdatePanel UPCrmMonitoring;

    /// <summary>
    /// Hides the base Profile member so callers get the profile already cast to DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)(Context.Profile);
        }
    }

    /// <summary>
    /// Hides the base member with a typed cast of the application instance.
    /// </summary>
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)(Context.ApplicationInstance);
        }
    }
    /// <summary>
    /// .Returns the business page type.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        //Returns the CRM module type.
        return Dorlevel.Packages.PackageType.TEMELSET;
    }


    private string Year
    {
        // Falls back to the current calendar year, as text, whenever ViewState holds no entry. The
        // value is kept as a string, not a number.
        get { return (RCCoreLib.Assigned(ViewState["Year"])) ? Convert.ToString(ViewState["Year"]) : DateTime.Today.Year.ToString() ; }
        set { ViewState["Year"] = value; }
    }

    private string PeriodType
    {
        // Stores the numeric value of the enum as text, not its name. The default is the number of
        // the Month member.
        get { return (RCCoreLib.Assigned(ViewState["PeriodType"])) ? Convert.ToString(ViewState["PeriodType"]) : Convert.ToByte(MonitoringPeriodType.Month).ToString(); }
        set { ViewState["PeriodType"] = value; }
    }

    private string BeginInd
    {
        // Defaults to "1" when unset. EndInd uses the same default.
        get { return (RCCoreLib.Assigned(ViewState["BeginInd"])) ? Convert.ToString(ViewState["BeginInd"]) : "1"; }
        set { ViewState["BeginInd"] = value; }
    }

    private string EndInd
    {
        get { return (RCCoreLib.Assigned(ViewState["EndInd"])) ? Convert.ToString(ViewState["EndInd"]) : "1"; }
        set { ViewState["EndInd"] = value; }
    }

    /// <summary>
    /// .Current CRM Users code
    /// </summary>
    private string CRMUserCode
    {
        // Read through RCWEBCoreLib.GetValue instead of the Assigned-or-empty pattern used by the
        // other properties.
        get { return RCWEBCoreLib.GetValue<string>(ViewState, "CRMUserCode"); }
        set { ViewState["CRMUserCode"] = value; }
    }

    /// <summary>
    /// .User error
    /// </summary>
    private string UserError
    {
        // Returns an empty string until DoAfterLanguageBagReady has stored the localized text.
        // Until then, messages built from it are blank.
        get { return (RCCoreLib.Assigned(ViewState["UserError"])) ? ViewState["UserError"].ToString() : string.Empty; }
        set { ViewState["UserError"] = value; }
    }

    /// <summary>
    /// .Parameter error caption
    /// </summary>
    private string ParamErrorCaption
    {
        get { return (RCCoreLib.Assigned(ViewState["ParamErrorCaption"])) ? ViewState["ParamErrorCaption"].ToString() : string.Empty; }
        set { ViewState["ParamErrorCaption"] = value; }
    }

    /// <summary>
    /// .Parameter error
    /// </summary>
    private string ParamError
    {
        get { return (RCCoreLib.Assigned(ViewState["ParamError"])) ? ViewState["ParamError"].ToString() : string.Empty; }
        set { ViewState["ParamError"] = value; }
    }

    /// <summary>
    /// .Parameter fiscal error
    /// </summary>
    private string ParamFiscalError
    {
        get { return (RCCoreLib.Assigned(ViewState["ParamFiscalError"])) ? ViewState["ParamFiscalError"].ToString() : string.Empty; }
        set { ViewState["ParamFiscalError"] = value; }
    }
    /// <summary>
    /// İstenen raporun partının tanımlandığı değerler.
    /// </summary>
    public string NavigateDPart
    {
        // Kept in ViewState so the value survives postbacks. Yields an empty string when nothing
        // is stored.
        get { return (RCCoreLib.Assigned(ViewState["NavigateDPart"])) ? ViewState["NavigateDPart"].ToString() : string.Empty; }
        set { ViewState["NavigateDPart"] = value; }
    }
    /// <summary>
    /// İstenen raporun partının tanımlandığı değerler.
    /// </summary>
    public string NavigateData
    {
        get { return (RCCoreLib.Assigned(ViewState["NavigateData"])) ? ViewState["NavigateData"].ToString() : string.Empty; }
        set { ViewState["NavigateData"] = value; }
    }
    /// <summary>
    /// .Prepare the CRM User
    /// </summary>
    private void PrepareCRMUser()
    {
        // The cache key is prefixed with the logged-on user's information key, so the cached CRM
        // code is tied to that user. The delegate asks the UI object for the code.
        this.CRMUserCode = RCWEBCoreLib.GetPageCacheValue<string>(Page, base.LogonDetail.UserInformationKey + "GetCurrentUserCRMCode"
                            , delegate { return base.UIObject.GetCurrentUserCRMCode(); });
        // Passes the localized UserError text held in ViewState, which is empty if the language
        // bag step has not yet filled it.
        RCCoreLib.Assert(this.CRMUserCode == string.Empty,UserError);
    }

    /// <summary>
    /// .DoForParamError
    /// </summary>
    /// <param name="ErrorDescription"></param>
    private void DoForParamError(string ErrorDescription)
    {
        // Shows the shared error-message part with the error type, the localized parameter-error
        // caption and the given text.
        PM.ActivateDPart("ErrorMsg", WebMessageType.Error, ParamErrorCaption, ErrorDescription);
    }

    /// <summary>
    /// .Control CRM Parameters.
    /// </summary>
    private bool ControlCRMParameters()
    {
        // The `as` cast makes a missing result and a result of another type both arrive here as
        // unassigned, and both take the ParamError path.
        CRMParamDal CRMParam = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(base.LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
        if (!RCCoreLib.Assigned(CRMParam))
        {
            DoForParamError(ParamError);
            return false;
        }
        // A FiscalYearStart of DateTime.MinValue counts as not configured. The page reports the
        // fiscal-year error instead of opening any part.
        if (CRMParam.FiscalYearStart == DateTime.MinValue)
        {
            DoForParamError(ParamFiscalError);
            return false;
        }
        return true;
    }
    /// <summary>
    /// .LeadCode
    /// </summary>
    private string LeadCode
    {
        get { return (RCCoreLib.Assigned(ViewState["LeadCode"])) ? ViewState["LeadCode"].ToString() : string.Empty; }
        set { ViewState["LeadCode"] = value; }
    }
    /// <summary>
    /// .CustomerCode
    /// </summary>
    private string CustomerCode
    {
        get { return (RCCoreLib.Assigned(ViewState["CustomerCode"])) ? ViewState["CustomerCode"].ToString() : string.Empty; }
        set { ViewState["CustomerCode"] = value; }
    }

    /// <summary>
    /// .Starting point of the page.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // __EVENTARGUMENT is the standard ASP.NET postback argument field. It is null on a plain
        // request, so nothing is switched then.
        string RaisedEventName = Request.Form["__EVENTARGUMENT"];
        if (RaisedEventName != null)
        {
            // Only these two arguments switch parts, and any other value is ignored. Both open the
            // target part without passing filter values.
            switch (RaisedEventName)
            {
                case "TargetMeter":
                    PM.ActivateDPart("DPSummary");
                    break;
                case ("dvoppchart"):
                    PM.ActivateDPart("DPOpp");
                    break;
            }
        }
    }

    /// <summary>
    /// .Method to add additional info.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        // Captions and descriptions are attached per part. DashBoardAct uses the same
        // single-argument resource for both properties.
        base.DoAddManualLanguageResource();
        RcLangBagExt.AddObjectPropRes(DashBoard, new LanguageResource(42, 1565), "Caption");
        RcLangBagExt.AddObjectPropRes(DashBoardAct, new LanguageResource(1481), "Caption");
        RcLangBagExt.AddObjectPropRes(DPSummary, new LanguageResource(42, 86), "Caption");
        RcLangBagExt.AddObjectPropRes(DPOpp, new LanguageResource(42, 107), "Caption");
        RcLangBagExt.AddObjectPropRes(DPAct, new LanguageResource(42, 350), "Caption");
        RcLangBagExt.AddObjectPropRes(DPLead, new LanguageResource(42, 106), "Caption");
        RcLangBagExt.AddObjectPropRes(ForeCast, new LanguageResource(42, 351), "Caption");
        
        RcLangBagExt.AddObjectPropRes(DashBoard, new LanguageResource(42, 1667), "Description");
        RcLangBagExt.AddObjectPropRes(DashBoardAct, new LanguageResource(1481), "Description");
        RcLangBagExt.AddObjectPropRes(DPSummary, new LanguageResource(42, 1666), "Description");
        RcLangBagExt.AddObjectPropRes(DPOpp, new LanguageResource(42, 1664), "Description");
        RcLangBagExt.AddObjectPropRes(DPAct, new LanguageResource(42, 1665), "Description");
        RcLangBagExt.AddObjectPropRes(DPLead, new LanguageResource(42, 1663), "Description");
        RcLangBagExt.AddObjectPropRes(ForeCast, new LanguageResource(42, 1818), "Description");

        // The code keys in this group match the names of the error properties filled in
        // DoAfterLanguageBagReady.
        Dorlevel.WEB.UI.LangGrp Grp = RcLangBagExt.AddGroup("ErrorGroup");
        Grp.AddCodeRes("UserError", USER_ERROR);
        Grp.AddCodeRes("ParamError", PARAM_ERROR);
        Grp.AddCodeRes("ParamFiscalError", PARAM_FISCAL_ERROR);
        Grp.AddCodeRes("ParamErrorCaption", PARAM_ERROR_CAPTION);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // Appends "Common.Currency" after the keys contributed by the base page.
        base.DoAddParameterKeyList(list);
        list.Add("Common.Currency");

    }

    /// <summary>
    /// .Step 1
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        // If the parameter check fails, the error part has already been activated and nothing else
        // runs, so no user lookup or part selection happens.
        base.DoFormCreate(sender, e);
        if (ControlCRMParameters())
        {
            PrepareCRMUser();
            // Must run before any part is opened, so every part starts from the reset period
            // values.
            InitViewState();
            // The first matching condition wins, so DashBoardAct takes priority, then DPSummary,
            // DPLead, DPOpp, DPAct and DPSalesForecast. If none matches, ShowSummary still runs.
            // DashBoard is not part of this chain and is reached only through its action.
            if (PM.CheckDisplayCondition("DashBoardAct")) ShowDashBoardAct();
            else if (PM.CheckDisplayCondition("DPSummary")) ShowSummary();
            else if (PM.CheckDisplayCondition("DPLead")) ShowLeads();
            else if (PM.CheckDisplayCondition("DPOpp")) ShowOpportunities();
            else if (PM.CheckDisplayCondition("DPAct")) ShowActivities();
            else if (PM.CheckDisplayCondition("DPSalesForecast")) ShowSalesForecast();
            else ShowSummary() ;
        }
    }

    private void InitViewState()
    {
        // Writes explicitly the same values the getters would return as defaults, so they are
        // stored in ViewState from the start.
        BeginInd = "1";
        EndInd = "1";
        Year = DateTime.Today.Year.ToString();
        PeriodType = Convert.ToByte(MonitoringPeriodType.Month).ToString();
    }
    private bool HasActiveDPart()
    {
        // True when PM reports an assigned active part id. The Show methods use this to decide
        // whether there are filters to carry over.
        return (RCCoreLib.Assigned(PM.ActiveDPartID));
    }
    public void ShowDashBoard()
    {
        // Both dashboard parts receive the user's CRM code resolved in PrepareCRMUser, not the
        // active part's filters.
        PM.ActivateDPart("DashBoard", this.CRMUserCode);
    }
    public void ShowDashBoardAct()
    {
        PM.ActivateDPart("DashBoardAct", this.CRMUserCode);
    }

    #region Methods
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        ParamError = LanguageBagExtender.GetCaption(PARAM_ERROR);
        UserError = LanguageBagExtender.GetCaption(USER_ERROR);
        ParamFiscalError = LanguageBagExtender.GetCaption(PARAM_FISCAL_ERROR);
        ParamErrorCaption = LanguageBagExtender.GetCaption(PARAM_ERROR_CAPTION);
    }

    #endregion

    #region Part navigate functions

    public void ShowSummary()
    {
        // When a part is already active, its "FilterValues" data is handed to the new part. The
        // `as object[]` cast yields null if that data is of another type. The other Show methods
        // follow the same pattern.
        if (HasActiveDPart()) PM.ActivateDPart("DPSummary",PM.GetActiveDPartData("FilterValues") as object[]);
        else PM.ActivateDPart("DPSummary");
    }

    public void ShowLeads()
    {
        if (HasActiveDPart()) PM.ActivateDPart("DPLead",PM.GetActiveDPartData("FilterValues") as object[]);
        else PM.ActivateDPart("DPLead");
    }

    public void ShowOpportunities()
    {
        if (HasActiveDPart()) PM.ActivateDPart("DPOpp",PM.GetActiveDPartData("FilterValues") as object[]);
        else PM.ActivateDPart("DPOpp");

    }

    public void ShowActivities()
    {
        if (HasActiveDPart()) PM.ActivateDPart("DPAct",PM.GetActiveDPartData("FilterValues") as object[]);
        else PM.ActivateDPart("DPAct");
    }
    public void ShowSalesForecast()
    {
        if (HasActiveDPart()) PM.ActivateDPart("DPSalesForecast",PM.GetActiveDPartData("FilterValues") as object[]);
        else PM.ActivateDPart("DPSalesForecast");
    }
    private void AddtoActionList(List<UIAction> ActionList, string DPartId, UILocalAction UIActionData)
    {
        // An action is added only when its part is not the one currently active and its display
        // condition holds. This keeps the current part out of the action list.
        if (!(PM.ActiveDPartID == DPartId) && PM.CheckDisplayCondition(DPartId)) ActionList.Add(UIActionData);
    }
    #endregion

    protected override IEnumerable<UIAction> DoBindLocalActions()
    {
        // Starts from the base page's actions, so local actions are appended after them.
        var Actions = new List<UIAction>(base.DoBindLocalActions());
       
        // Each action's name string matches a public Show method of this page. All of them share
        // the same group resource.
        AddtoActionList(Actions, "DashBoard", new UILocalAction(new UIActionData("ShowDashBoard") { Description = new LanguageResource(42, 1565), Group = new LanguageResource(42, 198) }));
        AddtoActionList(Actions,"DashBoardAct", new UILocalAction(new UIActionData("ShowDashBoardAct") { Description = new LanguageResource(1481), Group = new LanguageResource(42, 198) }));
        AddtoActionList(Actions,"DPSummary", new UILocalAction(new UIActionData("ShowSummary") { Description = new LanguageResource(42, 86), Group = new LanguageResource(42, 198) }));
        AddtoActionList(Actions,"DPLead", new UILocalAction(new UIActionData("ShowLeads") { Description = new LanguageResource(42, 106), Group = new LanguageResource(42, 198) }));
        AddtoActionList(Actions,"DPOpp", new UILocalAction(new UIActionData("ShowOpportunities") { Description = new LanguageResource(42, 107), Group = new LanguageResource(42, 198)}));
        AddtoActionList(Actions,"DPAct", new UILocalAction(new UIActionData("ShowActivities") { Description = new LanguageResource(42, 350), Group = new LanguageResource(42, 198) }));
        AddtoActionList(Actions,"DPSalesForecast", new UILocalAction(new UIActionData("ShowSalesForecast") { Description = new LanguageResource(42, 351), Group = new LanguageResource(42, 198) }));
        // Added unconditionally, unlike the part actions. It navigates by URL with validation
        // turned off instead of switching a part.
        Actions.Add(new UILocalAction(new UIActionData("ShowSalesAutomation") { Description = new LanguageResource(42, 1860), Group = new LanguageResource(42, 198), CausesValidation = false, NavigateUrl = GetSalesAutomationRecordsUrl() }));
        return Actions;
    }

    private string GetSalesAutomationRecordsUrl()
    {
        // Converts the catalog code's navigation URL into a client-usable URL with ResolveUrl.
        return ResolveUrl(CodeLinkPageFactory.GetNavigateURL(Catalogs.Code.Core.CRM.SALES_AUTOMATION_RECORDS));
    }
    /// <param name="actions"></param>
    public void GetPageActions(List<UIAction> actions)
    {
        // Appends the page's bound local actions to the caller's list, leaving the list's existing
        // entries in place.
        actions.AddRange(BindLocalActions());
    }
}
