/*
 * Registers localized display text for both entries of the participation-type combo box on this
 * survey answer list control, after the inherited resource registration has run.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.UIService.Core.CRM;

[BWFCommonProgram()]
[BWFModule(42)]
public partial class NUserControls_NPTemelSet_CRM_CRMXBasedSurveyAnsList : RCUIBusinessUserControl<CRMXBasedSurveyAnsListUI, CRMXBasedSurveyAnsListPOPS<IFDOfCRMXBasedSurveyAnsList>>
{
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        // Runs the inherited resource registration before the manual entries below are added.
        base.DoAddManualLanguageResource(sender, e);
        LanguageBagExtender bag = LanguageBagExtender.PrepareNewBag(this);
        // Items are picked by index, so reordering the combo box entries changes which text each
        // one receives.
        bag.AddObjectPropRes(this.cbParticipationTypeLB.Items[0], new LanguageResource(42, 108), "Text");
        bag.AddObjectPropRes(this.cbParticipationTypeLB.Items[1], new LanguageResource(42, 1176), "Text");
    }
}
