/*
 * A Web Forms report page that collects filter options for a customer date-interval aging list and
 * hands them to its base report page. On init, the project filter block and the customer filter
 * are both bound to the page's UIObject. On every load, salesman grouping is switched on. On the
 * first request only, the two checkbox handlers run once so that the dependent editors start out
 * matching the checkboxes. Before execution, the customer type chosen in the customer filter is
 * written into the filter input data. Captions for radio items and groups are registered, and the
 * caption of tab index 2 is set once the language bag is ready.
 */
using Dorlevel.UIService.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using System;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.Customer.Reports.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.WebForms.Core.Customer.Common;
using UI = Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Customer;

[BWFProgram(22)]
[BWFModule(5)]
public class NPTemelSet_Customer_Reports_DateIntervalAgingList : CustomerReportWPage<DateIntervalAgingListUI, IFDOfCustomerDateIntervalAgingListReportPOPS, IFDOfDateIntervalAgingListReportID>
{
    protected ASP.nusercontrols_nptemelset_customer_reports_common_customerfilter_ascx cfilter;
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbBeginDate;
    protected RCDateChooser rcdcBeginDate;
    protected RCLabel rclbBaseDate;
    protected RCDateChooser rcdcBaseDate;
    protected RCLabel rclbLimitDate;
    protected RCDateChooser rcdcLimitDate;
    protected RCLabel rclbDayInYear;
    protected RCTextEdit rcteDayInYear;
    protected RCLabel rclbAgingListingType;
    protected RCRadioButtonList rcrblAgingListingType;
    protected RCLabel rclbDebitCredit;
    protected RCRadioButtonList rcrblType;
    protected RCLabel rclbDateIntervalTypeKV;
    protected RCRadioButtonList rcrblDateIntervalTypeKV;
    protected RCLabel rclbExcludePayingRecordsAfterBaseDate;
    protected RCCheckBox rcchbExcludePayingRecordsAfterBaseDate;
    protected RCLabel rclbListOnlyOverdued;
    protected RCCheckBox rcchbListOnlyOverdued;
    protected RCLabel rclbCheckCurrBalance;
    protected RCCheckBox rcchbCheckCurrBalance;
    protected RCLabel rclbBalanceFXType;
    protected RCNumericEdit rcneBalanceFXType;
    protected RCLabel rclbBalanceAmount;
    protected RCNumericEdit rcneBalanceAmount;
    protected DGroup rcdgBakiyeSenecekleri;
    protected ASP.nusercontrols_nptemelset_common_reports_baserepprojcodefilter_ascx ProjFilterBlock;
    protected UpdatePanel upIAL;
    protected RCLabel rclbCaharDesc;
    protected RCTextEdit rcteCaharDesc;
    protected RCLabel rclbPrintGroupCodes;
    protected RCCheckBox rcchbPrintGroupCodes;
    protected RCLabel rclbListpendingchecks;
    protected RCCheckBox rcchbListpendingchecks;
    protected RCLabel rclbCustDesc1;
    protected RCCheckBox rcchbCustDesc1;
    protected RCLabel rclbCustDesc2;
    protected RCCheckBox rcchbCustDesc2;
    protected RCLabel rclbCustDesc3;
    protected RCCheckBox rcchbCustDesc3;
    protected DGroup dgPrintDetails;
    protected RCLabel rclbGroupingOnFXType;
    protected RCCheckBox rcchbGroupingOnFXType;
    protected RCLabel rclbPageBreakOnCustGrouping;
    protected RCCheckBox rcchbPageBreakOnCustGrouping;
    protected DGroup DGGroupingOptions;
    protected RCLabel rclbFXType;
    protected RCNumericEdit rcteFXType;
    protected RCLabel rclbListByInternalAccountingType;
    protected RCCheckBox rcchbListByInternalAccountingType;
    protected RCLabel rclbListonCompanyFXtype;
    protected RCCheckBox rcchbListonCompanyFXtype;
    protected DGroup dgFXOptions;
    protected UpdatePanel updatepanFXOptions;

    protected DefaultProfile Profile { get { return (DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance { get { return (ASP.global_asax)Context.ApplicationInstance; } }

    private readonly LanguageResource resDateIntervals = new LanguageResource(5, 1557);
    /// <summary>
    /// The same resource serves twice: as the code resource "Senecekler" in the "langs" group and
    /// as the caption of tab index 2.
    /// </summary>
    private readonly LanguageResource resOptions = new LanguageResource(5, 1788);

    /// <summary>
    /// Three visible custom tabs make index 2 the last one, which is the tab captioned in
    /// DoAfterLanguageBagReady. Lowering this count would hide that captioned tab.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {

        return 3;
    }

    /// <summary>
    /// The base preparation runs first. CustomerType is then overwritten from the customer filter,
    /// so the filter control's value wins over whatever the base set.
    /// </summary>
    protected override void DoBeforeExecute(IFDOfDateIntervalAgingListReportID filterInputData)
    {
        base.DoBeforeExecute(filterInputData);
        filterInputData.CustomerType = cfilter.GetCustomerType();
    }

    /// <summary>
    /// SalesmanGroupingActive is set on postbacks too, not just on the first request. The handlers
    /// are called with null arguments, which is harmless because neither one reads its sender or
    /// event args.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        ProjFilterBlock.SalesmanGroupingActive = true;
        if (!IsPostBack)
        {
            rcchbListonCompanyFXtype_CheckedChanged(null, null);
            rcchbCheckCurrBalance_CheckedChanged(null, null);
            

        }
    }

    /// <summary>
    /// The FX type editor is enabled only while listing on the company FX type is unchecked. For
    /// example, checking that box disables rcteFXType.
    /// </summary>
    protected void rcchbListonCompanyFXtype_CheckedChanged(object sender, EventArgs e)
    {
        rcteFXType.Enabled = !rcchbListonCompanyFXtype.Checked;
    }

    /// <summary>
    /// Both balance editors follow the checkbox. Checking it also forces grouping on FX type on,
    /// but unchecking it leaves that grouping checkbox unchanged.
    /// </summary>
    protected void rcchbCheckCurrBalance_CheckedChanged(object sender, EventArgs e)
    {
        rcneBalanceFXType.Enabled = rcchbCheckCurrBalance.Checked;
        rcneBalanceAmount.Enabled = rcchbCheckCurrBalance.Checked;
        if (rcchbCheckCurrBalance.Checked)
            rcchbGroupingOnFXType.Checked = true;
    }

    /// <summary>
    /// Four parameter keys are appended after the base class's keys, in this order.
    /// </summary>
    protected override void  DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    /// <summary>
    /// SetMainPOPS runs after base.OnInit. The project filter block and the customer filter receive
    /// the same UIObject, so they share one object.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        ProjFilterBlock.SetMainPOPS(UIObject);
        cfilter.SetMainPOPS(UIObject);
    }

    /// <summary>
    /// Indexing Items[0] and Items[1] requires each radio list to have at least two items;
    /// otherwise an ArgumentOutOfRangeException is thrown. The aging listing type list and the date
    /// interval type list reuse the same two resources, 451 and 452.
    /// </summary>
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        LangBag.AddObjectPropRes(rcdgBakiyeSenecekleri, new LanguageResource(5, 2382), "GroupCaption");
        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[0], new LanguageResource(5, 451), "Text");
        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[1], new LanguageResource(5, 452), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[0], new LanguageResource(5, 367), "Text");
        LangBag.AddObjectPropRes(rcrblType.Items[1], new LanguageResource(5, 368), "Text");
        LangBag.AddObjectPropRes(rcrblDateIntervalTypeKV.Items[0], new LanguageResource(5, 451), "Text");
        LangBag.AddObjectPropRes(rcrblDateIntervalTypeKV.Items[1], new LanguageResource(5, 452), "Text");
        LangBag.AddObjectPropRes(dgFXOptions, new LanguageResource(5, 2380), "GroupCaption");
        LangBag.AddObjectPropRes(DGGroupingOptions, new LanguageResource(5, 2377), "GroupCaption");
        LangBag.AddObjectPropRes(dgPrintDetails, new LanguageResource(5, 303), "GroupCaption");
        LangGrp lgr = LangBag.AddGroup("langs");
        lgr.AddCodeRes("Senecekler", resOptions);
    }

    /// <summary>
    /// This must run after the language bag is ready because GetCaption resolves resOptions at that
    /// point. It writes the caption into TabCaptions[2].
    /// </summary>
    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        TabCaptions[2] = LanguageBagExtender.GetCaption(resOptions);
    }
}
