/*
 * Renders two blocks of figures from the control's DataSource into tblCaharInfo as a two-column
 * HTML layout. DrawData takes the RAPORKODLARI and AGINGINFO tables and passes them to
 * WriteCaharInfo. WriteCaharInfo builds a left table with the BorcToplam, AlacToplam and balance
 * rows, and a right grouped panel with the aging rows, then appends a detail link. Captions come
 * from LanguageResource fields: DoAddManualLanguageResource registers them, and
 * DoAfterLanguageBagReady resolves them into view-state-backed cap* properties. WriteCaharInfo
 * only reads those properties, so until they are set its labels render as empty strings.
 */
using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

public partial class MyCustomer_CaharInfo : MyCustomerInfoDataSourceControl
{
	/// <summary>
	/// Outer container for everything this control draws. It gets one layout row plus the detail
	/// link, and it is also the control passed to the security check that gates all output.
	/// </summary>
	protected System.Web.UI.HtmlControls.HtmlTable tblCaharInfo;
	/// <summary>
	/// Receives its GroupCaption and Description from lrDGCaption and lrDGDesc. It is also referred
	/// to by its id string when the detail link is added.
	/// </summary>
	protected Dorlevel.WEB.UI.Common.DGroup dgCaharInfo;
	/// <summary>
	/// Bound directly to properties of dgCaharInfo rather than registered as code resources in the
	/// "lGrp" group.
	/// </summary>
	private readonly LanguageResource lrDGCaption = new LanguageResource (42, 2009);
	private readonly LanguageResource lrDGDesc = new LanguageResource (42, 2010);

	/// <summary>
	/// Each resource below is used in three places: it is registered under a key in
	/// DoAddManualLanguageResource, resolved into a matching cap* property in
	/// DoAfterLanguageBagReady, and read back from that property when rendering. A new caption
	/// needs all three.
	/// </summary>
	private readonly LanguageResource lrBorcTop = new LanguageResource (5, 1027);
	private readonly LanguageResource lrAlacTop = new LanguageResource (5, 1028);
	private readonly LanguageResource lrBorcBak = new LanguageResource (5, 1030);
	private readonly LanguageResource lrAlacBak = new LanguageResource (5, 1031);
	private readonly LanguageResource lrBak = new LanguageResource (5, 369);
	private readonly LanguageResource lrTutar = new LanguageResource (5, 422);
	private readonly LanguageResource lrDay = new LanguageResource (5, 453);
 	private readonly LanguageResource lrAdat = new LanguageResource (5, 454);
	private readonly LanguageResource lrTopGecGun = new LanguageResource (5, 456);
	private readonly LanguageResource lrKabulEdilebilirGun = new LanguageResource (5, 457);
	private readonly LanguageResource lrFaizOrani = new LanguageResource (5, 458);
	private readonly LanguageResource lrFaizTutari = new LanguageResource (5, 459);
	private readonly LanguageResource lrAgingList = new LanguageResource (5, 681);

	/// <summary>
	/// Builds the whole display from one row of each table, adding rows to inner tables that are
	/// already attached to tblCaharInfo.
	/// </summary>
	private void WriteCaharInfo (DataTable DtCaharInfo, DataTable DtAgingInfo)
	{
		// On failure the method returns before adding anything, so tblCaharInfo stays empty.
		if (!DoCheckPageSecurity (tblCaharInfo, 5, 9))
			return;

		// Only the first table is tested here. An absent RAPORKODLARI table, which arrives as null
		// from DrawData, ends rendering.
		if (!DtCaharInfo.Assigned ())
			return;

		FRDataRow drAgingInfo = new FRDataRow (DtAgingInfo);
		FRDataRow drCaharInfo = new FRDataRow (DtCaharInfo);

		// The totals are parsed through NumberLib.GetXMLDoubleFieldValue, while the aging fields
		// further down use the AsDouble and AsInt32 accessors.
		double BorcToplam = NumberLib.GetXMLDoubleFieldValue (drCaharInfo.FieldByName ("CM_BORCT"));
		double AlacToplam = NumberLib.GetXMLDoubleFieldValue (drCaharInfo.FieldByName ("CM_ALACT"));

		//Header Row
		HtmlTableRow tr = new HtmlTableRow ();

		//Header Cell
		HtmlTableCell td = new HtmlTableCell ();
		td.VAlign = "top";

		//Header Table
		HtmlTable tblCaharHead = new HtmlTable ();
		// Left column, holding the BorcToplam, AlacToplam and balance rows.
		tblCaharHead.CellPadding = 0;

		td.Controls.Add (tblCaharHead);
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		td.VAlign = "top";
		// The padding separates the aging panel from the left column.
		td.Style.Add ("padding-left", "25px");

		//Panel
		Panel pnlAgingInfo = new Panel ();
		pnlAgingInfo.ID = "pnlAgingInfo";
		// The panel's group caption is read from view state at this point, so it is empty unless
		// DoAfterLanguageBagReady has already stored it.
		pnlAgingInfo.GroupingText = capAgingList;

		td.Controls.Add (pnlAgingInfo);

		//Body Table
		HtmlTable tblAgingInfo = new HtmlTable ();
		tblAgingInfo.CellPadding = 0;

		pnlAgingInfo.Controls.Add (tblAgingInfo);

		tr.Cells.Add (td);
		// The layout row is attached now, before the inner tables are filled. Rows added to them
		// afterwards still appear because the same objects are referenced.
		tblCaharInfo.Rows.Add (tr);

		//Head Section

		//Şirket Borç
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponent (capBorcTop, InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponentWithNDS (BorcToplam, InfoType.itData, NDSType.Amount));
		tr.Cells.Add (td);
		tblCaharHead.Rows.Add (tr);

		//Şirket Alacak
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponent (capAlacTop, InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponentWithNDS (AlacToplam, InfoType.itData, NDSType.Amount));
		tr.Cells.Add (td);
		tblCaharHead.Rows.Add (tr);

		//Şirket Bakiye

		string bakiyeCaption = String.Empty;
		// The balance is always shown as a non-negative magnitude, and the caption chosen below
		// carries which side is larger. For example, BorcToplam 150 and AlacToplam 200 give 50
		// under capAlacBak, and 300 against 200 gives 100 under capBorcBak.
		double tutar = BorcToplam - AlacToplam > 0 ? BorcToplam - AlacToplam : AlacToplam - BorcToplam;

		// Equal totals fall through to capBak with an amount of 0.
		if (BorcToplam > AlacToplam)
			bakiyeCaption = capBorcBak;
		else if (AlacToplam > BorcToplam)
			bakiyeCaption = capAlacBak;
		else
			bakiyeCaption = capBak;

		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponent (bakiyeCaption, InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponentWithNDS (tutar, InfoType.itData, NDSType.Amount));
		tr.Cells.Add (td);
		tblCaharHead.Rows.Add (tr);

		//TUTAR
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponent (capTutar, InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		// From here on, rows go into tblAgingInfo inside the panel rather than tblCaharHead.
		td.Controls.Add (DoCreateInfoComponentWithNDS (drAgingInfo.FieldByName ("TUTAR").AsDouble, InfoType.itData, NDSType.Amount));
		tr.Cells.Add (td);
		tblAgingInfo.Rows.Add (tr);

		//GUN
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponent (capDay, InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		// Day counts are whole numbers, so they use None formatting, while money fields use
		// Amount.
		td.Controls.Add (DoCreateInfoComponentWithNDS (drAgingInfo.FieldByName ("GUN").AsInt32, InfoType.itData, NDSType.None));
		tr.Cells.Add (td);
		tblAgingInfo.Rows.Add (tr);

		//ADAT
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponent (capAdat, InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponentWithNDS (drAgingInfo.FieldByName ("ADAT").AsDouble, InfoType.itData, NDSType.Amount));
		tr.Cells.Add (td);
		tblAgingInfo.Rows.Add (tr);

		//TopGecGun
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		// The sign of TOPGECGUN selects the caption. A negative value uses capTopGecGun; zero or a
		// positive value uses capKabulEdilebilirGun.
		td.Controls.Add (DoCreateInfoComponent ((drAgingInfo.FieldByName ("TOPGECGUN").AsInt32 < 0 ? capTopGecGun : capKabulEdilebilirGun), InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		// Only the magnitude is displayed. For example, -12 shows as 12 under capTopGecGun, and 5
		// shows as 5 under capKabulEdilebilirGun.
		td.Controls.Add (DoCreateInfoComponentWithNDS (Convert.ToInt32 (Math.Abs (drAgingInfo.FieldByName ("TOPGECGUN").AsInt32)), InfoType.itData, NDSType.None));
		tr.Cells.Add (td);
		tblAgingInfo.Rows.Add (tr);

		//FAİZORANI
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		// The rate value itself uses Ratio formatting, and the percent sign is carried by the
		// caption.
		td.Controls.Add (DoCreateInfoComponent (capFaizOrani + " (%)", InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponentWithNDS (drAgingInfo.FieldByName ("FAIZORANI").AsDouble, InfoType.itData, NDSType.Ratio));
		tr.Cells.Add (td);
		tblAgingInfo.Rows.Add (tr);

		//FAİZTUTAR
		tr = new HtmlTableRow ();

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponent (capFaizTutari, InfoType.itCaption));
		tr.Cells.Add (td);

		td = new HtmlTableCell ();
		td.Controls.Add (DoCreateInfoComponentWithNDS (drAgingInfo.FieldByName ("FAIZTUTAR").AsDouble, InfoType.itData, NDSType.Amount));
		tr.Cells.Add (td);
		tblAgingInfo.Rows.Add (tr);

		//Detay Link
		DoAddDetailLinkComponent (tblCaharInfo, "dgCaharInfo");
	}

	#region External Caption Variables

	/// <summary>
	/// Each caption property keeps its text in ViewState under its own name, so it persists across
	/// postbacks with view state. When nothing has been stored, the getter returns an empty string.
	/// </summary>
	private string capAgingList
	{
		get { return ViewState ["capAgingList"].Assigned () ? ViewState ["capAgingList"].ToString () : String.Empty; }
		set { ViewState ["capAgingList"] = value; }
	}

	private string capFaizTutari
	{
		get { return ViewState ["capFaizTutari"].Assigned () ? ViewState ["capFaizTutari"].ToString () : String.Empty; }
		set { ViewState ["capFaizTutari"] = value; }
	}

	private string capFaizOrani
	{
		get { return ViewState ["capFaizOrani"].Assigned () ? ViewState ["capFaizOrani"].ToString () : String.Empty; }
		set { ViewState ["capFaizOrani"] = value; }
	}

	private string capKabulEdilebilirGun
	{
		get { return ViewState ["capKabulEdilebilirGun"].Assigned () ? ViewState ["capKabulEdilebilirGun"].ToString () : String.Empty; }
		set { ViewState ["capKabulEdilebilirGun"] = value; }
	}

	private string capTopGecGun
	{
		get { return ViewState ["capTopGecGun"].Assigned () ? ViewState ["capTopGecGun"].ToString () : String.Empty; }
		set { ViewState ["capTopGecGun"] = value; }
	}

	private string capAdat
	{
		get { return ViewState ["capAdat"].Assigned () ? ViewState ["capAdat"].ToString () : String.Empty; }
		set { ViewState ["capAdat"] = value; }
	}

	private string capDay
	{
		get { return ViewState ["capDay"].Assigned () ? ViewState ["capDay"].ToString () : String.Empty; }
		set { ViewState ["capDay"] = value; }
	}

	private string capTutar
	{
		get { return ViewState ["capTutar"].Assigned () ? ViewState ["capTutar"].ToString () : String.Empty; }
		set { ViewState ["capTutar"] = value; }
	}

	private string capBorcTop
	{
		get { return ViewState ["capBorcTop"].Assigned () ? ViewState ["capBorcTop"].ToString () : String.Empty; }
		set { ViewState ["capBorcTop"] = value; }
	}

	private string capAlacTop
	{
		get { return ViewState ["capAlacTop"].Assigned () ? ViewState ["capAlacTop"].ToString () : String.Empty; }
		set { ViewState ["capAlacTop"] = value; }
	}

	private string capBorcBak
	{
		get { return ViewState ["capBorcBak"].Assigned () ? ViewState ["capBorcBak"].ToString () : String.Empty; }
		set { ViewState ["capBorcBak"] = value; }
	}

	private string capAlacBak
	{
		get { return ViewState ["capAlacBak"].Assigned () ? ViewState ["capAlacBak"].ToString () : String.Empty; }
		set { ViewState ["capAlacBak"] = value; }
	}

	private string capBak
	{
		get { return ViewState ["capBak"].Assigned () ? ViewState ["capBak"].ToString () : String.Empty; }
		set { ViewState ["capBak"] = value; }
	}

	#endregion

	/// <summary>
	/// Calls the base registration first, then adds this control's own resources.
	/// </summary>
	protected override void DoAddManualLanguageResource (object sender, EventArgs e)
	{
		base.DoAddManualLanguageResource (sender, e);

		// The property names are passed as strings, so they must match the properties on the group
		// control.
		RcLangBagExtender.AddObjectPropRes (dgCaharInfo, lrDGCaption, "GroupCaption");
		RcLangBagExtender.AddObjectPropRes (dgCaharInfo, lrDGDesc, "Description");

		// The Key* names only have to be unique within "lGrp". Captions are later fetched by
		// resource, not by key.
		LangGrp lg = RcLangBagExtender.AddGroup ("lGrp");
		#region Cari Carşı Hesap
		lg.AddCodeRes ("KeyBorcTop", lrBorcTop);
		lg.AddCodeRes ("KeyAlacTop", lrAlacTop);
		lg.AddCodeRes ("KeyBorcBak", lrBorcBak);
		lg.AddCodeRes ("KeyAlacBak", lrAlacBak);
		lg.AddCodeRes ("KeyBak", lrBak);
		#endregion
		#region Aging Info
		lg.AddCodeRes ("KeyTutar", lrTutar);
		lg.AddCodeRes ("KeyDay", lrDay);
		lg.AddCodeRes ("KeyAdat", lrAdat);
		lg.AddCodeRes ("KeyTopGecGun", lrTopGecGun);
		lg.AddCodeRes ("KeyKabulEdilebilirGun", lrKabulEdilebilirGun);
		lg.AddCodeRes ("KeyFaizOrani", lrFaizOrani);
		lg.AddCodeRes ("KeyFaizTutari", lrFaizTutari);
		lg.AddCodeRes ("KeyAgingList", lrAgingList);
		#endregion
	}

	/// <summary>
	/// Turns each registered resource into its caption text and stores it through the cap* setters,
	/// making it available to WriteCaharInfo from view state.
	/// </summary>
	protected override void DoAfterLanguageBagReady (object sender, EventArgs e)
	{
		base.DoAfterLanguageBagReady (sender, e);
		#region Cari Carşı Hesap
		capBorcTop = LanguageBagExtender.GetCaption (lrBorcTop);
		capAlacTop = LanguageBagExtender.GetCaption (lrAlacTop);
		capBorcBak = LanguageBagExtender.GetCaption (lrBorcBak);
		capAlacBak = LanguageBagExtender.GetCaption (lrAlacBak);
		capBak = LanguageBagExtender.GetCaption (lrBak);
		#endregion
		#region Aging Info
		capTutar = LanguageBagExtender.GetCaption (lrTutar);
		capDay = LanguageBagExtender.GetCaption (lrDay);
		capAdat = LanguageBagExtender.GetCaption (lrAdat);
		capTopGecGun = LanguageBagExtender.GetCaption (lrTopGecGun);
		capKabulEdilebilirGun = LanguageBagExtender.GetCaption (lrKabulEdilebilirGun);
		capFaizOrani = LanguageBagExtender.GetCaption (lrFaizOrani);
		capFaizTutari = LanguageBagExtender.GetCaption (lrFaizTutari);
		capAgingList = LanguageBagExtender.GetCaption (lrAgingList);
		#endregion
	}

	/// <summary>
	/// Runs the base drawing first, then renders only when a DataSource is present.
	/// </summary>
	public override void DrawData ()
	{
		base.DrawData ();

		if (DataSource.Assigned ()) {
			// Looking up a DataTable by a name the DataSet does not contain yields null.
			// WriteCaharInfo checks only the first of these two tables.
			DataTable dtCaharInfo = DataSource.Tables ["RAPORKODLARI"];
			DataTable dtAgingInfo = DataSource.Tables ["AGINGINFO"];

			WriteCaharInfo (dtCaharInfo, dtAgingInfo);
		}
	}
}
