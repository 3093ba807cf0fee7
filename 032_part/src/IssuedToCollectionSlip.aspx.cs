/*
 * Sets up a customer-check slip page by overriding base-page hooks, which return its caption
 * resource, its part manager, the first part control to activate and the code key for slip
 * numbers.
 */
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Part;
using static Dorlevel.Catalog.Catalogs.Code.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFProgram(5)]
[BWFModule(9)]
public class NPTemelSet_CPN_CustomerCheck_IssuedToCollectionSlip : TSSlipBusinessPage
{
    protected RCDPartASCX dpCusCheckIssuedCollectionSlip;
    protected RCDPartManager PM;
    protected System.Web.UI.UpdatePanel m;

    protected override LanguageResource ContainerCaption
    {
        get
        {
            return new LanguageResource(9, 1349);
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Adds the part control's Caption after the base resources; both resource numbers are in
        // module 9, as with the page caption.
        LangBag.AddControlPropRes(this.dpCusCheckIssuedCollectionSlip, new LanguageResource(9, 111), "Caption");
    }

    //RCDPartManager'i elle verecem
    protected override RCDPartManager DoGetActiveDPM()
    {
        // Returns the PM field as it is; this class never assigns it.
        return PM;
    }

    //İlk aktif edilecek RCDParti elle vereceek
    protected override RCDPartControl DoGetDPCToActivate()
    {
        return this.dpCusCheckIssuedCollectionSlip;
    }

    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        // Takes the slip-number key from a shared constant on CheckPromissoryNotes, not from a
        // value of this page.
        return CheckPromissoryNotes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE;
    }
}
