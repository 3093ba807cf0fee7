/*
 * Supplies the hooks that the TSSlipBusinessPage base class calls to run this slip page: the
 * caption resource, the part manager, the part control to activate and the code key used for slip
 * numbers. The part control is both captioned and activated, so the same instance serves both
 * hooks.
 */
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Catalog;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFProgram(5)]
[BWFModule(7)]
public partial class NPTemelSet_CPN_CustomerPNote_IssuedToCollectionSlip
    : TSSlipBusinessPage
{
    protected Dorlevel.WEB.UI.Part.RCDPartASCX dpCusPNoteIssuedCollectionSlip;
    protected RCDPartManager PM;
    protected UpdatePanel m;

    protected override LanguageResource ContainerCaption
    {
        get { return new LanguageResource(7, 1327); }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        // The base registrations run first, then the part's Caption property is bound to resource
        // (7, 111).
        LangBag.AddControlPropRes(this.dpCusPNoteIssuedCollectionSlip, new LanguageResource(7, 111), "Caption");
    }

    protected override Dorlevel.WEB.UI.Part.RCDPartManager DoGetActiveDPM()
    {
        // Returns the PM field unchanged, so the base works with that manager.
        return this.PM;
    }

    protected override RCDPartControl DoGetDPCToActivate()
    {
        return this.dpCusPNoteIssuedCollectionSlip; 
    }

    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        // The base class receives this constant as the code key for slip numbers.
        return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE;
    }
}
