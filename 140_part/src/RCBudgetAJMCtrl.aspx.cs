/*
 * Lets a budget report job be scheduled and run. SetData receives a budget id and a job id. On
 * activation, any saved schedule for that job is loaded into the TALNEVIASettingsCtrl child
 * control. On save, the child's schedule type and data become a new recurrence object, which goes
 * to UIObject.DelegateReportExecution, and a localized result message is shown. Until SetData
 * runs, both ids read -1, so nothing is loaded and a save sends budget id -1. GetDPartFlowList
 * separately supplies a fixed tree of labels.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.Data;
using Dorlevel.WEB.UI;
using Res = Dorlevel.Resource.Common;

[Dorlevel.WEB.UI.BWFProgram(1)]
[Dorlevel.WEB.UI.BWFModule(47)]
public partial class NUserControls_NPTemelSet_Budget_RCBudgetAJMCtrl : Dorlevel.WEB.UI.RCUIBusinessUserControl<Dorlevel.UIService.Core.Budget.BudgetReportAJMRegistrationUI, Dorlevel.Core.UI.NoNECOPOPS>, Dorlevel.WEB.UI.Part.IDataProcess, Dorlevel.WEB.UI.Part.IDataFlow
{
    /// <summary>
    /// Registered under the AJM language group and resolved into SuccesMsg once the language bag is
    /// ready; FAIL_MSG follows the same path into FailMsg.
    /// </summary>
    private Dorlevel.Core.LanguageResource SUCCES_MSG = new LanguageResource(45, 686);
    private Dorlevel.Core.LanguageResource FAIL_MSG = new LanguageResource(45, 687);

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    private string SuccesMsg
    {
        // Backed by ViewState so the caption survives postbacks; reads as an empty string until
        // DoAfterLanguageBagReady stores it.
        get { return RCCoreLib.Assigned(ViewState["SuccesMsg"]) ? ViewState["SuccesMsg"].ToString() : string.Empty; }
        set { ViewState["SuccesMsg"] = value; }
    }

    private string FailMsg
    {
        get { return RCCoreLib.Assigned(ViewState["FailMsg"]) ? ViewState["FailMsg"].ToString() : string.Empty; }
        set { ViewState["FailMsg"] = value; }
    }

    /// <summary>
    /// Returns -1 when ViewState holds no value, which acts as the unset marker until SetData
    /// assigns one.
    /// </summary>
    private int BudgetId
    { get { return RCCoreLib.Assigned(ViewState["BId"]) ? Convert.ToInt32(ViewState["BId"]) : -1; } set { ViewState["BId"] = value; } }

    private int AJMJobId
    { get { return RCCoreLib.Assigned(ViewState["AJMJobId"]) ? Convert.ToInt32(ViewState["AJMJobId"]) : -1; } set { ViewState["AJMJobId"] = value; } }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Web Forms does not keep event handlers across postbacks, so this wiring must run on
        // every load for the save click to be raised.
        RCSaveBtn.Click += new Infragistics.WebUI.WebDataInput.ClickHandler(RCSaveBtn_Click);
    }

    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddControlPropRes(DGAJMRegistration, new LanguageResource(45, 683), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGAJMRegistration, new LanguageResource(45, 684), "Description");
        RcLangBagExt.AddControlPropRes(RCSaveBtn, new LanguageResource(23), "Text");
        LangGrp lg = RcLangBagExt.AddGroup("AJM");
        lg.AddCodeRes("SuccesMsg", SUCCES_MSG);
        lg.AddCodeRes("FailsMsg", FAIL_MSG);
    }

    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        // Captions are stored here so RCSaveBtn_Click can read them on a later postback without
        // resolving them again.
        SuccesMsg = LanguageBagExtender.GetCaption(SUCCES_MSG);
        FailMsg = LanguageBagExtender.GetCaption(FAIL_MSG);
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();



        // Only a positive job id loads saved data; the -1 default or a 0 from SetData leaves the
        // settings control as it is.
        if (AJMJobId > 0)
        {
            Dorlevel.DAL.Core.Budget.IDOfBudgetReportAJM data = UIObject.GetAJMInputData(AJMJobId);

            // When nothing comes back, the settings control keeps its current schedule type and
            // data.
            if (RCCoreLib.Assigned(data))
            {
                TALNEVIASettingsCtrl.AJMScheduleType = data.ScheduleType;
                TALNEVIASettingsCtrl.AJMRecurData = data.AJMRecurData;
            }


        }
    }

    /// <summary>
    /// Builds a fresh recurrence of the subtype matching the selected schedule type, always with
    /// action aaInvokeBLL, copying fields from the settings control. The as casts expect
    /// AJMRecurData to be that same subtype; if it is not, the cast yields null and the member
    /// access throws NullReferenceException.
    /// </summary>
    private AJMRecurBase GetRecurInstance()
    {
        switch (this.TALNEVIASettingsCtrl.AJMScheduleType)
        {
            case AJMScheduleType.astNow:
                // astNow ignores any start date in the settings control and uses the current
                // server time, read once for the constructor and once for StartDateTime.
                AJMRecurOnce ret4 = new AJMRecurOnce(AJMAction.aaInvokeBLL, DateTime.Now, new AJMRecurExSettings());
                ret4.StartDateTime = DateTime.Now;
                return ret4;


            case AJMScheduleType.astOnce:
                AJMRecurOnce ret = new AJMRecurOnce(AJMAction.aaInvokeBLL, this.TALNEVIASettingsCtrl.AJMRecurData.StartDateTime, new AJMRecurExSettings());
                ret.StartDateTime = this.TALNEVIASettingsCtrl.AJMRecurData.StartDateTime;
                return ret;
            case AJMScheduleType.astDaily:
                AJMRecurDaily ret1 = new AJMRecurDaily(AJMAction.aaInvokeBLL, TALNEVIASettingsCtrl.AJMRecurData.StartDateTime, (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurDaily).Interval);

                ret1.Interval = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurDaily).Interval;
                return ret1;

            case AJMScheduleType.astWeekly:
                AJMRecurWeekly ret2 = new AJMRecurWeekly(AJMAction.aaInvokeBLL, TALNEVIASettingsCtrl.AJMRecurData.StartDateTime, (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurWeekly).Interval);
                ret2.SelectedDayofWeek = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurWeekly).SelectedDayofWeek;
                ret2.Interval = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurWeekly).Interval;
                return ret2;
            case AJMScheduleType.astMonthly:
                // The monthly case copies the date type, day groups, days, weekdays and months, so
                // every monthly selection is carried over.
                AJMRecurMonthly ret3 = new AJMRecurMonthly((this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDateType, AJMAction.aaInvokeBLL, (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).StartDateTime);

                ret3.SelectedDateType = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDateType;


                ret3.SelectedDayGroups = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDayGroups;
                ret3.SelectedDays = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDays;
                ret3.SelectedDaysofWeek = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDaysofWeek;
                ret3.SelectedMonths = (this.TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedMonths;
                return ret3;
            default:
                // Unhandled schedule types produce null, which RCSaveBtn_Click still stores as the
                // job's AJMRecurData.
                return null;
        }
    }


    public void RCSaveBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        // BudgetAJMExecution is First only for astNow and Periodic for every other schedule type,
        // including ones GetRecurInstance does not handle.
        Dorlevel.DAL.Core.Budget.IDOfBudgetReportAJM data = new Dorlevel.DAL.Core.Budget.IDOfBudgetReportAJM
        {
            BudgetId = this.BudgetId,
            AJMRecurData = this.GetRecurInstance(),
            ScheduleType = this.TALNEVIASettingsCtrl.AJMScheduleType,
            BudgetAJMExecution = this.TALNEVIASettingsCtrl.AJMScheduleType == AJMScheduleType.astNow ? Dorlevel.DAL.Core.Budget.BudgetAJMExecutionType.First : Dorlevel.DAL.Core.Budget.BudgetAJMExecutionType.Periodic

        };
        Dorlevel.Core.Data.AJMStatus a = UIObject.DelegateReportExecution(data);
        // Any status other than asOK or asERROR shows no message.
        if (a == AJMStatus.asOK)
        {
            this.WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, this.SuccesMsg);
        }
        else if (a == AJMStatus.asERROR)
        {
            this.WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, this.FailMsg);
        }

    }

    public void SetData(params object[] partData)
    {
        RCCoreLib.Assert(!RCCoreLib.ValidArray(partData), Res.TextResource.CantBeNull("Part data"));
        // Arguments are positional: index 0 is the budget id and index 1 the job id. A null
        // element converts to 0, so a null job id still skips loading in DoActivationDataBind.
        this.BudgetId = Convert.ToInt32(partData[0]);
        this.AJMJobId = Convert.ToInt32(partData[1]);
    }


    /// <summary>
    /// Returns one list entry: a root label flagged true with six child labels beneath it, each
    /// holding only a language resource.
    /// </summary>
    public List<Dorlevel.WEB.UI.Common.PFVData> GetDPartFlowList()
    {
        List<Dorlevel.WEB.UI.Common.PFVData> result = new List<Dorlevel.WEB.UI.Common.PFVData>();
        Dorlevel.WEB.UI.Common.PFVData rootPart = new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(45, 789), true);
        rootPart.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(45, 787)));
        rootPart.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(45, 790)));
        rootPart.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(45, 791)));
        rootPart.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(45, 792)));
        rootPart.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(45, 793)));
        rootPart.Childs.Add(new Dorlevel.WEB.UI.Common.PFVData(new LanguageResource(45, 794)));
        result.Add(rootPart);
        return result;
    }
}
