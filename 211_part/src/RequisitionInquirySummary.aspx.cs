/*
 * Adds the summary report's behaviour on top of the generic RQ report page, which is bound to the
 * UI, POPS and data types in its type arguments. The page localizes combo items by index, reports
 * two custom tabs, and shows the project row from the Core.Project parameter. It also attaches
 * change and lookup handlers on each load. These handlers keep dependent fields consistent: a new
 * document type clears the number range, the user selection shows only the row it needs, and the
 * remainder option follows the item-detail box.
 */
using System;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.UIService.Core.RQ;

[BWFProgramAttribute(14)]
[BWFModuleAttribute(40)]
public class NPTemelSet_RQ_Reports_RequisitionInquirySummary : Dorlevel.WEB.WebForms.Core.RQ.Common.RQReportWPage<RequisitionInquirySummaryUI, Dorlevel.POPS.Core.RQ.RequisitionInquirySummaryPOPS, Dorlevel.DAL.Core.RQ.IFDOfRequisitionInquirySummary>
{
    #region Tasarım Kodları
   protected Dorlevel.WEB.UI.RCLabel lblDocType;
   protected Dorlevel.WEB.UI.Editors.RCComboBox cmbDocType;
   protected Dorlevel.WEB.UI.RCLabel lblType;
   protected Dorlevel.WEB.UI.Editors.RCComboBox cmbType;
   protected Dorlevel.WEB.UI.RCLabel lblDocNo;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtDocNoLB;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtDocNoUB;
   protected Dorlevel.WEB.UI.RCLabel lblDate;
   protected Dorlevel.WEB.UI.Editors.RCDateTimeEdit txtDateLB;
   protected Dorlevel.WEB.UI.Editors.RCDateTimeEdit txtDateUB;
   protected Dorlevel.WEB.UI.RCLabel lblCurrAccCode;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCurrAccCodeLB;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtCurrAccCodeUB;
   protected Dorlevel.WEB.UI.RCLabel lblUserSel;
   protected Dorlevel.WEB.UI.Editors.RCComboBox cmbUserSel;
   protected Dorlevel.WEB.UI.RCLabel lblUserNo;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtUserNo;
   protected System.Web.UI.HtmlControls.HtmlTableRow trUserNo;
   protected Dorlevel.WEB.UI.RCLabel lblGroupCode;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtGroupCode;
   protected System.Web.UI.HtmlControls.HtmlTableRow trGroupCode;
   protected Dorlevel.WEB.UI.RCLabel lblProjCode;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtProjCodeLB;
   protected Dorlevel.WEB.UI.Editors.RCTextEdit txtProjCodeUB;
   protected System.Web.UI.HtmlControls.HtmlTableRow trProj;
   protected Dorlevel.WEB.UI.RCLabel lblPriFx;
   protected Dorlevel.WEB.UI.Editors.RCCheckBox cbPriFx;
   protected Dorlevel.WEB.UI.RCLabel lblIteDet;
   protected Dorlevel.WEB.UI.Editors.RCCheckBox cbIteDet;
   protected Dorlevel.WEB.UI.RCLabel lblGetDatHavRem;
   protected Dorlevel.WEB.UI.Editors.RCCheckBox cbGetDatHavRem;
	#endregion Tasarım Kodları

    /// <summary>
    /// Texts are assigned by item index, so the resource order here must follow each combo's item
    /// order; an added or reordered item would show the wrong text.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender langExtender = LanguageBagExtender.PrepareNewBag(this);
        //Manual resource adding for infragistics combobox controls is necessary. Since they are not designtime controls, do not have langId properties
        langExtender.AddObjectPropRes(cmbDocType.Items[0], new Dorlevel.Core.LanguageResource(40,7), "Text");
        langExtender.AddObjectPropRes(cmbDocType.Items[1], new Dorlevel.Core.LanguageResource(40,9), "Text");
        langExtender.AddObjectPropRes(cmbType.Items[0], new Dorlevel.Core.LanguageResource(40, 376), "Text");
        langExtender.AddObjectPropRes(cmbType.Items[1], new Dorlevel.Core.LanguageResource(40, 377), "Text");
        langExtender.AddObjectPropRes(cmbType.Items[2], new Dorlevel.Core.LanguageResource(40, 171), "Text");
        langExtender.AddObjectPropRes(cmbType.Items[3], new Dorlevel.Core.LanguageResource(40, 378), "Text");
        langExtender.AddObjectPropRes(cmbUserSel.Items[0], new Dorlevel.Core.LanguageResource(40, 379), "Text");
        langExtender.AddObjectPropRes(cmbUserSel.Items[1], new Dorlevel.Core.LanguageResource(40, 380), "Text");
        langExtender.AddObjectPropRes(cmbUserSel.Items[2], new Dorlevel.Core.LanguageResource(40, 381), "Text");
        langExtender.AddObjectPropRes(cmbUserSel.Items[3], new Dorlevel.Core.LanguageResource(40, 378), "Text");
        LangGrp languageGroup = langExtender.AddGroup("tsfilter");
        languageGroup.AddCodeRes("custom1", new Dorlevel.Core.LanguageResource(40, 296));
        languageGroup.AddCodeRes("custom2", new Dorlevel.Core.LanguageResource(40, 371));
    }
	
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The parameter is unboxed straight to bool, so it must be present and hold a boolean;
        // when it is false, the project range row is hidden.
        trProj.Visible = (bool)Parameters["Core.Project"];
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        // Handlers are attached on every load, postbacks included, because subscriptions are not
        // kept between requests. Postback change events are raised after load, so they still reach
        // these handlers.
        base.DoFormLoad(sender, e);

        //Attach lookup filter events to the program controls.
        this.txtDocNoLB.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(txtDocNoLB_OnLookUpFilter);
        this.txtDocNoUB.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(txtDocNoUB_OnLookUpFilter);
        this.cmbDocType.SelectedIndexChanged += new EventHandler(cmbDocType_SelectedIndexChanged);
        this.cmbUserSel.SelectedIndexChanged += new EventHandler(cmbUserSel_SelectedIndexChanged);
        this.txtGroupCode.OnLookUpFilter += new Dorlevel.WEB.UI.Common.LookUpFilterEventType(txtGroupCode_OnLookUpFilter);
        this.cbIteDet.CheckedChanged += new EventHandler(cbIteDet_CheckedChanged);
    }

    private void cbIteDet_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking item detail clears the remainder option before disabling it, so a disabled
        // box keeps no stale true value. For example, checking then unchecking leaves
        // cbGetDatHavRem false and disabled, while checking again only enables it.
        if (!cbIteDet.Checked) cbGetDatHavRem.Checked = false;
        cbGetDatHavRem.Enabled = cbIteDet.Checked;
    }

    private void txtGroupCode_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
    }

    void cmbUserSel_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 2 shows only the user-number row and index 1 only the group-code row; indexes 0
        // and 3 show neither and clear both boxes. For example, switching from 2 to 1 hides the
        // user row, and the check below empties txtUserNo.
        trUserNo.Visible = cmbUserSel.SelectedIndex == 2;
        trGroupCode.Visible = cmbUserSel.SelectedIndex == 1;
        if (cmbUserSel.SelectedIndex == 0 || cmbUserSel.SelectedIndex == 3)
            txtGroupCode.Text = txtUserNo.Text = string.Empty;
        // Any row hidden by the other indexes also has its text cleared.
        if (!trUserNo.Visible) txtUserNo.Text = string.Empty;
        if (!trGroupCode.Visible) txtGroupCode.Text = string.Empty;
    }

    void cmbDocType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both number bounds are cleared because their lookups are filtered by document type, so
        // numbers picked under the previous type would not match.
        txtDocNoLB.Text = txtDocNoUB.Text = string.Empty;
    }

    private void txtDocNoUB_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        // Both bound lookups build their filter from the document type combo's current Text, so
        // the upper bound lists the same document type as the lower.
        args.Filter = GetCustomRQTypeFilter(cmbDocType.Text);
    }

    private void txtDocNoLB_OnLookUpFilter(Dorlevel.WEB.UI.Common.LookUpFilterEventArgs args)
    {
        args.Filter = GetCustomRQTypeFilter(cmbDocType.Text);
    }
}
