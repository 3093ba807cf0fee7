/*
 * Sets up a slip page by passing its single part control, its part manager, its caption resources
 * and its slip-number code key to the overridden hooks of TSSlipBusinessPage.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;

[BWFModule(7)]
[BWFProgram(4)]
public partial class NPTemelSet_CPN_CustomerPNote_ReceivedSlip : TSSlipBusinessPage
{
    protected RCDPartASCX dpCusPNoteRecSlip;
    protected RCDPartManager PM;
    protected UpdatePanel m;

    protected override LanguageResource ContainerCaption
    {
        get
        {
            return new LanguageResource(7, 1325);
        }
    }

    protected override void DoAddManualLanguageResource()
    {
        // Runs the base registrations first, then adds the Caption resource for the part control.
        base.DoAddManualLanguageResource();

        LangBag.AddControlPropRes(dpCusPNoteRecSlip, new LanguageResource(7, 107), "Caption");
    }

    protected override RCDPartManager DoGetActiveDPM()
    {
        return PM;
    }

    /// <summary>
    /// Returns the same part control whose caption is registered above.
    /// </summary>
    protected override RCDPartControl DoGetDPCToActivate()
    {
        return dpCusPNoteRecSlip;
    }

    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE;
    }
}
