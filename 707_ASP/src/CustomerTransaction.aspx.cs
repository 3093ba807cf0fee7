/*
 * A customer transaction report page built on B2BReportWPage, which drives the load, data-binding
 * and execute steps through the Do... hooks overridden here. Those hooks connect the CustCode user
 * control to the report. On load the page subscribes to the control's program-id request. After
 * POP functions are applied, it hands the control the page's UIObject. Before the query runs, it
 * copies the control's customer code into the filter input when the filter has none.
 */
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using System;

[BWFProgramAttribute(4)]
[BWFModuleAttribute(44)]
public class NPTemelSet_B2B_Reports_CustomerTransaction : B2BReportWPage<B2BCustTransUI, B2BCustTransactionPOPS, IFDOfB2BCustTransaction>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected Dorlevel.WEB.UI.LanguageBagExtender rcLangBag;
    protected ASP.nusercontrols_nptemelset_b2b_reports_customercodeex_ascx CustCode;
    protected Dorlevel.WEB.UI.RCLabel rclblDateLower;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rctxtDate;
    protected Dorlevel.WEB.UI.Editors.RCDateChooser rclblDateUpper;
    private readonly LanguageResource LBL_CUST_CODE = new LanguageResource(44, 1209);
    private readonly LanguageResource LBL_DATE = new LanguageResource(198);

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Subscribing here lets the control obtain this page's ProgramId on demand through
        // CustCode_OnProgramId.
        this.CustCode.OnProgramId += CustCode_OnProgramId;
    }

    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        CustCode.SetMainPOPS(this.UIObject);
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Re-applies the control's current CustomerCode through SetCustomerCode after the base
        // binding has run.
        CustCode.SetCustomerCode(CustCode.CustomerCode);
    }

    void CustCode_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }

    protected override void DoBeforeExecute(IFDOfB2BCustTransaction filterInputData)
    {
        // A customer code already set on the filter input wins; the control's value is used only
        // when NotAssigned reports it unset.
        if (Dorlevel.Core.RCCoreLib.NotAssigned(filterInputData.CustomerCode))
            filterInputData.CustomerCode = CustCode.CustomerCode;
        base.DoBeforeExecute(filterInputData);
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The lower-date label's Text is taken from the LBL_DATE language resource.
        this.rcLangBag.AddObjectPropRes(this.rclblDateLower, this.LBL_DATE, "Text");
    }
}
