/*
 * Web Forms page on the bounced/protested base page that uses language resource (11, 113) as the
 * caption of both the page container and the dpSupplierBC part, and exposes that part as its
 * active input control.
 */
using Dorlevel.Core;
using Dorlevel.WEB.UI;

using Dorlevel.WEB.WebForms.Core;
using Dorlevel.WEB.WebForms.Core.Statement;




using Dorlevel.WEB.UI.Part;
using System.Web.UI.WebControls;
using System.Web.UI;

[BWFProgram(7)]
[BWFModule(11)]
public partial class NPTemelSet_CPN_CustomerCheck_SupplierBouncedCheck : Dorlevel.WEB.WebForms.Core.Statement.BouncedProtestedCPNBusinessPage
{
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // One resource feeds both captions, so the page title and the part title always show the
        // same text.
        LangBag.AddControlPropRes(this.Page as RCPage, new LanguageResource(11, 113), "ContainerCaption");
        LangBag.AddControlPropRes(dpSupplierBC, new LanguageResource(11, 113), "Caption");
    }
    public override RCDPartControl ActiveInputControl
    {
        get
        {
            return dpSupplierBC;
        }
    }
}
