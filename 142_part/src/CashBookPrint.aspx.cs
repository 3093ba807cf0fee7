/*
 * Cash book print report page that shows one custom tab and, on load, answers the cash-filtering
 * master page's branch-id request with the logged-on user's package segment value.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.DAL;
using Dorlevel.DAL.Core;
using Dorlevel.WEB.WebForms.Core.Cash.Common;
using Dorlevel.POPS.Core.Cash.Reports;
using Dorlevel.UIService.Core.Cash.Reports;
using Dorlevel.DAL.Core.Cash.Reports;

[BWFProgram(10)]
[BWFModule(6)]
public partial class NPTemelSet_Cash_Reports_CashBookPrint : CashReportWPage<CashBookPrintUI, IFDOfCashBookPrintPOPS, IFDOfCashBookPrint>
{
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    /// <summary>
    /// Requires the master page to be NMasterPages_Core_Cash_CashFiltering, or the handler
    /// subscription fails with a null reference.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        (this.Master as NMasterPages_Core_Cash_CashFiltering).OnGettingBranchId += NPTemelSet_Cash_Reports_CashBookPrint_OnGettingBranchId;
    }

    void NPTemelSet_Cash_Reports_CashBookPrint_OnGettingBranchId(NMasterPages_Core_Cash_CashFiltering.GettingBranchIdEventArgs e)
    {
        // Null converts to 0, and a value outside the Int16 range throws OverflowException.
        e.BranchId = Convert.ToInt16(LogonDetail.PackageSegmentValue);
    }

}
