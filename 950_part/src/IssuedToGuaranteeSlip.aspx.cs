/*
 * Configures a slip page by overriding hooks of TSSlipBusinessPage. It supplies a caption resource
 * for the page and one for the dpCusCheckIssuedGuaranteeSlip part, names PM and that part as the
 * manager and control to activate, and returns a catalog constant as the code key for slip
 * numbers.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB.UI.Grid;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Data;
using Dorlevel.WEB.UI.Container;
using System.Data.SqlTypes;


[BWFProgram(6)]
[BWFModule(9)]
public partial class NPTemelSet_CPN_CustomerCheck_IssuedToGuaranteeSlip : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.TSSlipBusinessPage
{

    protected override Dorlevel.Core.LanguageResource ContainerCaption
    {
        get
        {
            return new LanguageResource(9, 1350);
        }
    }


    protected override void DoAddManualLanguageResource()
    {
        // The base registrations run first, then this part's Caption entry is added to the same
        // LangBag.
        base.DoAddManualLanguageResource();
        LangBag.AddControlPropRes(this.dpCusCheckIssuedGuaranteeSlip, new LanguageResource(9, 113), "Caption");
    }

    protected override RCDPartManager DoGetActiveDPM()
    {
        return PM;
    }

    protected override RCDPartControl DoGetDPCToActivate()
    {
        return this.dpCusCheckIssuedGuaranteeSlip;
    }

    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        // A shared catalog constant rather than a literal, as the code key for this page's slip
        // numbers.
        return Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE;
    }
}
