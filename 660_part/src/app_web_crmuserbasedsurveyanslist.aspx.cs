/*
 * A report page shows two custom tabs whose captions come from two language resources, and it
 * passes its own program id to an embedded survey answer list control. During
 * DoAddManualLanguageResource both resources are registered in a new language bag group. Once the
 * bag is ready, their captions fill tabs 0 and 1.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.Core;

[BWFProgram(67)]
[BWFModule(42)]
public partial class NPTemelSet_CRM_Reports_CRMUserBasedSurveyAnsList : 
    CRMReportWPage<CRMUserBasedSurveyAnsListUI, CRMUserBasedSurveyAnsListPOPS, IFDOfCRMUserBasedSurveyAnsList>
{
    private readonly LanguageResource lr_Custom1 = new LanguageResource(42, 1558);
    private readonly LanguageResource lr_Custom2 = new LanguageResource(42, 1559);

    private const string LANG_BAG_GRP_ID = "initialQuery";

    protected override int GetVisibleCustomTabsCount()
    {
        // Must match the two captions assigned at indices 0 and 1 in DoAfterLanguageBagReady.
        return 2;
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // From now on, whenever the control raises OnProgramId, it receives this page's ProgramId.
        this.CRMXBasedSurveyAnsList1.OnProgramId += new Dorlevel.Core.UI.ProgramIdEvent(CRMXBasedSurveyAnsList1_OnProgramId);
    }

    private void CRMXBasedSurveyAnsList1_OnProgramId(Dorlevel.Core.UI.ProgramIdEventArgs args)
    {
        args.ProgramId = this.ProgramId;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender lbe = LanguageBagExtender.PrepareNewBag(this);

        LangGrp initialQuery = lbe.AddGroup(LANG_BAG_GRP_ID);

        // The same resource fields are later read for the tab captions.
        initialQuery.AddCodeRes("custom1", lr_Custom1);
        initialQuery.AddCodeRes("custom2", lr_Custom2);
    }

    protected override void DoAfterLanguageBagReady()
    {
        // Both captions are set before the base method runs.
        this.TabCaptions[0] = LanguageBagExtender.GetCaption(lr_Custom1);
        this.TabCaptions[1] = LanguageBagExtender.GetCaption(lr_Custom2);

        base.DoAfterLanguageBagReady();
    }
}
