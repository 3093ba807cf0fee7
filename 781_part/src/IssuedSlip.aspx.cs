/*
 * Fills in the hooks of TSSlipBusinessPage for one slip page by returning the page's part manager,
 * the part control to activate, a caption resource and a catalog code key for the slip number. The
 * part manager and part control are the fields declared in the designer half of this class.
 */
using Dorlevel.Core;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFModule(9)]
[BWFProgram(7)]
public partial class NPTemelSet_CPN_CompanyCheck_IssuedSlip : TSSlipBusinessPage
{
    protected override void DoAddManualLanguageResource()
    {
        // Calls the base first, so the inherited resources stay registered alongside the caption
        // added next.
        base.DoAddManualLanguageResource();
        // Binds the part control's Caption property to resource 9/109.
        LangBag.AddControlPropRes(this.dpCompCheckIssuedSlip, new LanguageResource(9, 109), "Caption");
    }

    protected override LanguageResource ContainerCaption
    {
        get
        {
            return new LanguageResource(9, 1312);
        }
    }

    protected override Dorlevel.WEB.UI.Part.RCDPartManager DoGetActiveDPM()
    {
        return this.PM;
    }

    protected override Dorlevel.WEB.UI.Part.RCDPartControl DoGetDPCToActivate()
    {
        return this.dpCompCheckIssuedSlip;
    }

    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        // Comes from the shared catalog class rather than a literal.
        return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPCHECK_ISSUEDSLIP_CODE;
    }
}
