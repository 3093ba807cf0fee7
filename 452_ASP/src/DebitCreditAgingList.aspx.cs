/*
 * Code-behind for a customer debit/credit aging report page. During init it hands the page's UI
 * object to its filter, project, date-interval and option controls, and it asks for extra
 * parameters. Before the report runs, it copies the customer type and date intervals from those
 * controls into the filter input. It also captions two tabs from language resources and shows the
 * branch-code print option only for certain usage types and headquarters settings.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Customer.Reports;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.Customer.Common;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;
using Dorlevel.Core.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.POPS.Core.Customer.Reports.Common;

[Dorlevel.WEB.UI.BWFProgramAttribute(20), Dorlevel.WEB.UI.BWFModuleAttribute(5)]
public partial class NPTemelSet_Customer_Reports_DebitCreditAgingList : CustomerReportWPage<Dorlevel.UIService.Core.Customer.Reports.DebitCreditAgingListUI, Dorlevel.POPS.Core.Customer.Reports.IFDOfCustDebCreditAgingListPOPS, Dorlevel.DAL.Core.Customer.Reports.IFDOfCustDebCreditAgingList>
{
    #region Constructors...
    public NPTemelSet_Customer_Reports_DebitCreditAgingList()
    {

    }

    #endregion

    #region Page Share Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }


    #endregion

    /// <summary>
    /// Four custom tabs are visible; captions for tabs 2 and 3 are set in DoAfterLanguageBagReady.
    /// </summary>
    protected override int GetVisibleCustomTabsCount()
    {
        return 4;
    }
    protected override void DoBeforeExecute(IFDOfCustDebCreditAgingList filterInputData)
    {
        base.DoBeforeExecute(filterInputData);

        filterInputData.CustomerType = cfilter.GetCustomerType();
        filterInputData.DateIntervals = dateIntervalsControl.GetDateIntervals();

        // When the date interval list is chosen, weighted total printing is switched off whatever
        // the user selected.
        if (filterInputData.DateIntervalList)
            filterInputData.PrintWeightedTotal = false;

    }
    /// <summary>
    /// CAUsageType and Core.IsHeadQuarter must be listed here because DoDrawDynamicControl reads
    /// them from Parameters.
    /// </summary>
    protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");

    }
    protected override void OnInit(System.EventArgs e)
    {
        base.OnInit(e);

        // Each child control receives the same UI object after base initialisation, before any of
        // them is used.
        SettingTabBase.SetMainPOPS(this.UIObject);
        ProjFilterBlock.SetMainPOPS(this.UIObject);
        dateIntervalsControl.SetMainPOPS(this.UIObject);
        custDebCredCommOpt.SetMainPOPS(this.UIObject);
        cfilter.SetMainPOPS(this.UIObject);
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();
        this.langBagExtender.AddObjectPropRes(this.DGGroupingOptions, new LanguageResource(5, 2377), "GroupCaption");
        this.langBagExtender.AddObjectPropRes(this.dgPrintDetails, new Dorlevel.Core.LanguageResource(5, 303), "GroupCaption");

        // The "langs" group holds the two resources used later as tab captions.
        var langs = this.langBagExtender.AddGroup("langs");
        langs.AddCodeRes("DateIntervals", resDateIntervals);
        langs.AddCodeRes("Options", resOptions);
    }

    protected override void DoAfterLanguageBagReady()
    {
        base.DoAfterLanguageBagReady();
        // Captions are assigned only once the language bag is ready: tab 3 is Date Intervals and
        // tab 2 is Options.
        TabCaptions[3] = LanguageBagExtender.GetCaption(resDateIntervals);
        TabCaptions[2] = LanguageBagExtender.GetCaption(resOptions);
    }
    #region Language

    readonly LanguageResource resDateIntervals = new LanguageResource(5, 1557);
    readonly LanguageResource resOptions = new LanguageResource(5, 1788);
    #endregion


    protected override void DoDrawDynamicControl(DrawDynamicControlArgs args)
    {
        base.DoDrawDynamicControl(args);
        if (args.Visible)
        {
            byte usageType;
            bool isHQ;
            switch (args.POPObject.POPKey)
            {
                case "PrintBranchCode":
                    usageType = (byte)((RCBusinessPage)Page).Parameters["CAUsageType"];
                    isHQ = Convert.ToBoolean(((RCBusinessPage)Page).Parameters["Core.IsHeadQuarter"]);
                    // Usage type 1 shows the option only at headquarters, usage type 2 shows it
                    // everywhere, and any other usage type hides it.
                    args.Visible = (usageType == 1 && isHQ) ||
                        usageType == 2;
                    break;
            }
        }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Salesman grouping is enabled in the project filter block after the base load has run.
        ProjFilterBlock.SalesmanGroupingActive = true;
    }
}
