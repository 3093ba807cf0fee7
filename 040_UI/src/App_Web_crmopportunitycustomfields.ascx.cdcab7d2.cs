/*
 * Declares a web user control that adds almost nothing of its own: its behaviour is inherited from
 * the generic base control, bound here to the TBLCRMFIRSAT UI, POPS and DAL types. The class
 * itself supplies only typed accessors for the request's profile and application objects, plus an
 * empty load handler.
 */
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.EntityFramework;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.REP;
using Dorlevel.DAL.Core.SIS;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.POPS.Core.REP;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.UIService.Core.REP;
using Dorlevel.WEB.Helper;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.AsposeReportFiller;
using Dorlevel.WEB.UI.WBNS;
using Dorlevel.WEB.UI.WBNS.Helper;
using RCConnectionManagement;
using RCDesignLibrary;
using RCExcelWBWrapping;
using RCFileProcess;
using RCObjectExtensionMethods;
using RCPOPS;
using RCSQLProcess;
using RCUIService;
using RCUtility;
using RCWebForms;
using RCWebSys;
using System;
using System.Security.Claims;
using System.Security.Principal;
using System.Web;
using System.Web.Configuration;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
[Dorlevel.WEB.UI.BWFProgramAttribute(32)]
public class CRMOpportunityCustomFields : RCCFUserControl<TBLCRMFIRSATUI, TBLCRMFIRSATPOPS, TBLCRMFIRSATDAL>
{
    /// <summary>
    /// Uses a direct cast, so a profile of another type throws InvalidCastException, while a null
    /// profile yields null.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    /// <summary>
    /// Same cast rule as Profile: an application object that is not ASP.global_asax throws rather
    /// than returning null.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }
    /// <summary>
    /// Does nothing, so any load-time work for this control must come from the base class or other
    /// handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
