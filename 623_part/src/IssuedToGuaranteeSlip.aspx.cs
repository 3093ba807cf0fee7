/*
 * A slip page that gives its TSSlipBusinessPage base one part manager, one part control,
 * language-resource captions and the code key for its slip number.
 */
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs.Code.Core;

[BWFProgram(6)]
[BWFModule(7)]
public class NPTemelSet_CPN_CustomerPNote_IssuedToGuaranteeSlip : TSSlipBusinessPage, IReadOnlySessionState
{
    protected RCDPartASCX dpCusPNoteIssuedGuaranteeSlip;
    protected RCDPartManager PM;
    protected UpdatePanel m;

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The base resources are registered first, then this control's Caption resource is added.
        LangBag.AddControlPropRes(this.dpCusPNoteIssuedGuaranteeSlip, new LanguageResource(7, 113), "Caption");
    }

    /// <summary>
    /// This and the next override hand the base page the fields declared above.
    /// </summary>
    protected override RCDPartManager DoGetActiveDPM()
    {
        return this.PM;
    }

    protected override RCDPartControl DoGetDPCToActivate()
    {
        return this.dpCusPNoteIssuedGuaranteeSlip;
    }

    protected override LanguageResource ContainerCaption
    {
        get
        {
            return new LanguageResource(7, 1328);
        }
    }

    /// <summary>
    /// The slip-number code key is a shared CheckPromissoryNotes constant.
    /// </summary>
    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        return CheckPromissoryNotes.CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE;
    }
}
