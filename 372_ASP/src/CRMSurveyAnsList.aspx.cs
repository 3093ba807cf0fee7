/*
 * Report page for a CRM survey answer list, built on the generic report base page; its only added
 * behaviour is localizing the first two entries of the participation type list.
 */
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;

public partial class NPTemelSet_CRM_Reports_CRMSurveyAnsList : CRMReportWPage<CRMSurveyAnsListUI, CRMSurveyAnsListPOPS<IFDOfCRMSurveyAnsList>, IFDOfCRMSurveyAnsList, NECOPOPS>
{
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        LanguageBagExtender lreList = LanguageBagExtender.PrepareNewBag(this);
        // The list must hold at least two items, or indexing throws; each entry's Text property is
        // tied to its own language resource.
        lreList.AddObjectPropRes(cbParticipationTypeLB.Items[0], new LanguageResource(42, 108), "Text");
        lreList.AddObjectPropRes(cbParticipationTypeLB.Items[1], new LanguageResource(42, 1176), "Text");
    }
}
