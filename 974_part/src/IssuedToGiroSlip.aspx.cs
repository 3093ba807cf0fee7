/*
 * Configures a slip page by overriding hooks of its TSSlipBusinessPage base: it supplies the
 * caption resource, the part manager and part control to activate, and the catalog key used for
 * slip numbers.
 */
using System.Data.SqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.Catalog;
using Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes;
using Dorlevel.Core.Database;

[BWFProgram(4)]
[BWFModule(9)]
public partial class NPTemelSet_CPN_CustomerCheck_IssuedToGiroSlip : TSSlipBusinessPage
{
    protected override LanguageResource ContainerCaption { get { return new LanguageResource(9, 1348); } }

    protected override void DoAddManualLanguageResource()
    {
        // The base registrations run first, then this page's part control gets its own caption
        // resource.
        base.DoAddManualLanguageResource();

        LangBag.AddControlPropRes(dpCusCheckIssuedGiroSlip, new LanguageResource(9, 109), "Caption");
    }

    protected override RCDPartManager DoGetActiveDPM()
    {
        return PM;
    }

    protected override RCDPartControl DoGetDPCToActivate()
    {
        return dpCusCheckIssuedGiroSlip;
    }

    /// <summary>
    /// The returned key is the catalog code constant that identifies this slip type's numbering.
    /// </summary>
    protected override string DoGetCodeIDKeyOfSlipNo()
    {
        return Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GIRO_SLIP_CODE;
    }
}
