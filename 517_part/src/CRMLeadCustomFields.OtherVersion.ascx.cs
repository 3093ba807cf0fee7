/*
 * A user control typed over the Aday UI, POPS and DAL classes that re-exposes the request's
 * profile and application instance as concrete types.
 */
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.WEB.UI;
using System;

public class CRMLeadCustomFields : RCCFUserControl<TblCrmAdayUI, TblCrmAdayPOPS, TblCrmAdayDAL>
{
    protected new System.Web.Profile.DefaultProfile Profile
    {
        // The cast throws if the context's object is of another type.
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
