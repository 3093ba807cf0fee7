/*
 * Runs a report page whose filter form offers a customer code, a table choice, a date range, a
 * place and a status. The work is done in lifecycle overrides of the generic report base page,
 * each calling the base first except DoBeforeExecute. The customer-code user control is wired in
 * at several points: it gets its program id from this page, its code fills an empty filter value
 * before execution, and it receives the page's UI object. The fixed combo-box entries get their
 * display texts through the language bag.
 */
using System;
using System.Web.SessionState;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.B2B.Common;


[BWFProgram(7)]
[BWFModule(44)]
public class NPTemelSet_B2B_Reports_B2BCheckPromissoryNote :
    B2BReportWPage<B2BCheckPromissoryNoteUI, B2BCheckPromissoryNotePOPS, IFDOfB2BCheckPromissoryNote>,
    IReadOnlySessionState, IRequiresSessionState
{
    protected RCLabel lblCustomerCode;
    protected ASP.nusercontrols_nptemelset_b2b_reports_customercode_ascx CustCode;
    protected RCLabel lblCheckPNoteTblName;
    protected RCComboBox cbCheckPNoteTblName;
    protected RCLabel lblDate;
    protected RCDateChooser dcDateLowerBound;
    protected RCDateChooser dcDateUpperBound;
    protected RCLabel lblPlace;
    protected RCComboBox cbPlace;
    protected RCLabel lblStatus;
    protected RCComboBox cbStatus;

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // The handler answers the control's OnProgramId request with this page's ProgramId.
        CustCode.OnProgramId+=CustCode_OnProgramId;
    }

    private void CustCode_OnProgramId(ProgramIdEventArgs args)
    {
        args.ProgramId = ProgramId;
    }

    protected override void DoDataBind()
    {
        base.DoDataBind();
        // Pushes the control's current customer code back through SetCustomerCode once base
        // binding has run.
        CustCode.SetCustomerCode(CustCode.CustomerCode);
    }

    protected override void DoBeforeExecute(IFDOfB2BCheckPromissoryNote filterInputData)
    {
        // Only an unassigned customer code is replaced, so a value already on the filter input
        // takes precedence over the control's value.
        if (RCCoreLib.NotAssigned(filterInputData.CustomerCode))
        {
            filterInputData.CustomerCode = CustCode.CustomerCode;
        }
        base.DoBeforeExecute(filterInputData);
    }

    protected override void DoAfterApplyPOPFunctions()
    {
        base.DoAfterApplyPOPFunctions();
        // Runs after the base has applied its POP functions, so the control receives UIObject in
        // that state.
        CustCode.SetMainPOPS(UIObject);
    }


    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        LanguageBagExtender lbe = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);

        // Items are found by position, in the order the page builder adds them, from CustomerCheck
        // to CompanyPNote; reordering the markup's items would pair texts with the wrong entries.
        lbe.AddObjectPropRes(cbCheckPNoteTblName.Items[0], new LanguageResource(44, 1399), "Text");
        lbe.AddObjectPropRes(cbCheckPNoteTblName.Items[1], new LanguageResource(44, 1400), "Text");
        lbe.AddObjectPropRes(cbCheckPNoteTblName.Items[2], new LanguageResource(44, 1401), "Text");
        lbe.AddObjectPropRes(cbCheckPNoteTblName.Items[3], new LanguageResource(44, 1402), "Text");
        // cbPlace has six items, All through Returned, and cbStatus has five; both start with All,
        // which shares one resource.
        lbe.AddObjectPropRes(cbPlace.Items[0], new LanguageResource(779), "Text");
        lbe.AddObjectPropRes(cbPlace.Items[1], new LanguageResource(1526), "Text");
        lbe.AddObjectPropRes(cbPlace.Items[2], new LanguageResource(44, 1403), "Text");
        lbe.AddObjectPropRes(cbPlace.Items[3], new LanguageResource(44, 1404), "Text");
        lbe.AddObjectPropRes(cbPlace.Items[4], new LanguageResource(44, 1405), "Text");
        lbe.AddObjectPropRes(cbPlace.Items[5], new LanguageResource(1525), "Text");
        lbe.AddObjectPropRes(cbStatus.Items[0], new LanguageResource(779), "Text");
        lbe.AddObjectPropRes(cbStatus.Items[1], new LanguageResource(44, 1406), "Text");
        lbe.AddObjectPropRes(cbStatus.Items[2], new LanguageResource(44, 1407), "Text");
        lbe.AddObjectPropRes(cbStatus.Items[3], new LanguageResource(44, 1408), "Text");
        lbe.AddObjectPropRes(cbStatus.Items[4], new LanguageResource(44, 1409), "Text");
    }
}
