/*
 * Builds the filter form for a complaint list report on top of the generic CRMReportWPage base,
 * with range inputs for dates, customer, complaint group, tracing and project codes, plus status,
 * overdue, grouping and print-detail options. DoFormCreate sets which rows are visible and which
 * controls post back. The change handlers then enable or disable the dependent inputs.
 * DoAddManualLanguageResource binds localized captions to list items, panels and labels. The
 * "Core.Project" parameter requested in DoAddParameterKeyList decides whether the project code row
 * appears, and resOptions supplies both a language group entry and the second tab's caption.
 */
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;

using Dorlevel.WEB.UI;
using Dorlevel.UIService.Core.CRM;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.WEB.UI.Editors;

[BWFProgram(57), BWFModule(42)]
public class NPTemelSet_CRM_Reports_CRMComplaintList :
    CRMReportWPage<
        CRMComplaintListUI,
        CRMComplaintListPOPS,
        IFDOfCRMComplaintList
    >
{
    #region controls

    protected LanguageBagExtender langBagExtender;
    protected RCLabel lblComplaintDate;
    protected RCDateChooser dtComplaintDateLB;
    protected RCDateChooser dtComplaintDateUB;
    protected RCLabel lblCustomerCode;
    protected RCTextEdit txtCustomerCodeLB;
    protected RCTextEdit txtCustomerCodeUB;
    protected RCLabel lblComplaintGroupCode;
    protected RCTextEdit txtComlaintGroupCodeLB;
    protected RCTextEdit txtComlaintGroupCodeUB;
    protected RCLabel lblListOnlyOverdueComplaints;
    protected RCCheckBox chkListOnlyOverdueComplaints;
    protected RCLabel lblStatus;
    protected RCComboBox cbStatusLB;
    protected RCLabel lblClosingDate;
    protected RCDateChooser dtClosingDateLB;
    protected RCDateChooser dtClosingDateUB;
    protected RCLabel lblNeedToCloseDateLower;
    protected RCDateChooser dtNeedToCloseDateLowerBound;
    protected RCDateChooser dtNeedToCloseDateUpperBound;
    protected RCLabel lbTracingType;
    protected RCComboBox comboTracingType;
    protected HtmlTableRow rowTracingType;
    protected RCLabel lbTracingCode;
    protected RCTextEdit etTracingCodeLowerBound;
    protected RCTextEdit etTracingCodeUpperBound;
    protected HtmlTableRow rowTracingCode;
    protected RCLabel lblProjectCode;
    protected RCTextEdit txtProjectCodeLB;
    protected RCTextEdit txtProjectCodeUB;
    protected HtmlTableRow rowProjectCode;
    protected UpdatePanel u1;
    protected RCRadioButtonList comboComplaintListGroupBy;
    protected Panel pnlGroupBy;
    protected RCLabel lblPrintComplGroupDetails;
    protected RCCheckBox chkPrintComplGroupDetails;
    protected RCLabel lblPrintProjectCodeDetails;
    protected RCCheckBox chkPrintProjectCodeDetails;
    protected RCLabel lblPrintComplaintActivityDetails;
    protected RCCheckBox chkPrintComplaintActivityDetails;
    protected RCLabel lblPrintStockTracingInfo;
    protected RCCheckBox chkPrintStockTracingInfo;
    protected RCLabel lblPrintComplaintDescription;
    protected RCCheckBox chkPrintComplaintDescription;
    protected HtmlTable Table2;
    protected Panel pnlPrintDetails;
    protected UpdatePanel u2;

    #endregion controls

    #region properties

    /// <summary>
    /// Casts the request profile; a profile of another type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Same hard cast as Profile, applied to the running application instance.
    /// </summary>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    #endregion properties

    /// <summary>
    /// Runs the base setup first, then adjusts visibility and postback behaviour on the created
    /// controls.
    /// </summary>
    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

        // Depends on the "Core.Project" parameter, which is only present because
        // DoAddParameterKeyList adds its key.
        rowProjectCode.Visible = IsProjectImplementation;

        rowTracingCode.Visible = true;
        rowTracingType.Visible = true;
        // AutoPostBack makes a selection or check change post back at once, so the dependent
        // inputs can be re-enabled or disabled on the server.
        comboTracingType.AutoPostBack = true;
        chkListOnlyOverdueComplaints.AutoPostBack = true;
        cbStatusLB.AutoPostBack = true;
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LanguageBagExtender langs = LanguageBagExtender.PrepareNewBag(this);
        // Items are addressed by position, so the status combo needs at least 3 items, the tracing
        // combo at least 8 and the group-by list at least 4, otherwise ArgumentOutOfRangeException
        // is thrown.
        langBagExtender.AddObjectPropRes(cbStatusLB.Items[0], new LanguageResource(42, 602), "Text");
        langBagExtender.AddObjectPropRes(cbStatusLB.Items[1], new LanguageResource(42, 184), "Text");
        langBagExtender.AddObjectPropRes(cbStatusLB.Items[2], new LanguageResource(42, 371), "Text");

        langBagExtender.AddObjectPropRes(comboTracingType.Items[0], new LanguageResource(42, 602), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[1], new LanguageResource(42, 1231), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[2], new LanguageResource(42, 945), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[3], new LanguageResource(42, 946), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[4], new LanguageResource(42, 947), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[5], new LanguageResource(42, 948), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[6], new LanguageResource(42, 949), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[7], new LanguageResource(42, 446), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[4], new LanguageResource(42, 947), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[5], new LanguageResource(42, 948), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[6], new LanguageResource(42, 949), "Text");
        langBagExtender.AddObjectPropRes(comboTracingType.Items[7], new LanguageResource(42, 446), "Text");

        langBagExtender.AddObjectPropRes(comboComplaintListGroupBy.Items[0], new LanguageResource(42, 1019), "Text");
        langBagExtender.AddObjectPropRes(comboComplaintListGroupBy.Items[1], new LanguageResource(42, 973), "Text");
        langBagExtender.AddObjectPropRes(comboComplaintListGroupBy.Items[2], new LanguageResource(42, 951), "Text");
        langBagExtender.AddObjectPropRes(comboComplaintListGroupBy.Items[3], new LanguageResource(42, 901), "Text");

        // The property name is passed as a string and must match a property of the target control,
        // here the panel's GroupingText.
        langBagExtender.AddObjectPropRes(pnlGroupBy, new LanguageResource(5, 2377), "GroupingText");
        langBagExtender.AddObjectPropRes(pnlPrintDetails, new LanguageResource(42, 323), "GroupingText");
        langBagExtender.AddObjectPropRes(lblListOnlyOverdueComplaints, new LanguageResource(42, 967), "Text");
        LangGrp langGrp = langBagExtender.AddGroup("langs");
        // Registers resOptions under the "langs" group with the code "Senecekler"; the same
        // resource later names the second tab.
        langGrp.AddCodeRes("Senecekler", resOptions);
    }

    /// <summary>
    /// Adds "Core.Project" to the parameter keys the base loads, so IsProjectImplementation can
    /// read it.
    /// </summary>
    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
    }

    #region comboset support

    /// <summary>
    /// Status index 1 disables the closing-date range and its label; indices 0 or 2 enable them.
    /// </summary>
    private void cbStatusLB_SelectedIndexChanged(object sender, EventArgs e)
    {
        dtClosingDateLB.Enabled = dtClosingDateUB.Enabled = lblClosingDate.Enabled = (cbStatusLB.SelectedIndex != 1);
    }

    /// <summary>
    /// Checking forces status to index 1 and locks both status and closing date. Unchecking unlocks
    /// status but recomputes closing date from the current status, which is still 1 unless changed,
    /// so closing date stays disabled until another status is chosen.
    /// </summary>
    private void chkListOnlyOverdueComplaints_CheckedChanged(object sender, EventArgs e)
    {
        if (chkListOnlyOverdueComplaints.Checked)
        {
            cbStatusLB.SelectedIndex = 1;
            dtClosingDateLB.Enabled = dtClosingDateUB.Enabled = lblClosingDate.Enabled = lblStatus.Enabled = cbStatusLB.Enabled = false;
        }
        else
        {
            lblStatus.Enabled = cbStatusLB.Enabled = true;
            dtClosingDateLB.Enabled = dtClosingDateUB.Enabled = lblClosingDate.Enabled = (cbStatusLB.SelectedIndex != 1);
        }
    }

    /// <summary>
    /// Index 0 means no tracing type is chosen, so the code range is enabled only for indices 1 and
    /// above.
    /// </summary>
    private void comboTracingType_SelectedIndexChanged(object sender, EventArgs e)
    {
        etTracingCodeLowerBound.Enabled = etTracingCodeUpperBound.Enabled = lbTracingCode.Enabled = (comboTracingType.SelectedIndex > 0);
    }

    #endregion comboset support

    /// <summary>
    /// Tells the base that two custom tabs are shown; index 1 in TabCaptions is the second.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    /// <summary>
    /// Runs after the base so the language bag exists before a caption is read from it.
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        // Gives the second custom tab the caption of resOptions.
        TabCaptions[1] =
         LanguageBagExtender.GetCaption(resOptions);
    }

    #region props

    /// <summary>
    /// Auto-property that starts as false until assigned.
    /// </summary>
    private bool InventoryBaseComplaintTracing
    {
        get; set;
    }

    #endregion props

    #region private methods

    private bool IsProjectImplementation
    {
        get
        {
            // A page that is not an RCBusinessPage yields null and a NullReferenceException; a
            // missing value converts to false, and a string other than "True" or "False" throws
            // FormatException.
            return Convert.ToBoolean((Page as RCBusinessPage).Parameters["Core.Project"]);
        }
    }

    /// <summary>
    /// Shows or hides both tracing rows by InventoryBaseComplaintTracing, overriding DoFormCreate's
    /// forced visibility, and applies the same index rule as comboTracingType_SelectedIndexChanged.
    /// </summary>
    private void ArrangeComplaintTracingInput()
    {
        rowTracingType.Visible = InventoryBaseComplaintTracing;
        rowTracingCode.Visible = InventoryBaseComplaintTracing;
        lbTracingCode.Enabled = etTracingCodeLowerBound.Enabled = etTracingCodeUpperBound.Enabled = (comboTracingType.SelectedIndex > 0);
    }
    #endregion private methods

    /// <summary>
    /// The field initializer runs before any constructor body, so the value is set before the
    /// language and tab overrides read it.
    /// </summary>
    private readonly LanguageResource resOptions = new LanguageResource(42, 598);
}
