/*
 * Renders a printable view of a B2B order: a master-info control, an additional-summary control
 * and a DataList of order lines. At form load the item data source is hooked so that each fetch
 * asks for the "UISIPATRA" member, then prepared against the B2B container. DoDataBind steps the
 * source one record back and binds the nested table in that member of its first row to the list.
 * Each bound line then gets a running number, formatted prices, a line total and a measurement
 * unit looked up by item code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.B2B.Common;

[BWFProgram(1)]
[BWFModule(44)]
public class QuatazaB2BPrintPreview : RCBusinessUserControl, IB2BPrintPreview, IB2BLoadControl {
	protected LanguageBagExtender LangBagExt;
	protected RCDataSource itemDS;
	protected ASP.customization_quataza_b2b_controls_weberb2bmasterinfo_ascx ucQuatazaMaster;
	protected DGroup dSupp;
	protected DataList dlItems;
	protected DGroup dSBasket;
	protected ASP.customization_quataza_b2b_controls_weberb2badditionalsummary_ascx ucAddSum;
	protected DGroup dSummary;
	protected HtmlTable table;

	private SummaryPageParam fSummaryParams = null;
	private MasterInfoParam fMasterInfoParams = null;
	private ItemListParam fItemListParams = null;

	[System.ComponentModel.NotifyParentProperty(true)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Dorlevel.Core.DorlevelCategory()]
	[System.ComponentModel.DefaultValue(default(SummaryPageParam))]
	[System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
	public Dorlevel.WEB.WebForms.Core.B2B.Common.SummaryPageParam SummaryParams {
		get {
			return fSummaryParams;
		}
		set {
			fSummaryParams = value;
		}
	}
	[System.ComponentModel.NotifyParentProperty(true)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Dorlevel.Core.DorlevelCategory()]
	[System.ComponentModel.DefaultValue(default(MasterInfoParam))]
	[System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
	public Dorlevel.WEB.WebForms.Core.B2B.Common.MasterInfoParam MasterInfoParams {
		get {
			// Lazily creates a default that shows customer code, order date and delivery date, so
			// the master info has settings even when none are given in markup.
			if (RCCoreLib.NotAssigned(fMasterInfoParams)) {
				fMasterInfoParams = new MasterInfoParam {
					ShowCustCode = true,
					ShowOrderDate = true,
					ShowDeliveryDate = true,
				};
			}
			return fMasterInfoParams;
		}
		set {
			// A null assignment is replaced with a new MasterInfoParam, so the getter's three-flag
			// default no longer applies after any assignment.
			fMasterInfoParams = RCCoreLib.Assigned(value) ? value : new MasterInfoParam();
		}
	}
	[System.ComponentModel.NotifyParentProperty(true)]
	[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Dorlevel.Core.DorlevelCategory()]
	[System.ComponentModel.DefaultValue(default(ItemListParam))]
	[System.Web.UI.PersistenceMode(System.Web.UI.PersistenceMode.InnerProperty)]
	public Dorlevel.WEB.WebForms.Core.B2B.Common.ItemListParam ItemListParams {
		get {
			return fItemListParams;
		}
		set {
			fItemListParams = value;
		}
	}

	protected override void OnInit(EventArgs e) {
		base.OnInit(e);
		// Summary parameters are optional; when absent the summary control keeps its own design
		// parameters.
		if (RCCoreLib.Assigned(SummaryParams)) {
			ucAddSum.DesignParameters = SummaryParams;
		}
	}

	public void LoadUIData() {
		// Repeated here so parameters assigned after init still reach the summary control before
		// it loads.
		if (RCCoreLib.Assigned(SummaryParams)) {
			ucAddSum.DesignParameters = SummaryParams;
		}
		ucQuatazaMaster.LoadUIData();
		ucAddSum.LoadUIData();
	}

	protected void dlItems_ItemDataBound(object sender, DataListItemEventArgs e) {
		if ((e.Item.ItemType == ListItemType.Item) || (e.Item.ItemType == ListItemType.AlternatingItem)) {
			// Counts only data rows, not headers or footers, so the first line is numbered 1.
			itemNo++;
			((RCDBLabel)e.Item.FindControl("lblItemNo")).Text = itemNo.ToString();
			string ekalan1 = ((HiddenField)e.Item.FindControl("hdnEkAlan1")).Value;
			// Takes the text between the "?" and the first "`": for "ab?E`x" the cut at "`" leaves
			// "ab?E" and the substring after index 2 gives "E". The "?" index is taken on the full
			// string, so it must come before the "`".
			string val = ekalan1.Remove(ekalan1.IndexOf("`")).Substring(ekalan1.IndexOf("?") + 1);
			// The date is shown only for the "E" flag; otherwise the label keeps its bound text.
			if (val.Equals("E")) ((RCDBLabel)e.Item.FindControl("lblOdeTar")).Text = Convert.ToDateTime(((HiddenField)e.Item.FindControl("hdnOdeTar")).Value).ToString("dd.MM.yyyy");
			string bf = ((HiddenField)e.Item.FindControl("hdnBf")).Value;
			((RCDBLabel)e.Item.FindControl("lblBf")).Text = Convert.ToDouble(bf).ToString("f2");
			string nf = ((HiddenField)e.Item.FindControl("hdnNf")).Value;
			((RCDBLabel)e.Item.FindControl("lblNf")).Text = Convert.ToDouble(nf).ToString("f2");
			// The line total is unit price times quantity, e.g. 12.5 × 4 gives "50.00"; all
			// amounts use two decimals in the current culture.
			double mik = Convert.ToDouble(((RCDBNumberLabel)e.Item.FindControl("lblMik")).Text);
			((RCDBLabel)e.Item.FindControl("lblNt")).Text = Convert.ToDouble(Convert.ToDouble(nf) * mik).ToString("f2");

			string itemCode = ((RCDBLabel)e.Item.FindControl("lblItemCode")).Text ?? string.Empty;
			// Single quotes in the item code are doubled so the code stays one SQL string literal.
			string mSQLString = "SELECT OLCU_BR1 FROM STSABIT WHERE STOK_KODU = '" + itemCode.Replace("'", "''") + "'";
			// The unit comes from the first returned row, so an item code with no row in the
			// result makes this line throw.
			DataTable mDT = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", mSQLString) as DataTable;
			((RCDBLabel)e.Item.FindControl("lblMeaUnit")).Text = Convert.ToString(mDT.Rows[0]["OLCU_BR1"]);
		}
	}

	private string translate(string tstr) {
		string tretstr = string.Empty;
		switch (tstr) {
			case "E": tretstr = "Evet";
				break;
			case "H": tretstr = "Hayır";
				break;
		}
		return tretstr;
	}

	protected int NDSDecimal {
		get {
			// Decimal places for prices, taken from the base control's NDS settings.
			return base.NDS[NDSType.NDSFiyat];
		}
	}

	protected override void DoDataBind() {
		base.DoDataBind();
		// Moves the source one record back before reading; the order lines sit as a DataTable
		// inside the "UISIPATRA" column of the first row.
		itemDS.Navigate(DBNavigation.OneBack);
		if (itemDS.DataTable.Rows.Count > 0) {
			dlItems.DataSource = itemDS.DataTable.Rows[0]["UISIPATRA"] as DataTable;
			dlItems.DataBind();
		}
	}

	private int itemNo = 0;

	protected override void DoFormLoad(Object sender, EventArgs e) {
		base.DoFormLoad(sender, e);
		// Both handlers make the data source load the "UISIPATRA" member: one adds it to the
		// collected member list, the other passes it as MemberName with each invoke.
		itemDS.OnBeforeInvoke += new OnBeforeInvoke(itemDS_OnBeforeInvoke);
		itemDS.OnCollectActiveMembers += new OnCollectActiveMembers(itemDS_OnCollectActiveMembers);
		B2BWebHelper.PrepareDS(itemDS, B2BWebHelper.GetB2BContainer(this));
	}

	private void itemDS_OnCollectActiveMembers(List<string> memberList) {
		memberList.Add("UISIPATRA");
	}


	private void itemDS_OnBeforeInvoke(DBNavigation dbNavigation, Hashtable allParams) {
		allParams.Add("MemberName", "UISIPATRA");
	}
}
