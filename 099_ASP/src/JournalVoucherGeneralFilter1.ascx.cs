/*
 * A filter panel for a journal voucher report. The user picks a month, then filters either by a
 * voucher date range, a voucher number range or a document date range, and also sets voucher type,
 * account name type, a user number range and an include-branches-or-entities option. The host
 * hands over a UI object through SetMainPOPS, and the load and pre-render hooks apply POP
 * functions and rendering to it. DoDrawDynamicControl hides optional rows according to system
 * parameters. OnPreRender keeps every date chooser inside the chosen month of the current year.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;
using Dorlevel.Core.UI;
using Dorlevel.Core;

[BWFProgram(222)]
[BWFModule(12)]
public class NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter1 : RCBusinessUserControl
{
  #region Resources
  /// <summary>
  /// Serves as the ViewState key, as the code resource name in the Captions group, and as the
  /// getter's fallback value.
  /// </summary>
  private const string INCLUDE_ENTITIES = "IncludeEntities";
  #endregion

  protected LanguageBagExtender LangBag;
  protected RCLabel rclbMonthCode;
  protected RCMonthCode rcmcMonthCode;
  protected RCLabel rclbDateVoucherIntervalType;
  protected RCRadioButtonList rcrblDateVoucherIntervalType;
  protected RCDateChooser rcdcVoucherDateLowerBound;
  protected RCDateChooser rcdcVoucherDateUpperBound;
  protected HtmlTableRow trVoucherDateInterval;
  protected RCMaskEdit rcmeVoucherNoLowerBound;
  protected RCMaskEdit rcmeVoucherNoUpperBound;
  protected HtmlTableRow trVoucherNoInterval;
  protected RCDateChooser rcdcDocumentDateLowerBound;
  protected RCDateChooser rcdcDocumentDateUpperBound;
  protected HtmlTableRow trDocumentDateInterval;
  protected RCLabel rclbVoucherType;
  protected RCRadioButtonList rcrblVoucherType;
  protected RCLabel rclbAccountNameType;
  protected RCRadioButtonList rcrblAccountNameType;
  protected RCHtmlTableRow rctrAccountNameType;
  protected RCLabel rclbUserNumberInterval;
  protected RCTextEdit rcteUserNumberLowerBound;
  protected RCTextEdit rcteUserNumberUpperBound;
  protected RCHtmlTableRow rctrUserNumberInterval;
  protected RCLabel rclbIncludeBranchesOrEntities;
  protected RCCheckBox rcchbIncludeBranchesOrEntities;
  protected RCHtmlTableRow rctrIncludeBranchesOrEntities;
  protected HtmlTable tblFilter1;
  protected DGroup rcdgGeneral;
  protected UpdatePanel upFilter1;

  private string IncludeEntities
  {
    // Returns the stored caption, or the key text itself when nothing has been stored yet, for
    // example before DoAfterLanguageBagReady has run.
    get { return RCCoreLib.Assigned(ViewState[INCLUDE_ENTITIES]) ? ViewState[INCLUDE_ENTITIES].ToString() : INCLUDE_ENTITIES; }
    set { ViewState[INCLUDE_ENTITIES] = value; }
  }

  /// <summary>
  /// The item indexes must match the order of the list items in the markup, because a missing index
  /// throws.
  /// </summary>
  protected override void DoAddManualLanguageResource(object sender, EventArgs e)
  {
    base.DoAddManualLanguageResource(sender, e);

    LangBag.AddObjectPropRes(rcrblDateVoucherIntervalType.Items[0], new LanguageResource(12, 429), "Text");
    LangBag.AddObjectPropRes(rcrblDateVoucherIntervalType.Items[1], new LanguageResource(12, 701), "Text");
    LangBag.AddObjectPropRes(rcrblDateVoucherIntervalType.Items[2], new LanguageResource(12, 629), "Text");

    LangBag.AddObjectPropRes(rcrblVoucherType.Items[0], new LanguageResource(12, 702), "Text");
    LangBag.AddObjectPropRes(rcrblVoucherType.Items[1], new LanguageResource(12, 703), "Text");
    LangBag.AddObjectPropRes(rcrblVoucherType.Items[2], new LanguageResource(12, 704), "Text");
    LangBag.AddObjectPropRes(rcrblVoucherType.Items[3], new LanguageResource(12, 1353), "Text");
    LangBag.AddObjectPropRes(rcrblVoucherType.Items[4], new LanguageResource(12, 1358), "Text");
    LangBag.AddObjectPropRes(rcrblVoucherType.Items[5], new LanguageResource(12, 705), "Text");

    LangBag.AddObjectPropRes(rcrblAccountNameType.Items[0], new LanguageResource(12, 707), "Text");
    LangBag.AddObjectPropRes(rcrblAccountNameType.Items[1], new LanguageResource(12, 708), "Text");

    LangBag.AddObjectPropRes(rcdgGeneral, new LanguageResource(3811), "GroupCaption");

    LangBag.AddGroup("Captions").AddCodeRes(INCLUDE_ENTITIES, lrIncludeEntities);
  }
  public BaseNECOUI UIObject { get; set; }

  /// <summary>
  /// DoBeforeLibraryFormLoad and DoAfterPreRender pass on whatever object is assigned here, so it
  /// must be set before those hooks run.
  /// </summary>
  public void SetMainPOPS(BaseNECOUI uiObject)
  {
    UIObject = uiObject;
  }

  protected override void DoBeforeLibraryFormLoad()
  {
    base.DoBeforeLibraryFormLoad();
    // POP information is collected before the functions are applied to the UI object.
    CollectPOPInformation();
    ApplyPOPFunctions(UIObject);
  }

  protected override void DoAfterPreRender(object sender, EventArgs e)
  {
    base.DoAfterPreRender(sender, e);
    ApplyPOPRender(UIObject);
  }

  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);
  }
  #region Events
  /// <summary>
  /// Shows exactly one of the three interval rows. Case 0 and the default case copy the document
  /// date bounds into the voucher date choosers, and case 2 copies them the other way, so a range
  /// carries over when switching between the two date modes. Voucher-number mode leaves the dates
  /// untouched. The default case, which covers no selection (-1), behaves like case 0.
  /// </summary>
  protected void rcrblDateVoucherIntervalType_SelectedIndexChanged(object sender, EventArgs e)
  {
    switch (rcrblDateVoucherIntervalType.SelectedIndex)
    {
      case 0:
        rcdcVoucherDateLowerBound.Value = rcdcDocumentDateLowerBound.Value;
        rcdcVoucherDateUpperBound.Value = rcdcDocumentDateUpperBound.Value;

        trVoucherDateInterval.Visible = true;
        trVoucherNoInterval.Visible = false;
        trDocumentDateInterval.Visible = false;
        break;
      case 1:
        trVoucherDateInterval.Visible = false;
        trVoucherNoInterval.Visible = true;
        trDocumentDateInterval.Visible = false;
        break;
      case 2:
        rcdcDocumentDateLowerBound.Value = rcdcVoucherDateLowerBound.Value;
        rcdcDocumentDateUpperBound.Value = rcdcVoucherDateUpperBound.Value;

        trVoucherDateInterval.Visible = false;
        trVoucherNoInterval.Visible = false;
        trDocumentDateInterval.Visible = true;
        break;
      default:
        rcdcVoucherDateLowerBound.Value = rcdcDocumentDateLowerBound.Value;
        rcdcVoucherDateUpperBound.Value = rcdcDocumentDateUpperBound.Value;

        trVoucherDateInterval.Visible = true;
        trVoucherNoInterval.Visible = false;
        trDocumentDateInterval.Visible = false;
        break;
    }
  }
  #endregion

  protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
  {
    base.DoAfterLanguageBagReady(sender, e);

    // The caption is resolved only after the language bag is ready, and it is kept in ViewState so
    // it survives postbacks.
    IncludeEntities = LanguageBagExtender.GetCaption(lrIncludeEntities);
  }

  private readonly LanguageResource lrIncludeEntities = new LanguageResource(12, 1399);

  protected override void OnPreRender(EventArgs e)
  {
    base.OnPreRender(e);

    // Tarih ve Fiþ Tarihi aralýðý sýnýrlamalarýnýn ayarlanmasý
    DateTime minDate, maxDate;

    // The year is always the current one and the month comes from the month code. For month 2 in a
    // leap year, maxDate falls on day 29, otherwise on day 28. A non-numeric code makes
    // Convert.ToInt32 throw, and a value outside 1 to 12 makes the DateTime constructor throw.
    minDate = new DateTime(DateTime.Today.Year, Convert.ToInt32(rcmcMonthCode.SelectedValue), 1);
    maxDate = new DateTime(DateTime.Today.Year, Convert.ToInt32(rcmcMonthCode.SelectedValue),
      DateTime.DaysInMonth(DateTime.Today.Year, Convert.ToInt32(rcmcMonthCode.SelectedValue)));

    // The chained assignment gives all four date choosers the first day of the month as their
    // lower limit.
    rcdcVoucherDateUpperBound.MinDate = rcdcDocumentDateLowerBound.MinDate =
      rcdcVoucherDateUpperBound.MinDate = rcdcVoucherDateLowerBound.MinDate = rcdcDocumentDateUpperBound.MinDate = minDate;
    // On the first request, and when another month is picked, both date ranges are set to span
    // the whole selected month; other postbacks keep the user's bounds.
    bool monthChanged = !Equals(ViewState["MonthCode"], rcmcMonthCode.SelectedValue);
    // Stored so that the next request can compare against it. On the first request the ViewState
    // entry is null, so monthChanged is true.
    ViewState["MonthCode"] = rcmcMonthCode.SelectedValue;
    if (monthChanged) rcdcVoucherDateLowerBound.Value = rcdcDocumentDateLowerBound.Value = minDate;

    rcdcVoucherDateLowerBound.MaxDate = rcdcDocumentDateUpperBound.MaxDate =
      rcdcVoucherDateLowerBound.MaxDate = rcdcDocumentDateLowerBound.MaxDate = rcdcVoucherDateUpperBound.MaxDate = maxDate;
    if (monthChanged) rcdcDocumentDateUpperBound.Value = rcdcVoucherDateUpperBound.Value = maxDate;

    // Runs only on the first request, after the bounds are filled, so that the initial row
    // visibility is set. The handler never reads its sender or event arguments, so passing nulls
    // is harmless.
    if (!IsPostBack) rcrblDateVoucherIntervalType_SelectedIndexChanged(null, null);
  }

  protected override void DoAfterDrawDynamicControl()
  {
    base.DoAfterDrawDynamicControl();

    // A missing parameter converts to false.
    bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);

    // The label and tooltip are replaced only for a holding. Otherwise the text from the markup
    // stays.
    if (rcchbIncludeBranchesOrEntities.Visible && isHolding)
      rclbIncludeBranchesOrEntities.Text = rcchbIncludeBranchesOrEntities.ToolTip = IncludeEntities;
  }

  /// <summary>
  /// Called for each POP control. This override can only hide a control, never make one visible.
  /// </summary>
  protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
  {
    base.DoDrawDynamicControl(args);

    if (args.Visible)
    {
      switch (args.POPObject.POPKey)
      {
        case "UserNumberLowerBound":
          // The user number range is shown only when the page parameter is true, and an absent
          // value counts as false.
          if (!Convert.ToBoolean((Page as RCBusinessPage).Parameters["Common.AskUserIdOnIntegration"]))
            args.Visible = false;
          break;
        case "IncludeBranchesOrEntities":
          {
            bool branchSupport = Convert.ToBoolean(Parameters["Core.BranchSupportAccounting"]);
            bool isHeadQuarter = Convert.ToBoolean(Parameters["Core.IsHeadQuarter"]);
            bool isHolding = Convert.ToBoolean(Parameters["Core.IsHolding"]);

            // For example, a holding without branch support for accounting gets false, so the row
            // is hidden.
            args.Visible = ((isHolding || isHeadQuarter) && branchSupport);
          }
          break;
      }
    }
  }

  /// <summary>
  /// The month code is 1-based while the list index is 0-based, so 1 selects the first month.
  /// </summary>
  public byte VoucherMonthCode { set { rcmcMonthCode.SelectedIndex = value - 1; } }
  public string VoucherCode
  {
    set
    {
      // Putting the same code in both bounds limits the range to that single voucher number.
      rcmeVoucherNoLowerBound.Value =
        rcmeVoucherNoUpperBound.Value = value;

      // Setting SelectedIndex does not raise SelectedIndexChanged. On the first request, the call
      // in OnPreRender then shows the voucher-number row.
      rcrblDateVoucherIntervalType.SelectedIndex = 1;
    }
  }
}
