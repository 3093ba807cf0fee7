/*
 * Drives the filter form of the legal journal report. Language setup registers captions, then
 * stores the resolved include-entities caption in view state. Each pre-render limits both account
 * date pickers to the selected month of the current year and applies that caption for holding
 * companies. Dynamic option controls are shown or hidden from system parameters requested in
 * DoAddParameterKeyList. Execution is held back behind a confirmation panel while the legal
 * records check fails, and the first load seeds the voucher number bounds through the checkbox
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.POPS.Core.Accounting.Reports;
using Dorlevel.UIService.Core.Accounting.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Accounting.Common;

//PrId: 140

[BWFModule(12)]
[BWFProgram(140)]
public partial class NPTemelSet_Accounting_Reports_LegalJournal : AccountingReportWPage<LegalJournalUI, IFDOfLegalJournalPOPS, IFDOfLegalJournal>
{
    #region Innner Details

    /// <summary>
    /// Registered under the Captions group in DoAddManualLanguageResource and resolved to text in
    /// DoAfterLanguageBagReady.
    /// </summary>
    private readonly LanguageResource lrIncludeEntities = new LanguageResource(12, 1399);

    #endregion

    #region Private variables

    /// <summary>
    /// Serves as the view state key, the code resource key and the fallback text of
    /// IncludeEntities.
    /// </summary>
    private const string INCLUDE_ENTITIES = "IncludeEntities";

    #endregion

    #region Private Properties

    private string IncludeEntities
    {
        get
        {
            // Until a caption has been stored, the getter returns the key string itself, so the
            // label would read IncludeEntities.
            return RCCoreLib.Assigned(ViewState[INCLUDE_ENTITIES]) ?
                ViewState[INCLUDE_ENTITIES].ToString() : INCLUDE_ENTITIES;
        }
        set
        {
            ViewState[INCLUDE_ENTITIES] = value;
        }
    }

    #endregion

    #region Protected methods

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        // Items are addressed by index, so the radio list must hold at least two items before this
        // runs.
        this.LangBag.AddObjectPropRes(rcrblAccountNameType.Items[0], new LanguageResource(12, 707), "Text");
        this.LangBag.AddObjectPropRes(rcrblAccountNameType.Items[1], new LanguageResource(12, 708), "Text");
        this.LangBag.AddObjectPropRes(imgConfirm, new LanguageResource(187), "ToolTip");
        this.LangBag.AddControlPropRes(rcdgOptions, new LanguageResource(114), "GroupCaption");
        this.LangBag.AddControlPropRes(rcdgPrintDetails, new LanguageResource(122), "GroupCaption");

        LangGrp g = this.LangBag.AddGroup("Captions");
        g.AddCodeRes(INCLUDE_ENTITIES, this.lrIncludeEntities);
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();

        // Keeping the caption in view state carries it across postbacks for use in OnPreRender.
        this.IncludeEntities = LanguageBagExtender.GetCaption(this.lrIncludeEntities);
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);

        DateTime minDate;
        DateTime maxDate;

        // SelectedValue must parse to a month from 1 to 12, or the DateTime constructor throws;
        // for example, month 2 in a leap year gives a range from day 1 to day 29.
        minDate = new DateTime(DateTime.Today.Year, Convert.ToInt32(rcmcMonthCode.SelectedValue), 1);
        maxDate = new DateTime(DateTime.Today.Year, Convert.ToInt32(rcmcMonthCode.SelectedValue),
            DateTime.DaysInMonth(DateTime.Today.Year, Convert.ToInt32(rcmcMonthCode.SelectedValue)));

        // Chained assignment gives the lower value and both pickers' MinDate the first day of the
        // month, so neither picker can go outside that month.
        rcdcAccountDateLowerBound.Value = rcdcAccountDateLowerBound.MinDate = rcdcAccountDateUpperBound.MinDate = minDate;
        rcdcAccountDateUpperBound.Value = rcdcAccountDateLowerBound.MaxDate = rcdcAccountDateUpperBound.MaxDate = maxDate;

        bool isHolding = Convert.ToBoolean(this.Parameters["Core.IsHolding"]);

        // Only holding companies get the entities caption; other setups keep the label's own text.
        if (rcchbIncludeBranchesOrEntities.Visible && isHolding)
        {
            rclbIncludeBranchesOrEntities.Text = rcchbIncludeBranchesOrEntities.ToolTip = this.IncludeEntities;
        }
        if (rcchbPrintAdjustedValues.Visible && !IsPostBack)
        {
            // This is checked on the first request while visible; on postbacks the user's choice is kept.
            rcchbPrintAdjustedValues.Checked = true;
        }
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 1;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.FXAccountingSupport");
        list.Add("Common.AskUserIdOnIntegration");
        list.Add("Core.Project");
        list.Add("Core.ReferenceCode");
        list.Add("Core.IsHeadQuarter");
        list.Add("Core.IsHolding");
        list.Add("Core.BranchSupportAccounting");
    }

    #region DynamicControl - optional methods

    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);

        if (args.Visible)
        {
            bool fxSupport = false;
            bool isHeadquarter = false;
            bool isHolding = false;
            bool hasProject = false;
            bool hasReference = false;
            char fxAccountingSupport = '\0';

            // Keys not listed here keep the visibility decided by the base class.
            switch (args.POPObject.POPKey)
            {
                case "PrintAdjustedValues":
                    fxAccountingSupport = Convert.ToChar(this.Parameters["Core.FXAccountingSupport"]);
                    // Adjusted values can be chosen only when the parameter is 'I' or 'B'; any
                    // other character hides the option.
                    args.Visible = (fxAccountingSupport == 'I' || fxAccountingSupport == 'B');
                    break;

                case "IncludeBranchesOrEntities":
                    fxSupport = Convert.ToBoolean(this.Parameters["Core.BranchSupportAccounting"]);
                    isHeadquarter = Convert.ToBoolean(this.Parameters["Core.IsHeadQuarter"]);
                    isHolding = Convert.ToBoolean(this.Parameters["Core.IsHolding"]);
                    // For a holding or headquarters company the option follows branch support; for
                    // example, holding true with branch support false hides it, and neither flag
                    // always hides it.
                    args.Visible = isHolding || isHeadquarter ? fxSupport : false;
                    break;

                case "PrintReferenceCode":
                    hasReference = Convert.ToBoolean(this.Parameters["Core.ReferenceCode"]);
                    args.Visible = hasReference;
                    break;

                case "PrintReferenceDescription":
                    hasReference = Convert.ToBoolean(this.Parameters["Core.ReferenceCode"]);
                    args.Visible = hasReference;
                    break;

                case "PrintProjectCode":
                    hasProject = Convert.ToBoolean(this.Parameters["Core.Project"]);
                    args.Visible = hasProject;
                    break;

                case "PrintProjectDescription":
                    hasProject = Convert.ToBoolean(this.Parameters["Core.Project"]);
                    args.Visible = hasProject;
                    break;
            }
        }
    }

    protected override void DoBeforeExecute(IFDOfLegalJournal filterInputData)
    {
        base.DoBeforeExecute(filterInputData);

        // When the user cannot see the option, the filter includes all branches or entities.
        if (!rcchbIncludeBranchesOrEntities.Visible)
            filterInputData.IncludeBranchesOrEntities = true;
    }

    /// <summary>
    /// Trace: the check fails on the first run, so the panel appears unchecked and false is
    /// returned; after the user ticks the box and runs again, the panel is visible and checked, so
    /// true is returned.
    /// </summary>
    protected override bool DoCheckExecute(IFDOfLegalJournal filterInputData)
    {
        // Execution is blocked when the legal records check fails and the box is unchecked or the
        // panel is not yet shown. Every other case hides the panel and lets the report run.
        if (!this.UIObject.CheckLegalRecords(filterInputData.PrintAdjustedValues) && (!rcchbConfirm.Checked || !pnlConfirm.Visible))
        {
            // Clearing the box means each new showing of the panel needs a fresh confirmation.
            rcchbConfirm.Checked = false;
            pnlConfirm.Visible = true;
            return false;
        }
        else
        {
            pnlConfirm.Visible = false;
            return true;
        }
    }

    protected void rcchbIncludeBranchesOrEntities_CheckedChanged(object sender, EventArgs e)
    {
        if (rcchbIncludeBranchesOrEntities.Checked)
        {
            // The bounds cover the full fifteen-digit range, from fifteen zeros to fifteen nines.
            rcmeVoucherNoLowerBound.SetValue("0".PadLeft(15, '0'));
            rcmeVoucherNoUpperBound.SetValue("9".PadLeft(15, '9'));
        }
        else
        {
            // With segment value 12, the lower bound is 00012 followed by ten zeros and the upper
            // bound is 00012 followed by ten nines; PadLeft does not truncate, so a segment longer
            // than five digits yields more than fifteen characters.
            rcmeVoucherNoLowerBound.SetValue(Convert.ToString(this.LogonDetail.PackageSegmentValue).PadLeft(5, '0') + "0".PadLeft(10, '0'));
            rcmeVoucherNoUpperBound.SetValue(Convert.ToString(this.LogonDetail.PackageSegmentValue).PadLeft(5, '0') + "9".PadLeft(10, '9'));
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        if (!IsPostBack)
        {
            // The handler ignores its arguments, so nulls are passed; it sets the first voucher
            // bounds from the checkbox's initial state.
            this.rcchbIncludeBranchesOrEntities_CheckedChanged(null, null);
        }
    }

    #endregion

    #endregion
}
