/*
 * Defines the page class behind the issued-slip page, which the ASP page handler derives from. It
 * supplies the base TSSlipBusinessPage with its part manager, part to activate, caption, language
 * resources and slip-number code key through overrides.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using static Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;
using Dorlevel.WEB.UI;
    
[BWFProgram(4), BWFModule(8)]
public partial class NPTemelSet_CPN_CompanyPNote_IssuedSlip : TSSlipBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{

    /// <summary>
    /// Assigned by the ASP page's control builders.
    /// </summary>
    protected RCDPartASCX dpCompPNoteIssuedSlip;
    protected RCDPartManager PM;
    protected UpdatePanel m;
    protected DefaultProfile Profile => (DefaultProfile)Context.Profile;
    protected ASP.global_asax ApplicationInstance => (ASP.global_asax)Context.ApplicationInstance;
    protected override LanguageResource ContainerCaption => new LanguageResource(8, 1312);
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Base resources are added first, then the part's Caption gets its own resource.
        LangBag.AddControlPropRes(dpCompPNoteIssuedSlip, new LanguageResource(8, 109), "Caption");
    }
    /// <summary>
    /// Returns the manager built into the page tree.
    /// </summary>
    protected override RCDPartManager DoGetActiveDPM()
    {
        return PM;
    }
    protected override RCDPartControl DoGetDPCToActivate()
    {
        return dpCompPNoteIssuedSlip;
    }
    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        // Code ID key for the company note issued slip's number.
        return COMPPNOTE_ISSUEDSLIP_CODE;
    }
}
