/*
 * Sets up the journal voucher accounting report page on top of a generic accounting report base
 * page. During init it hands the page's UIObject to both filter controls. It adds extra parameter
 * keys to the base list, and just before the report runs it reads three of those keys from
 * Parameters to decide whether branches or entities are included.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

[Dorlevel.WEB.UI.BWFProgramAttribute(222)]
[Dorlevel.WEB.UI.BWFModuleAttribute(12)]
public partial class NPTemelSet_Accounting_Reports_JournalVoucher : Dorlevel.WEB.WebForms.Core.Accounting.Common.AccountingReportWPage<
    Dorlevel.UIService.Core.Accounting.Reports.JournalVoucherUI,
    Dorlevel.POPS.Core.Accounting.Reports.IFDOfJournalVoucherPOPS,
    Dorlevel.DAL.Core.Accounting.Reports.IFDOfJournalVoucher
    >, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return this.Context.Profile as System.Web.Profile.DefaultProfile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return this.Context.ApplicationInstance as ASP.global_asax; }
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Both filter controls get the same UIObject, and only after the base init has run.
        this.filterGeneral1.SetMainPOPS(this.UIObject);
        this.filterGeneral2.SetMainPOPS(this.UIObject);
    }

    /// <param name="list"></param>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        // Three of these keys are read back in DoBeforeExecute.
        list.Add("Core.FXAccountingSupport");
        list.Add("Common.AskUserIdOnIntegration");
        list.Add("Core.ReferenceCode");
        list.Add("Core.Project");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.IsHolding");
        list.Add("Core.BranchSupportAccounting");
    }

    /// <param name="filterInputData"></param>
    protected override void DoBeforeExecute(Dorlevel.DAL.Core.Accounting.Reports.IFDOfJournalVoucher filterInputData)
    {
        base.DoBeforeExecute(filterInputData);
        // A null parameter value converts to false.
        bool branchSupportAccounting = Convert.ToBoolean(this.Parameters["Core.BranchSupportAccounting"]);
        bool isHeadQuarter = Convert.ToBoolean(this.Parameters["Core.IsHeadQuarter"]);
        bool isHolding = Convert.ToBoolean(this.Parameters["Core.IsHolding"]);
        // For example, holding true, headquarters false and branch support true sets the flag.
        // Branch support false leaves the flag as it was rather than clearing it.
        if ((isHolding || isHeadQuarter) && branchSupportAccounting)
            filterInputData.IncludeBranchesOrEntities = true;
    }
}
