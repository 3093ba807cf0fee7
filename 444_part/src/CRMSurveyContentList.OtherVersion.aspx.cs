/*
 * Binds the Text of the content status list's first three entries to language resources, after the
 * base page's own resource setup.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;
using Dorlevel.Core.UI;

public partial class NPTemelSet_CRM_Reports_CRMSurveyContentList : CRMReportWPage<CRMSurveyContentListUI, CRMSurveyContentListPOPS, IFDOfCRMSurveyContentList, NECOPOPS>
{
    protected override void DoAddManualLanguageResource()
    {
        // Base resources are registered before the status entries.
        base.DoAddManualLanguageResource();

        LanguageBagExtender le = LanguageBagExtender.PrepareNewBag(this);
        // Assumes the list holds at least three items; each takes its text from a SafeKeeping
        // module resource.
        le.AddObjectPropRes(cbContentStatusLB.Items[0], new LanguageResource((int)ModuleType.SafeKeeping, 1138), "Text");
        le.AddObjectPropRes(cbContentStatusLB.Items[1], new LanguageResource((int)ModuleType.SafeKeeping, 10), "Text");
        le.AddObjectPropRes(cbContentStatusLB.Items[2], new LanguageResource((int)ModuleType.SafeKeeping, 1137), "Text");
    }
}
