/*
 * Code-behind for a customer debit/credit aging summary report page, built on a generic report
 * page base typed with a UI class, a POPS class and a filter-input class. During init the page
 * hands its UI object to five embedded filter and option controls. Before execution it copies the
 * customer type and date intervals from two of those controls into the filter input. Two
 * checkboxes drive the print-options area: grouping on FX type clears the payment-days option and
 * hides print options, while the payment-days option shows the extra-fields row. Language
 * resources supply two group captions and the caption of the third custom tab.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.UIService.Core.Customer.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Customer.Common;

[Dorlevel.WEB.UI.BWFModule(5), BWFProgram(21)]
public class NPTemelSet_Customer_Reports_DebitCreditAgingSummary :
  CustomerReportWPage<DebitCreditAgingSummaryUI, IFDOfCustDebCreditAgingSummaryPOPS, IFDOfCustDebCreditAgingSummary>
{
  protected NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter cfilter;
  protected LanguageBagExtender LangBag;
  protected NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommFilter SettingTabBase;
  protected RCLabel lblWritePaymentDaysToUserDefinedFields;
  protected RCCheckBox chkWritePaymentDaysToUserDefinedFields;
  protected RCHtmlTableRow rctrWritePaymentDaysToUserDefinedFields;
  protected RCLabel rclbExtraFieldsToUse;
  protected RCRadioButtonList rcrblExtraFieldsToUse;
  protected RCHtmlTableRow rctrExtraFieldsToUse;
  protected DGroup dgPrintOptions;
  protected HtmlTable tblExtra;
  protected RCLabel lblGroupingOnFXType;
  protected RCCheckBox chkGroupingOnFXType;
  protected DGroup DGGroupingOptions;
  protected UpdatePanel updatepan;
  protected NUserControls_NPTemelSet_Customer_Reports_CustDebCredCommOptions custDebCredCommOpt;
  protected NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter ProjFilterBlock;
  protected UpdatePanel UpdatePanel2;
  protected NUserControls_NPTemelSet_Customer_Reports_CustRepDateIntervals dateIntervalsControl;

  //Language Resource için gerekli kod
  private readonly LanguageResource resDateIntervals = new LanguageResource(5, 1557);//Tarih araliklari
  private readonly LanguageResource resOptions = new LanguageResource(5, 1788);

  #region Overrides

  /// <summary>
  /// Three custom tabs are shown; the third, at index 2, gets its caption in
  /// DoAfterLanguageBagReady.
  /// </summary>
  protected override int GetVisibleCustomTabsCount()
  {
    return 3;
  }

  /// <summary>
  /// Herbir dinamik eklenen control için gerekli çalýþtýrma kodlarý eklenebilir. (yeni eklenen)
  /// </summary>
  /// <param name="args"></param>
  protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
  {
    base.DoDrawDynamicControl(args);
    if (args.POPObject.POPKey == "WritePaymentDaysToUserDefinedFields")
    {
    } 
  }

  protected override void DoAfterDrawDynamicControl()
  {
    base.DoAfterDrawDynamicControl();

    // Replays both checkbox handlers with null arguments so the dependent rows match the current
    // checkbox states. The grouping handler runs last so that, when grouping is checked, it can
    // clear the payment-days box and hide the extra-fields row again.
    if (chkGroupingOnFXType.Visible || chkWritePaymentDaysToUserDefinedFields.Visible)
    {
      chkWritePaymentDaysToUserDefinedFields_CheckedChanged(null, null);
      chkGroupingOnFXType_CheckedChanged(null, null);
    }
  }

  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);
    ProjFilterBlock.SalesmanGroupingActive = true;
    // Turns on salesman grouping in the project filter and turns off e-mail/SMS sending in the
    // shared options control.
    custDebCredCommOpt.SendEmailSMSActive = false;
  }

  protected void chkGroupingOnFXType_CheckedChanged(object sender, EventArgs e)
  {
    // The two options exclude each other: checking grouping unchecks payment-days and reruns its
    // handler, which hides the extra-fields row.
    if (chkGroupingOnFXType.Checked)
    {
      chkWritePaymentDaysToUserDefinedFields.Checked = false;
      chkWritePaymentDaysToUserDefinedFields_CheckedChanged(null, null);
    }
    dgPrintOptions.Visible = !chkGroupingOnFXType.Checked;
  }
  protected void chkWritePaymentDaysToUserDefinedFields_CheckedChanged(object sender, EventArgs e)
  {
    rctrExtraFieldsToUse.Visible = chkWritePaymentDaysToUserDefinedFields.Checked;
    // Every call, including the replay after dynamic controls are drawn, resets the selection to
    // the first item, whether the box is checked or not.
    rcrblExtraFieldsToUse.SelectedIndex = 0;
  }    

  protected override void DoBeforeExecute(IFDOfCustDebCreditAgingSummary filterInputData)
  {
    base.DoBeforeExecute(filterInputData);

    // Runs after the base call, so these two values are taken from the page's own controls.
    filterInputData.CustomerType = cfilter.GetCustomerType();
    filterInputData.DateIntervals = dateIntervalsControl.GetDateIntervals();
  }

  protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list)
  {
    base.DoAddParameterKeyList(list);
    list.Add("Core.SalesmanSystem");
    list.Add("Core.Project");
    list.Add("CAUsageType");
    list.Add("Core.IsHeadQuarter");
  }

  /// <summary>
  /// OnInit event handler.
  /// </summary>
  /// <param name="e">Provides data for the event.</param>
  protected override void OnInit(EventArgs e)
  {
    base.OnInit(e);
    // Each embedded control receives the page's UI object once base initialisation has run.
    this.SettingTabBase.SetMainPOPS(this.UIObject);
    this.ProjFilterBlock.SetMainPOPS(this.UIObject);
    this.dateIntervalsControl.SetMainPOPS(this.UIObject);
    this.custDebCredCommOpt.SetMainPOPS(this.UIObject);
    this.cfilter.SetMainPOPS(this.UIObject);
  }
  protected override void DoAddManualLanguageResource()
  {
    base.DoAddManualLanguageResource();
    LangBag.AddObjectPropRes(dgPrintOptions, new LanguageResource(5, 303), "GroupCaption");
    LangBag.AddObjectPropRes(DGGroupingOptions, new LanguageResource(5, 2377), "GroupCaption");
    LangGrp langs = LangBag.AddGroup("langs");
    // Registers the date-interval resource in a group named langs under a literal key.
    langs.AddCodeRes("Tarih Araliklari", resDateIntervals);
  }

  protected override void DoAfterLanguageBagReady()
  {
    base.DoAfterLanguageBagReady();
    TabCaptions[2] = LanguageBagExtender.GetCaption(resDateIntervals);
  }
  #endregion
}
