/*
 * Collects planning settings through a three-view wizard and hands them to the UI service as a
 * delegated background MRP job. The active view of mvMRP moves forward only after
 * RPGSet.CheckRPGParams or MRPSet.CheckMRPParams passes, while the back buttons set the view
 * directly. On save, GetRecurInstance turns the schedule chosen in TALNEVIASettingsCtrl into a
 * recurrence object. RCSaveBtn_Click then combines it with the RPGSet and MRPSet values into one
 * parameter object, and the status returned by UIObject.DelegateMRPProcess decides which message
 * is shown.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.Core.Data;
using Dorlevel.DAL.Core.MRP;
using Dorlevel.WEB.UI;

[Dorlevel.WEB.UI.BWFProgram(1)]
[Dorlevel.WEB.UI.BWFModule(30)]
public partial class NUserControls_NPTemelSet_MRP_MRPProcessAJMCtrl : RCUIBusinessUserControl<Dorlevel.UIService.Core.MRP.MRPProcessAJMUI, Dorlevel.POPS.Core.MRP.MRPProcessAJMPOPS>
{
    /// <summary>
    /// Runs the base load first, then attaches the button handlers. Web Forms controls are rebuilt
    /// on every request, so this wiring must be in place on each request for clicks to be raised.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        RCSaveBtn.Click += new ClickHandler(RCSaveBtn_Click);
        BtnNext.Click += new ClickHandler(BtnNext_Click);
        btnBack.Click += new ClickHandler(btnBack_Click);
        MRPBack.Click += new ClickHandler(MRPBack_Click);
        RPGNext.Click += new ClickHandler(RPGNext_Click);
    }

    /// <summary>
    /// Moves from view 0 to view 1 only if the RPG parameters pass their check; on failure the
    /// active view is left unchanged.
    /// </summary>
    private void RPGNext_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (RPGSet.CheckRPGParams())
            mvMRP.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Returns straight to the first view with no check, so settings already entered in later views
    /// are not revalidated here.
    /// </summary>
    private void MRPBack_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        mvMRP.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Goes back from the last view to view 1 without any check.
    /// </summary>
    private void btnBack_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        mvMRP.ActiveViewIndex = 1;
    }

    /// <summary>
    /// Advances to the last view, index 2, only when the MRP parameters pass their check.
    /// </summary>
    private void BtnNext_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        if (MRPSet.CheckMRPParams())
            mvMRP.ActiveViewIndex = 2;
    }

    /// <summary>
    /// Registers localized text per control property after the base resources. The two forward
    /// buttons share one resource id and the two back buttons share another, so each pair always
    /// shows the same caption.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExt.AddControlPropRes(DGAJM, new Dorlevel.Core.LanguageResource(16, 2234), "GroupCaption");
        RcLangBagExt.AddControlPropRes(DGAJM, new Dorlevel.Core.LanguageResource(16, 2235), "Description");
        RcLangBagExt.AddControlPropRes(BtnNext, new Dorlevel.Core.LanguageResource(2722), "Text");
        RcLangBagExt.AddControlPropRes(RPGNext, new Dorlevel.Core.LanguageResource(2722), "Text");
        RcLangBagExt.AddControlPropRes(btnBack, new Dorlevel.Core.LanguageResource(2717), "Text");
        RcLangBagExt.AddControlPropRes(MRPBack, new Dorlevel.Core.LanguageResource(2717), "Text");
        RcLangBagExt.AddControlPropRes(RCSaveBtn, new Dorlevel.Core.LanguageResource(44), "Text");
    }

    /// <summary>
    /// Builds the recurrence sent with the job from the schedule type in TALNEVIASettingsCtrl,
    /// always with AJMAction.aaInvokeBLL. The Daily, Weekly and Monthly cases cast AJMRecurData
    /// with as, so AJMRecurData must be the matching subclass. Otherwise the cast gives null and
    /// reading Interval or the selection fields throws a NullReferenceException.
    /// </summary>
    AJMRecurBase GetRecurInstance()
    {
        switch (TALNEVIASettingsCtrl.AJMScheduleType)
        {
            case AJMScheduleType.astNow:
                // Now and Once both produce a one-time recurrence. Now stamps the current server
                // time instead of reading AJMRecurData, so no recurrence data is needed for that
                // case.
                AJMRecurOnce aJMRecurOnce = new AJMRecurOnce(AJMAction.aaInvokeBLL, System.DateTime.Now, new AJMRecurExSettings());
                aJMRecurOnce.StartDateTime = DateTime.Now;
                return aJMRecurOnce;
            case AJMScheduleType.astOnce:
                AJMRecurOnce aJMRecurOnce2 = new AJMRecurOnce(AJMAction.aaInvokeBLL, TALNEVIASettingsCtrl.AJMRecurData.StartDateTime, new AJMRecurExSettings());
                aJMRecurOnce2.StartDateTime = TALNEVIASettingsCtrl.AJMRecurData.StartDateTime;
                return aJMRecurOnce2;
            case AJMScheduleType.astDaily:
                // The interval is passed to the constructor and then assigned again from the same
                // source, so the copy holds the user's value either way.
                AJMRecurDaily aJMRecurDaily = new AJMRecurDaily(AJMAction.aaInvokeBLL, TALNEVIASettingsCtrl.AJMRecurData.StartDateTime, (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurDaily).Interval);
                aJMRecurDaily.Interval = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurDaily).Interval;
                return aJMRecurDaily;
            case AJMScheduleType.astWeekly:
                AJMRecurWeekly aJMRecurWeekly = new AJMRecurWeekly(AJMAction.aaInvokeBLL, TALNEVIASettingsCtrl.AJMRecurData.StartDateTime, (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurWeekly).Interval);

                // Copies the chosen weekday selection and the interval from the settings control
                // into the new weekly recurrence.
                aJMRecurWeekly.SelectedDayofWeek = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurWeekly).SelectedDayofWeek;
                aJMRecurWeekly.Interval = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurWeekly).Interval;
                return aJMRecurWeekly;
            case AJMScheduleType.astMonthly:
                // The date type is given to the constructor and set again. The day groups, days,
                // weekdays and months selections are then copied one by one, so every monthly
                // choice reaches the job.
                AJMRecurMonthly aJMRecurMonthly = new AJMRecurMonthly((TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDateType, AJMAction.aaInvokeBLL, (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).StartDateTime);

                aJMRecurMonthly.SelectedDateType = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDateType;
                aJMRecurMonthly.SelectedDayGroups = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDayGroups;
                aJMRecurMonthly.SelectedDays = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDays;
                aJMRecurMonthly.SelectedDaysofWeek = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedDaysofWeek;
                aJMRecurMonthly.SelectedMonths = (TALNEVIASettingsCtrl.AJMRecurData as AJMRecurMonthly).SelectedMonths;
                return aJMRecurMonthly;
            // An unrecognized schedule type yields null, which RCSaveBtn_Click passes on unchanged
            // as AJMRecurData.
            default:
                return null;
        }
    }

    /// <summary>
    /// Builds the full job description from the current control values. MRP itself is always
    /// requested, while requirement-plan generation follows RPGSet.RunRPG and document preparation
    /// follows MRPSet.PrepareDocuments. Both nested parameter sets are filled whatever those flags
    /// are.
    /// </summary>
    void RCSaveBtn_Click(object sender, Infragistics.WebUI.WebDataInput.ButtonEventArgs e)
    {
        IDOfMRPProcessAJM parameters = new IDOfMRPProcessAJM()
        {
            AJMRecurData = GetRecurInstance(),
            ScheduleType = TALNEVIASettingsCtrl.AJMScheduleType,
            RunMaterialRequirementPlanning = true,
            PrepareRequirementPlan = RPGSet.RunRPG,
            PrepareDocumentforAllTemplates = MRPSet.PrepareDocuments,
            MaterialRequirementPlanningParams = new IDOfMaterialRequirementPlanningAJM()
            {
                CheckMaterialBalance = MRPSet.CheckMaterialBalance,
                CheckMinimumStock = MRPSet.CheckMinimumStock,
                CheckProductBalance = MRPSet.CheckProductBalance,
                CheckProductOrder = MRPSet.CheckProductOrder,
                CheckPurchaseOrder = MRPSet.CheckPurchaseOrder,
                CheckPurchaseRequisition = MRPSet.CheckPurchaseRequisition,
                ConstantStartDate = MRPSet.ConstantStartDate,
                DonotCheckConfigurationCodes=MRPSet.DonotCheckConfigurationCodes,
                IsDetailed = MRPSet.IsDetailed,
                ProcessLength = MRPSet.ProcessLength,
                ProcessLengthType = MRPSet.ProcessLengthType,
                ProductOrderEndNumber = MRPSet.ProductOrderEndNumber,
                ProductOrderExcEndNumber = MRPSet.ProductOrderExcEndNumber,
                ProductOrderExcStartNumber = MRPSet.ProductOrderExcStartNumber,
                ProductOrderStartNumber = MRPSet.ProductOrderStartNumber,
                StartDateType = MRPSet.StartDateType,
                SupportGenericConfigurationCode = MRPSet.SupportGenericConfigurationCode
            },
            RequirementPlanGenerationParams = new IDOfRequirementPlanGenerationAJM()
            {
                BaseDate = RPGSet.BaseDate,
                ConstantStartDate = RPGSet.ConstantStartDate,
                DateBeforeStart = RPGSet.DateBeforeStart,
                EndOrderNo = RPGSet.EndOrderNo,
                OnlyConfirmedOrders = RPGSet.OnlyConfirmedOrders,
                OrderType = RPGSet.OrderType,
                PlanningType = RPGSet.PlanningType,
                ProcessLength = RPGSet.ProcessLength,
                ProcessLengthType = RPGSet.ProcessLengthType,
                ProductType = RPGSet.ProductType,
                RevisionField = RPGSet.RevisionField,
                SeperateByOrder = RPGSet.SeperateByOrder,
                StartDateType = RPGSet.StartDateType,
                StartOrderNo = RPGSet.StartOrderNo
            }
        };

        // The job is handed off rather than run in this request; only the returned status is
        // examined.
        var status = UIObject.DelegateMRPProcess(parameters);

        // asOK and asERROR each write an info-level message; any other status value shows nothing.
        if (status == AJMStatus.asOK)
            WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, "Delegasyon işlemi başarılı");
        else if (status == AJMStatus.asERROR)
            WriteMessage(Dorlevel.WEB.UI.WebMessageType.Info, "Delegasyon işleminde hata oluştu");
    }
}
