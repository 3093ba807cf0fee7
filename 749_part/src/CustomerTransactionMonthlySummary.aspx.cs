/*
 * Builds a customer report page for a monthly transaction summary, with behaviour supplied by a
 * generic report base class and shaped here through overrides. On init, both filter blocks are
 * bound to the page's UI object. At form creation, the end transaction-type combo is filled from
 * the begin combo. Localized texts are then attached to the aging radio items and to each
 * transaction-type entry in both combos. The summary checkbox decides whether project grouping
 * controls can be used; its handler also runs on first load.
 */
using System;
using System.Collections.Generic;
using Dorlevel.UIService.Core.Customer.Reports;
using Dorlevel.POPS.Core.Customer.Reports;
using Dorlevel.DAL.Core.Customer.Reports;
using Dorlevel.WEB.WebForms.Core.Customer.Common;
using System.Web.UI.WebControls;
using Dorlevel.Core;

[Dorlevel.WEB.UI.BWFProgramAttribute(17)]
[Dorlevel.WEB.UI.BWFModuleAttribute(5)]
public partial class NPTemelSet_Customer_Reports_CustomerTransactionMonthlySummary :
    CustomerReportWPage<CustomerTransactionMonthlySummaryUI,
    IFDOfCustomerTransactionMonthlySummaryPOPS,
    IFDOfCustomerTransactionMonthlySummary>
{
    /// <summary>
    /// Texts for the transaction-type combo entries, matched by position, so both combos need at
    /// least as many items as this array has.
    /// </summary>
    private readonly LanguageResource[] lr_Types =
    {
        new LanguageResource(5, 766),
        new LanguageResource(5, 767),
        new LanguageResource(5, 768),
        new LanguageResource(5, 769),
        new LanguageResource(5, 770),
        new LanguageResource(5, 771),
        new LanguageResource(5, 772),
        new LanguageResource(5, 773),
        new LanguageResource(5, 774),
        new LanguageResource(5, 775),
        new LanguageResource(5, 776),
        new LanguageResource(5, 777)
    };

    private readonly LanguageResource lr_AgingRecordDate = new LanguageResource(5, 451);
    private readonly LanguageResource lr_AgingDueDate = new LanguageResource(5, 452);

    #region Misc
    /// <summary>
    /// Clears the target first so repeated calls do not pile up entries, and creates new ListItem
    /// objects so the two combos keep separate selection state.
    /// </summary>
    private void CopyItems(Dorlevel.WEB.UI.Editors.RCComboBox source, Dorlevel.WEB.UI.Editors.RCComboBox target)
    {
        target.Items.Clear();
        foreach (ListItem li in source.Items)
        {
            target.Items.Add(new ListItem 
            {
                Selected = li.Selected,
                Text = li.Text,
                Value = li.Value
            });
        }
    }
    #endregion

    #region WebControl Events
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender, e);
        // Runs the checkbox handler only on first load so the project controls match the
        // checkbox's starting state; on postbacks the real CheckedChanged event does this.
        if (!IsPostBack)
            rcchbReportWithSummary_CheckedChanged(sender, e);
    }

    protected override int GetVisibleCustomTabsCount()
    {
        return 2;
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        base.DoAddParameterKeyList(list);
        list.Add("Core.SalesmanSystem");
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    #endregion

    #region Event Handlers
    protected void rcchbReportWithSummary_CheckedChanged(object sender, EventArgs e)
    {
        // Unchecking re-enables only project grouping; the project code control stays disabled
        // until something else enables it.
        if (rcchbReportWithSummary.Checked)
        {
            ProjFilterBlock.GroupingOnProjectCodeChecked = false;
            ProjFilterBlock.GroupingOnProjectCodeEnabled = false;
            ProjFilterBlock.ProjectCodeEnabled = false;
        }
        else
        {
            ProjFilterBlock.GroupingOnProjectCodeEnabled = true;
        }
    }
    #endregion

    #region Overrides
    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);

        ProjFilterBlock.SetMainPOPS(this.UIObject);
        cfilter.SetMainPOPS(this.UIObject);
    }

    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[0], lr_AgingRecordDate, "Text");
        LangBag.AddObjectPropRes(rcrblAgingListingType.Items[1], lr_AgingDueDate, "Text");
        // Items[i] throws if either combo has fewer entries than lr_Types.
        for (int i = 0; i < lr_Types.Length; i++)
        {
            LangBag.AddObjectPropRes(rccbBeginTraType.Items[i], lr_Types[i], "Text");
            LangBag.AddObjectPropRes(rccbEndTraType.Items[i], lr_Types[i], "Text");
        }
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        CopyItems(rccbBeginTraType, rccbEndTraType);
    }
    #endregion
}
