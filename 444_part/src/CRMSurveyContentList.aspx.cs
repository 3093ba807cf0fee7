/*
 * Declares the filter controls of a CRM survey content report page, built on a generic report base
 * typed with its UI, POPS and data-access classes, and binds localized text resources to the three
 * items of the status combo box.
 */
using System.Web;
using System.Web.Security;
using System.Transactions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.Core;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

/// <summary>
/// CRM Anket Ýçerik Tanýmlarý Filtreleme Modülü
/// </summary>
[BWFModule(42)]
[BWFProgram(70)]
public partial class NPTemelSet_CRM_Reports_CRMSurveyContentList : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<Dorlevel.UIService.Core.CRM.CRMSurveyContentListUI, Dorlevel.POPS.Core.CRM.CRMSurveyContentListPOPS, Dorlevel.DAL.Core.CRM.IFDOfCRMSurveyContentList>
{
    protected RCLabel lblContentGroupCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtContentGroupCodeLB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtContentGroupCodeUB;
    protected RCLabel lblContentStatus;
    protected Dorlevel.WEB.UI.Editors.RCComboBox cbContentStatusLB;
    protected RCLabel lblContentCode;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtContentCodeLB;
    protected Dorlevel.WEB.UI.Editors.RCTextEdit txtContentCodeUB;

    protected override void DoAddManualLanguageResource()
    {
        // The base resources are registered first, then this page's own entries are added to a new
        // bag prepared for this page.
        base.DoAddManualLanguageResource();

        LanguageBagExtender poBagExtender = LanguageBagExtender.PrepareNewBag(this);

        // Items are addressed by fixed positions 0 to 2, so the combo's item order must match
        // these resources, each bound to the item's Text property.
        poBagExtender.AddObjectPropRes(cbContentStatusLB.Items[0], new LanguageResource(42, 1138), "Text");
        poBagExtender.AddObjectPropRes(cbContentStatusLB.Items[1], new LanguageResource(42, 10), "Text");
        poBagExtender.AddObjectPropRes(cbContentStatusLB.Items[2], new LanguageResource(42, 1137), "Text");
    }
}
