/*
 * Drives a web form for a customer date-interval aging summary report, built on a generic report
 * page parameterised by UI, POPS and filter-input types. During init, the project filter,
 * date-interval control and customer filter receive the page's UIObject. Load then enables
 * salesman grouping, orders date values ascending and wires the interval checkbox event. Before
 * execution, customer type and date intervals are copied into the filter input. Language setup
 * binds radio items and group captions, and once the bag is ready, tabs 2 and 3 are renamed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Profile;

using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Customer.Common;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Customer.Reports;


[BWFModuleAttribute(5)]
[BWFProgramAttribute(23)]
public partial class NPTemelSet_Customer_Reports_DateIntervalAgingSummary : CustomerReportWPage<
  Dorlevel.UIService.Core.Customer.Reports.DateIntervalAgingSummaryUI,
  Dorlevel.POPS.Core.Customer.Reports.IFDOfCustomerDateIntervalAgingSummaryReportPOPS,
  Dorlevel.DAL.Core.Customer.Reports.IFDOfDateIntervalAgingSummaryReportID>
{
  private readonly LanguageResource resDateIntervals = new LanguageResource(5, 1557);
  private readonly LanguageResource resOptions = new LanguageResource(5, 1788);

  protected override int GetVisibleCustomTabsCount()
  {
    // DoAfterLanguageBagReady writes TabCaptions[2] and [3], so those indices fall within this
    // count of four.
    return 4;
  }

  protected override void DoFormLoad(object sender, EventArgs e)
  {
    base.DoFormLoad(sender, e);

    ProjFilterBlock.SalesmanGroupingActive = true;

    dateIntervalsControl.FillDateValuesAscending = true;
    dateIntervalsControl.OnDateIntervalCheckChange += new NUserControls_NPTemelSet_Customer_Reports_CustRepDateIntervals.OnDateIntervalCheckChangeEvent(dateIntervalsControl_OnDateIntervalCheckChange);

    // Only on the first request is the handler called directly, with null arguments, which it
    // never reads, so txtFXType's enabled state matches the checkbox on first render.
    if (!IsPostBack)
      chkListonCompanyFXtype_CheckedChanged(null, null);
  }

  private void dateIntervalsControl_OnDateIntervalCheckChange(bool Checked)
  {
    // Checking date intervals disables the single begin/end range and previous-total printing; the
    // end date copies the begin date's state so both move together.
    chkPrintPrevTotal.Enabled = !Checked;
    dtBeginDate.Enabled = !Checked;
    dtEndDate.Enabled = dtBeginDate.Enabled;
  }

  protected void chkListonCompanyFXtype_CheckedChanged(object sender, EventArgs e)
  {
    txtFXType.Enabled = !chkListonCompanyFXtype.Checked;
  }

  protected override void DoBeforeExecute(IFDOfDateIntervalAgingSummaryReportID filterInputData)
  {
    base.DoBeforeExecute(filterInputData);

    // Set after the base call, so these values are written on top of whatever the base puts into
    // the input.
    filterInputData.CustomerType = cfilter.GetCustomerType();
    filterInputData.DateIntervals = dateIntervalsControl.GetDateIntervals();
  }

  protected override void DoAddParameterKeyList(List<string> list)
  {
    base.DoAddParameterKeyList(list);

    list.Add("Core.SalesmanSystem");
    list.Add("Core.Project");
    list.Add("CAUsageType");
    list.Add("Core.IsHeadQuarter");
  }

  protected override void OnInit(EventArgs e)
  {
    base.OnInit(e);
    // OnInit runs before DoFormLoad, so the child controls hold the main POPS before any load
    // logic uses them.
    ProjFilterBlock.SetMainPOPS(UIObject);
    dateIntervalsControl.SetMainPOPS(UIObject);
    cfilter.SetMainPOPS(UIObject);
  }

  protected override void DoAddManualLanguageResource()
  {
    base.DoAddManualLanguageResource();

    // Items are indexed 0 and 1, so each of these radio lists needs at least two items.
    langBagExtender.AddObjectPropRes(rcrblAgingListingType.Items[0], new LanguageResource(5, 451), "Text");
    langBagExtender.AddObjectPropRes(rcrblAgingListingType.Items[1], new LanguageResource(5, 452), "Text");
    langBagExtender.AddObjectPropRes(rcrblType.Items[0], new LanguageResource(5, 367), "Text");
    langBagExtender.AddObjectPropRes(rcrblType.Items[1], new LanguageResource(5, 368), "Text");
    langBagExtender.AddObjectPropRes(rcrblDateIntervalTypeKV.Items[0], new LanguageResource(5, 451), "Text");
    langBagExtender.AddObjectPropRes(rcrblDateIntervalTypeKV.Items[1], new LanguageResource(5, 452), "Text");

    langBagExtender.AddObjectPropRes(dgFXOptions, new LanguageResource(5, 2380), "GroupCaption");
    langBagExtender.AddObjectPropRes(dgPrintDetails, new LanguageResource(5, 303), "GroupCaption");

    // These code resources are the same objects that DoAfterLanguageBagReady reads back for tab
    // captions.
    LangGrp grp = langBagExtender.AddGroup("langs");
    grp.AddCodeRes("Tarih Araliklari", resDateIntervals);
    grp.AddCodeRes("Senecekler", resOptions);
  }

  protected override void DoAfterLanguageBagReady()
  {
    base.DoAfterLanguageBagReady();
    TabCaptions[2] = LanguageBagExtender.GetCaption(resOptions);
    TabCaptions[3] = LanguageBagExtender.GetCaption(resDateIntervals);
  }
}
