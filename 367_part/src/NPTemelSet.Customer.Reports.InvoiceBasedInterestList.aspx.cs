/*
 * Builds the settings page for a customer report listing invoice-based interest, on top of the
 * generic CustomerReportWPage base with its own UI, POPS and IFD types. OnInit hands the page's
 * UIObject to the project and customer filter blocks. The base load, parameter-key and language
 * hooks are extended with this report's keys and captions. Checkbox handlers enable, disable or
 * reset dependent options, and on the first, non-postback load all four run once so the controls
 * start out matching the checkbox states.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;


using Dorlevel.POPS.Core.Customer.Reports;

using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

using Dorlevel.UIService.Core.Customer;
using Dorlevel.UIService.Core.Customer.Reports;

using Dorlevel.DAL.Core.Customer.Reports;

using Dorlevel.WEB.WebForms.Core.Common;
using Dorlevel.WEB.WebForms.Core.Customer.Common;

[BWFModule(5)]
[BWFProgram(26)]
public partial class NPTemelSet_Customer_Reports_InvoiceBasedInterestList : CustomerReportWPage<InvoiceBasedInterestListUI, IFDOfInvoiceBasedInterestListPOPS, IFDOfInvoiceBasedInterestList>
{

    #region Override Olaylar

	protected override void DoFormLoad(object sender, EventArgs e)
	{

		base.DoFormLoad(sender, e);


		if (!IsPostBack)
		{
			// Each handler is called directly with the load's arguments; the summary handler runs
			// before the FX grouping handler, so the grouping handler sees any checkbox state the
			// summary handler has forced.
			rcchbExcludePayRecordsAfterBaseDate_CheckedChanged(sender, e);
			rcchbListOnCompanyFXType_CheckedChanged(sender, e);
			rcchbReportWithSummary_CheckedChanged(sender, e);
			rcchbGroupingOnFXType_CheckedChanged(sender, e);
		}

	}

	protected void rcchbGroupingOnFXType_CheckedChanged(object sender, EventArgs e)
	{

		if (rcchbGroupingOnFXType.Checked)
		{

			// Grouping on FX type rules out project grouping, so the project option is unchecked
			// and locked and the project code field is disabled. The else branch re-enables
			// project grouping but leaves ProjectCodeEnabled unchanged.
			ProjFilterBlock.GroupingOnProjectCodeChecked = false;
			ProjFilterBlock.GroupingOnProjectCodeEnabled = false;
			ProjFilterBlock.ProjectCodeEnabled = false;

		}
		else
			ProjFilterBlock.GroupingOnProjectCodeEnabled = true;

	}

	protected void rcchbReportWithSummary_CheckedChanged(object sender, EventArgs e)
	{

		if (rcchbReportWithSummary.Checked)
		{

			rcchbGroupingOnFXType.Checked = false;
			rcchbGroupingOnFXType.Enabled = false;
			// The grouping handler is called explicitly so the project grouping options follow the
			// checkbox that was just unchecked. Its else branch then re-enables project grouping.
			rcchbGroupingOnFXType_CheckedChanged(sender, e);

			rcchbPageBreakOnCustGrouping.Checked = false;
			rcchbPageBreakOnCustGrouping.Enabled = false;

		}
		else
		{
			rcchbGroupingOnFXType.Enabled = true;
			rcchbPageBreakOnCustGrouping.Enabled = true;
		}
	}

	protected void rcchbExcludePayRecordsAfterBaseDate_CheckedChanged(object sender, EventArgs e)
	{

		if (rcchbExcludePayRecordsAfterBaseDate.Checked)
		{
			rcrblCorrespondingAccountsBaseDateType.Enabled = true;
		}
		else
		{
			// When the box is cleared, the item at index 1 is forced as the selection before the
			// list is locked, so the list must hold at least two items.
			rcrblCorrespondingAccountsBaseDateType.Items[1].Selected = true;
			rcrblCorrespondingAccountsBaseDateType.Enabled = false;
		}
	}

	protected void rcchbListOnCompanyFXType_CheckedChanged(object sender, EventArgs e)
	{

		if (rcchbListOnCompanyFXType.Checked)
		{
			// Listing on the company FX type locks the FX type editor and resets it to zero;
			// unchecking only unlocks it and keeps whatever value it holds.
			rcneFXType.ReadOnly = true;
			rcneFXType.Value = 0;
		}
		else
			rcneFXType.ReadOnly = false;
	}

	protected override void DoFormCreate(object sender, EventArgs e)
	{
		base.DoFormCreate(sender, e);
	}

	protected override int GetVisibleCustomTabsCount()
	{
		// Three custom tabs are shown; DoAfterLanguageBagReady sets the caption of the one at
		// index 2.
		return 3;
	}

    protected override void DoAddParameterKeyList(List<string> list)
	{

		base.DoAddParameterKeyList(list);

		// Parameter keys this report needs beyond those the base adds.
		list.Add("Core.SalesmanSystem");
		list.Add("Core.Project");
		list.Add("CAUsageType");
		list.Add("Core.IsHeadQuarter");
	}

	protected override void OnInit(EventArgs e)
	{
		base.OnInit(e);

		// Both filter blocks are bound to the page's UIObject after base initialisation.
		ProjFilterBlock.SetMainPOPS(UIObject);
		cfilter.SetMainPOPS(UIObject);

	}

	protected override void DoAddManualLanguageResource()
	{
		base.DoAddManualLanguageResource();

		LangBag.AddObjectPropRes(DGGroupingOptions, new Dorlevel.Core.LanguageResource(5, 2377), "GroupCaption");
		LangBag.AddObjectPropRes(DGFilteringOptions, new Dorlevel.Core.LanguageResource(5, 2379), "GroupCaption");
		LangBag.AddObjectPropRes(DGFXOptions, new Dorlevel.Core.LanguageResource(5, 2380), "GroupCaption");

		LangBag.AddObjectPropRes(rcrblAgingListingType.Items[0], new Dorlevel.Core.LanguageResource(5, 451), "Text");
		LangBag.AddObjectPropRes(rcrblAgingListingType.Items[1], new Dorlevel.Core.LanguageResource(5, 452), "Text");

		// This base-date list reuses the two resources of the aging list for its item texts.
		LangBag.AddObjectPropRes(rcrblCorrespondingAccountsBaseDateType.Items[0], new Dorlevel.Core.LanguageResource(5, 451), "Text");
		LangBag.AddObjectPropRes(rcrblCorrespondingAccountsBaseDateType.Items[1], new Dorlevel.Core.LanguageResource(5, 452), "Text");

		LangBag.AddObjectPropRes(rcrblBasedOperation.Items[0], new Dorlevel.Core.LanguageResource(5, 367), "Text");
		LangBag.AddObjectPropRes(rcrblBasedOperation.Items[1], new Dorlevel.Core.LanguageResource(5, 368), "Text");

		LangBag.AddObjectPropRes(rcrblInvoiceSituation.Items[0], new Dorlevel.Core.LanguageResource(5, 594), "Text");
		LangBag.AddObjectPropRes(rcrblInvoiceSituation.Items[1], new Dorlevel.Core.LanguageResource(5, 593), "Text");
		LangBag.AddObjectPropRes(rcrblInvoiceSituation.Items[2], new Dorlevel.Core.LanguageResource(5, 595), "Text");

		LangGrp lang = LangBag.AddGroup("langs");
		// Resource 1788 is registered under the code key Secenekler in group langs; the same
		// resource also captions the third tab.
		lang.AddCodeRes("Secenekler", new Dorlevel.Core.LanguageResource(5, 1788));
	}

	protected override void DoAfterLanguageBagReady()
	{
		base.DoAfterLanguageBagReady();

		TabCaptions[2] = LanguageBagExtender.GetCaption(new Dorlevel.Core.LanguageResource(5, 1788));
	}

    #endregion

}
