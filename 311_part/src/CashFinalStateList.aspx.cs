/*
 * Cash final-state report page that leaves the report flow to its generic base page and adds one
 * rule: after the base load, it hooks the cash filtering master page so that any branch id the
 * master asks for comes from the logon's package segment value.
 */
using System;
using System.Web;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Cash.Common;
using Dorlevel.UIService.Core.Cash.Reports;
using Dorlevel.DAL.Core.Cash.Reports;
using Dorlevel.POPS.Core.Cash.Reports;

[BWFProgram(8)]
[BWFModule(6)]
public partial class NPTemelSet_Cash_Reports_CashFinalStateList : CashReportWPage<CashFinalStateListUI, IFDOfCashFinalStateListPOPS, IFDOfCashFinalStateList>
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }    

    #region Overriden Methods

    
    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    /// <summary>
    /// The base load runs first and the handler is attached after it. The page must use the cash
    /// filtering master: with any other master, the as-cast gives null and the subscription throws.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        NMasterPages_Core_Cash_CashFiltering filter1 = (this.Master as NMasterPages_Core_Cash_CashFiltering);
        filter1.OnGettingBranchId += new NMasterPages_Core_Cash_CashFiltering.GettingBranchIdHandler(NPTemelSet_Cash_Reports_CashFinalStateList_OnGettingBranchId);
    }
    
    #endregion
    
    #region Event Handlers

    protected void NPTemelSet_Cash_Reports_CashFinalStateList_OnGettingBranchId(NMasterPages_Core_Cash_CashFiltering.GettingBranchIdEventArgs e)
    {
        // Convert.ToInt16 throws when the value lies outside -32768..32767.
        e.BranchId = Convert.ToInt16(this.LogonDetail.PackageSegmentValue);
    }

    #endregion
}
