/*
 * Report page built on the generic B2B report base, wiring a customer-code control and two label
 * captions into the base page's lifecycle. On load it subscribes to the control's program-id
 * request, which it answers with this page's ProgramId. Once the base page has applied its POP
 * functions, it passes UIObject to the control. Label resources are created in the constructor and
 * are registered for translation only when the base page calls DoAddManualLanguageResource.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms.Core.B2B.Common;
using Dorlevel.WEB;
using _2Utility = Dorlevel.WEB._2Utility;
using Dorlevel.Core.B2BCommon;
using Dorlevel.WEB.UI;
using Dorlevel.POPS.Core;

public partial class NPTemelSet_B2B_Reports_CustomerTransaction : Dorlevel.WEB.WebForms.Core.B2B.Common.B2BReportWPage<Dorlevel.UIService.Core.B2B.Reports.B2BCustTransUI, Dorlevel.POPS.Core.B2B.Reports.B2BCustTransactionPOPS, Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BCustTransaction, Dorlevel.Core.UI.NECOPOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Subscribed after the base load, so the control asks the page for its ProgramId through
        // CustCode_OnProgramId.
        this.CustCode.OnProgramId += new ProgramIdEvent(CustCode_OnProgramId);
    }

    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        // Runs after the base step, so the control gets UIObject once the POP functions have been
        // applied.
        this.CustCode.SetMainPOPS(UIObject);
    }
    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Hands the control its own current customer code again after the base binding has run.
        this.CustCode.SetCustomerCode(CustCode.CustomerCode);
        
    }
   

    void CustCode_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = ProgramId;
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Links each label's Text property to the resources built in the constructor.
        rcLangBag.AddObjectPropRes(this.rclblCustCode, this.LBL_CUST_CODE, "Text");
        rcLangBag.AddObjectPropRes(this.rclblDateLower, this.LBL_DATE, "Text");
    }

    public NPTemelSet_B2B_Reports_CustomerTransaction()
    {
        this.LBL_CUST_CODE = new LanguageResource(44, 1209);
        this.LBL_DATE = new LanguageResource(198);
    }
}
