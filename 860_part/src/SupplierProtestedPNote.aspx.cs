/*
 * Web page code-behind that shows the same language resource (11, 107) as both the page's
 * container caption and the dpSupplierPP part's caption, and reports dpSupplierPP as its active
 * input control.
 */
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using System.Web.UI;
using Dorlevel.WEB.WebForms.Core.Statement;

/// <summary>
/// SupplierProtestedPNote page.
/// </summary>
[BWFProgram(4)]
[BWFModule(11)]
public partial class NPTemelSet_CPN_CustomerPNote_SupplierProtestedPNote : BouncedProtestedCPNBusinessPage
{
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        #region capt
        // The `as` cast passes null here if the page is not an RCPage.
        this.LangBag.AddControlPropRes(this.Page as RCPage, new LanguageResource(11, 107), "ContainerCaption");
        this.LangBag.AddControlPropRes(this.dpSupplierPP, new LanguageResource(11, 107), "Caption");
        #endregion
    }

    public override RCDPartControl ActiveInputControl
    {
        get { return this.dpSupplierPP; }
    }
}
