/*
 * Code-behind for a customer report page built on CustomerReportWPage. During init, the project
 * filter block and the customer filter are both bound to the page's UIObject. The page adds four
 * parameter keys to the base list and reports two visible custom tabs. On the first load it runs
 * the summary checkbox handler, so the project filter options start out matching the checkbox.
 */
using System;
using System.Web;
using System.Collections.Generic;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.WebForms.Core.Customer.Common;

using Dorlevel.Core.UI;
using Dorlevel.UIService.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports;


using Dorlevel.POPS.Core.Common;

[BWFModuleAttribute(5)]
[BWFProgram(25)]
public partial class NPTemelSet_Customer_Reports_CompoundInterestList : CustomerReportWPage<CompoundInterestListUI, IFDOfCompoundInterestListPOPS, IFDOfCompoundInterestList>
{
    protected NUserControls_NPTemelSet_Customer_Reports_Common_CustomerFilter cfilter;
    protected LanguageBagExtender LangBag;
    protected RCLabel rclbTraBaseDate;
    protected RCDateChooser rcdcTraBaseDate;
    protected RCLabel rclbTraStartDate;
    protected RCDateChooser rcdcTraStartDate;
    protected RCLabel rclbTraEndDate;
    protected RCDateChooser rcdcTraEndDate;
    protected RCLabel rclbMonthlyInterestRate;
    protected RCPercentEdit rcpeMonthlyInterestRate;
    protected RCLabel rclbReportWithSummary;
    protected RCCheckBox rcchbReportWithSummary;
    protected RCLabel rclbAcceptAsDueDates;
    protected RCCheckBox rcchbAcceptAsDueDates;
    protected RCLabel rclbUseFXValues;
    protected RCCheckBox rcchbUseFXValues;
    protected RCHtmlTableRow rctrUseFXValues;
    protected HtmlTable tblGeneral;
    /// <summary>
    /// Its grouping and project-code options are switched by rcchbReportWithSummary_CheckedChanged.
    /// </summary>
    protected NUserControls_NPTemelSet_Common_Reports_BaseRepProjCodeFilter ProjFilterBlock;
    protected UpdatePanel UpdPanFilter;

    /// <summary>
    /// The explicit cast throws InvalidCastException if the context profile is some other type.
    /// </summary>
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get
        {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);

        // This runs only on the first request, applying the handler to the checkbox's initial
        // state.
        if (!this.IsPostBack)
            this.rcchbReportWithSummary_CheckedChanged(sender, e);
    }

    protected override int GetVisibleCustomTabsCount()
    {
        // This is a fixed count that does not depend on any control state.
        return 2;
    }       

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base keys come first; these four are appended without any duplicate check.
        base.DoAddParameterKeyList(list);

        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        // Both filters share the same UIObject instance.
        this.ProjFilterBlock.SetMainPOPS(this.UIObject);
        this.cfilter.SetMainPOPS(this.UIObject);
    }
    
    protected void rcchbReportWithSummary_CheckedChanged(object sender, EventArgs e)
    {
        // When checked, grouping is forced off and locked, and the project code is enabled. When
        // unchecked, grouping is unlocked but its checked state is left as it was, and the project
        // code is disabled.
        if (this.rcchbReportWithSummary.Checked)
        {
            ProjFilterBlock.GroupingOnProjectCodeChecked = false;
            ProjFilterBlock.GroupingOnProjectCodeEnabled = false;
            ProjFilterBlock.ProjectCodeEnabled = true;
        }
        else
        {
            ProjFilterBlock.GroupingOnProjectCodeEnabled = true;
            ProjFilterBlock.ProjectCodeEnabled = false;
        }
    }
}
