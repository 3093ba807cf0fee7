/*
 * Dashboard part that shows a CRM user's sales target gauge, opportunities chart and current
 * opportunity pipeline. The user code comes either from part data passed to SetData or, when none
 * was given, from the logged-in user's CRM code fetched in DoFormLoad. Both paths fill a code list
 * and a current code kept in ViewState, so they persist across postbacks. DoFormCreate records the
 * access flag and the group-share setting, and the data-bind overrides pass the current code to
 * the gauge and redraw the chart.
 */
#region

using System;
using System.Collections.Generic;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Resource.Common;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Part;
using System.Web.Profile;
using ASP;

#endregion

[BWFProgram(11)]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMMonitoringDashBoard :RCBusinessUserControl,IDataProcess
{
    protected LanguageBagExtender RcLangBagExt;
    protected NUserControls_NPTemelSet_CRM_CRMSalesMeter TargetMeter;
    protected NUserControls_NPTemelSet_CRM_CRMOpportunitiesChart OppChart;
    protected DGroup dgrpOpportunityPipeline;
    protected NUserControls_NPTemelSet_CRM_CrmOpportunityPipeline OpportunityPipeline;

    #region Private

    private readonly LanguageResource OPPORTUNITY_PIPELINE = new LanguageResource(42, 1820);
    private readonly LanguageResource userListLR = new LanguageResource(3737);

    /// <summary>
    /// Reads the current code from ViewState, returning an empty string while nothing has been
    /// stored.
    /// </summary>
    private string CurrentCRMUserCode
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["CurrentCRMUserCode"])
                ? ViewState["CurrentCRMUserCode"] as string
                : string.Empty;
        }
        set { ViewState["CurrentCRMUserCode"] = value; }
    }

    #endregion
    #region Protected
    
    protected DefaultProfile Profile
    {
        get { return Context.Profile as DefaultProfile; }
    }

    protected global_asax ApplicationInstance
    {
        get { return Context.ApplicationInstance as global_asax; }
    }

    /// <summary>
    /// Created on first read and put into ViewState, so Add calls on the returned list change the
    /// stored list directly.
    /// </summary>
    private List<string> CRMUserCode
    {
        get
        {
            if (RCCoreLib.Assigned(ViewState["UserCodeCRM"]))
                return ViewState["UserCodeCRM"] as List<string>;
            List<string> code = new List<string>();
            ViewState["UserCodeCRM"] = code;
            return code;
        }
        set { ViewState["UserCodeCRM"] = value; }
    }

    private bool IsVisible
    {
        get
        {
            // Stored as the strings "1" or "0"; a missing entry reads as false.
            return RCCoreLib.Assigned(ViewState["IsVisible"]) ? ViewState["IsVisible"].ToString() == "1" : false;
        }
        set { ViewState["IsVisible"] = value ? "1" : "0"; }
    }

    /// <summary>
    /// Grup bilgisini paylaşıp paylaşılmadığını degisken
    /// </summary>
    private bool GroupInfoShare
    {
        get
        {
            return RCCoreLib.Assigned(ViewState["GroupInfoShare"]) ? (bool)ViewState["GroupInfoShare"] : false;
        }
        set { ViewState["GroupInfoShare"] = value; }
    }

    /// <summary>
    /// Reads the opportunity group-share setting from the CRM parameters; without parameters nothing is shared.
    /// </summary>
    private void SetShareInfo()
    {
        Dorlevel.DAL.Core.CRM.CRMParamDal param = ChannelFactoryCache.WebFormWCFManager.Channel.GetModuleParameter(LogonDetail, Catalogs.DM.Core.CRM.CRM_PARAM) as Dorlevel.DAL.Core.CRM.CRMParamDal;
        GroupInfoShare = RCCoreLib.Assigned(param) && param.OpportunityGroupInfoShare == Dorlevel.DAL.Common.YesNo.Yes;
    }

    #endregion

    #region PartPage Methods

    #region databind

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
        // Raises the can't-be-empty message when no CRM user code has been collected by the time
        // activation binding runs.
        RCCoreLib.Assert(CRMUserCode.Count == 0, TextResource.CantBeEmpty("CRM User Code List"));
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // The gauge covers the whole calendar year of today's date, from 1 January through 31
        // December.
        TargetMeter.DrawGauge(CurrentCRMUserCode,
          new DateTime(DateTime.Today.Year, 1, 1), new DateTime(DateTime.Today.Year, 12, 31));
        OppChart.DrawChart();
    }

    #endregion

    #region PageLoads
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // True when any one of query, delete, insert or update is allowed; false only when all
        // four are denied.
        IsVisible = !(!RCSecurity.AllowQuery && !RCSecurity.AllowDelete &&
                       !RCSecurity.AllowInsert) || RCSecurity.AllowUpdate;

        SetShareInfo();
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // This local hides the property of the same name, so the property is reached through this.
        string CurrentCRMUserCode = string.Empty;
        // The lookup runs only while the list is empty, so a code already supplied through SetData
        // or stored on an earlier request is kept; the value is read through the page cache keyed
        // by the user's information key.
        if (CRMUserCode.Count == 0)
        {
            CurrentCRMUserCode = RCWEBCoreLib.GetPageCacheValue(Page, LogonDetail.UserInformationKey + "GetCurrentUserCRMCode",
                () => InvokeBll(Catalogs.BLL.Core.CRM.CRM_USERS, "GetCurrentUserCRMCode").ToString());
            CRMUserCode.Add(CurrentCRMUserCode);
            this.CurrentCRMUserCode = CurrentCRMUserCode;
        }
        // Uses the ViewState property rather than the local, so the pipeline still gets the saved
        // code when the lookup was skipped.
        OpportunityPipeline.CrmUserCodes = new string[] { this.CurrentCRMUserCode };
        OpportunityPipeline.CurrentOpportunities = true;
    }

    #endregion
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExt.AddControlPropRes(dgrpOpportunityPipeline, OPPORTUNITY_PIPELINE, "GroupCaption");
    }

    #endregion

    #region IPartData


    public void SetData(params object[] partData)
    {
        // Raises the can't-be-null message when the part data array fails validation.
        RCCoreLib.Assert(!partData.ValidArray(), TextResource.CantBeNull("Part data"));
        // Appends instead of replacing and then takes the first entry: with ["A"] already stored,
        // SetData("B") gives ["A","B"] and the current code stays "A".
        CRMUserCode.Add(partData[0].ToString());
        CurrentCRMUserCode = CRMUserCode[0];
    }

    #endregion
}
