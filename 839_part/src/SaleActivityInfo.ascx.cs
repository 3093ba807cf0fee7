/*
 * Renders a customer's sale-activity summary table from a DataSet. DoAddManualLanguageResource
 * registers the language resources, and DoAfterLanguageBagReady copies their resolved captions
 * into ViewState-backed properties. DrawData then passes DataSource to WriteSaleActivities. That
 * method checks page security and requires at least one of the tables "SATAKTOK" and "SATAKTNOK"
 * to hold rows. It then writes a header row, one row for each table and a detail link. If DrawData
 * runs before the captions are resolved, every caption renders as an empty string.
 */
#region Using Directives
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;


using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
#endregion
#region Class Definition
public partial class MyCustomer_SaleActivityInfo : MyCustomerInfoDataSourceControl
{
    #region Resources and Fields
    protected System.Web.UI.HtmlControls.HtmlTable tblSaleActivityInfo;
    protected Dorlevel.WEB.UI.Common.DGroup dgSaleActivityInfo;
    /// <summary>
    /// Bound to the GroupCaption and Description properties of dgSaleActivityInfo, not to any table
    /// cell.
    /// </summary>
    readonly LanguageResource lrDGCaption = new LanguageResource(42, 1997);
    readonly LanguageResource lrDGDesc = new LanguageResource(42, 1998);

    /// <summary>
    /// These six resources supply the two row captions and the four column headers, each mirrored
    /// by a ViewState caption property below.
    /// </summary>
    readonly LanguageResource lrSonYapSatAkt = new LanguageResource(42, 1999);
    readonly LanguageResource lrEnYakYapSatAkt = new LanguageResource(42, 2000);
    readonly LanguageResource lrAktTar = new LanguageResource(42, 926);
    readonly LanguageResource lrSatAktAdi = new LanguageResource(42, 1318);
    readonly LanguageResource lrAktTip = new LanguageResource(42, 927);
    readonly LanguageResource lrCRMKullAdi = new LanguageResource(42, 1482);
    /// <summary>
    /// These widths are applied only to data cells; header cells get the "SETitle" class instead.
    /// </summary>
    private const string fColTarihWidth = "125px";
	private const string fColIsimWidth = "175px";
	private const string fColTipAcikWidth = "150px";
	private const string fColKullIsimWidth = "150px";
    /// <summary>
    /// Backing field of the public DsMyCustomerInfo property; the drawing path never reads it.
    /// </summary>
    private DataSet fDsMyCustomerInfo;
	#endregion
	#region Properties
	/// <summary>
	/// Caption properties live in ViewState so they survive postbacks; the getter returns
	/// string.Empty until a value has been assigned.
	/// </summary>
	private string capSonYapSatakt
	{
		get
		{
			return RCCoreLib.Assigned(this.ViewState["capSonYapSatakt"]) ? this.ViewState["capSonYapSatakt"].ToString() : string.Empty;
		}
		set
		{
			this.ViewState["capSonYapSatakt"] = value;
		}
	}
	
	private string capEnYakYapSatAkt
	{
		get
		{
			return RCCoreLib.Assigned(this.ViewState["capEnYakYapSatAkt"]) ? this.ViewState["capEnYakYapSatAkt"].ToString() : string.Empty;
		}
		set
		{
			this.ViewState["capEnYakYapSatAkt"] = value;
		}
	}
	
	private string capAktTar
	{
		get
		{
			return RCCoreLib.Assigned(this.ViewState["capAktTar"]) ? this.ViewState["capAktTar"].ToString() : string.Empty;
		}
		set
		{
			this.ViewState["capAktTar"] = value;
		}
	}
	
	private string capSatAktAdi
	{
		get
		{
			return RCCoreLib.Assigned(this.ViewState["capSatAktAdi"]) ? this.ViewState["capSatAktAdi"].ToString() : string.Empty;
		}
		set
		{
			this.ViewState["capSatAktAdi"] = value;
		}
	}
	
	private string capAktTip
	{
		get
		{
			return RCCoreLib.Assigned(this.ViewState["capAktTip"]) ? this.ViewState["capAktTip"].ToString() : string.Empty;
		}
		set
		{
			this.ViewState["capAktTip"] = value;
		}
	}

	private string capCRMKullAdi
	{
		get
		{
			return RCCoreLib.Assigned(this.ViewState["capCRMKullAdi"]) ? this.ViewState["capCRMKullAdi"].ToString() : string.Empty;
		}
		set
		{
			this.ViewState["capCRMKullAdi"] = value;
		}
	}

	#endregion
	#region Events
	/// <summary>
	/// Calls the base first, then binds the group's caption and description and registers the six
	/// code resources.
	/// </summary>
	protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtender.AddObjectPropRes(dgSaleActivityInfo, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgSaleActivityInfo, lrDGDesc, "Description");

        // Resources are registered under group "lGrp" with string keys; the keys are used only for
        // lookup in the language bag.
        LangGrp grp = RcLangBagExtender.AddGroup("lGrp");

        grp.AddCodeRes("SonYapSatAkt", lrSonYapSatAkt);
        grp.AddCodeRes("EnYakYapSatAkt", lrEnYakYapSatAkt);
        grp.AddCodeRes("AktTar", lrAktTar);
        grp.AddCodeRes("SatAktAdi", lrSatAktAdi);
        grp.AddCodeRes("AktTip", lrAktTip);
        grp.AddCodeRes("CRMKullAdi", lrCRMKullAdi);
    }

    /// <summary>
    /// Resolves each registered resource to its caption text and caches it in ViewState for
    /// WriteSaleActivities and the row writers.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        capSonYapSatakt = LanguageBagExtender.GetCaption(lrSonYapSatAkt);
        capEnYakYapSatAkt = LanguageBagExtender.GetCaption(lrEnYakYapSatAkt);
        capAktTar = LanguageBagExtender.GetCaption(lrAktTar);
        capSatAktAdi = LanguageBagExtender.GetCaption(lrSatAktAdi);
        capAktTip = LanguageBagExtender.GetCaption(lrAktTip);
        capCRMKullAdi = LanguageBagExtender.GetCaption(lrCRMKullAdi);
    }

    /// <summary>
    /// Property DsMyCustomerInfo
    /// </summary>
    public DataSet DsMyCustomerInfo
    {
        get { return fDsMyCustomerInfo; }
        set { fDsMyCustomerInfo = value; }
    }
    #endregion
	#region Private Methods
	private void SetColumnWidth(HtmlTableCell HTC, string PixelWidth)
	{
		HTC.Width = PixelWidth;
	}

	private void SetCaptionStyle(HtmlTableCell HTC)
	{
		HTC.Attributes.Add("class", "SETitle");
	}

    /// <summary>
    /// Only an unassigned table is skipped here; an assigned table with no rows still produces a
    /// row, because WriteSaleActivities requires only one of the two tables to have rows.
    /// </summary>
    private void WriteLastClosedSaleActivities(DataTable DtClosedSaleActivities)
    {
        if (!RCCoreLib.Assigned(DtClosedSaleActivities))
            return;

        // Row layout is one caption cell with no width, then four data cells in the same column
        // order as the header row.
        HtmlTableRow htr = new HtmlTableRow();

        HtmlTableCell htc = new HtmlTableCell();
        htc.Controls.Add(DoCreateInfoComponent(capSonYapSatakt, InfoType.itCaption));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColTarihWidth);
        // Each cell builds its own FRDataRow over the whole table, so the field names must match
        // the header order: date, name, type, user.
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtClosedSaleActivities).FieldByName("AKTTARIH").AsDate, InfoType.itData));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColIsimWidth);
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtClosedSaleActivities).FieldByName("SATAKTISIM").AsString, InfoType.itData));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColTipAcikWidth);
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtClosedSaleActivities).FieldByName("TIPACIK").AsString, InfoType.itData));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColKullIsimWidth);
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtClosedSaleActivities).FieldByName("CLC_KULLANICI_ISIM").AsString, InfoType.itData));
        htr.Cells.Add(htc);

        tblSaleActivityInfo.Rows.Add(htr);
    }

    /// <summary>
    /// Same layout as WriteLastClosedSaleActivities; only the row caption and the source table
    /// differ.
    /// </summary>
    private void WriteNearestSaleActivities(DataTable DtNearestSaleActivities)
    {
        if (!RCCoreLib.Assigned(DtNearestSaleActivities))
            return;

        HtmlTableRow htr = new HtmlTableRow();

        HtmlTableCell htc = new HtmlTableCell();
        htc.Controls.Add(DoCreateInfoComponent(capEnYakYapSatAkt, InfoType.itCaption));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColTarihWidth);
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtNearestSaleActivities).FieldByName("AKTTARIH").AsDate, InfoType.itData));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColIsimWidth);
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtNearestSaleActivities).FieldByName("SATAKTISIM").AsString, InfoType.itData));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColTipAcikWidth);
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtNearestSaleActivities).FieldByName("TIPACIK").AsString, InfoType.itData));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetColumnWidth(htc, fColKullIsimWidth);
        htc.Controls.Add(DoCreateInfoComponent(new FRDataRow(DtNearestSaleActivities).FieldByName("CLC_KULLANICI_ISIM").AsString, InfoType.itData));
        htr.Cells.Add(htc);

        tblSaleActivityInfo.Rows.Add(htr);
    }

    /// <summary>
    /// The parameter hides the DsMyCustomerInfo property; the caller passes DataSource.
    /// </summary>
    private void WriteSaleActivities(DataSet DsMyCustomerInfo)
    {
        #region snippet1
        // Runs the security check against the table control itself; if it fails, nothing is
        // written, not even the header.
        bool authorized = DoCheckPageSecurity(tblSaleActivityInfo, 42, 34);
		if (!authorized)
			return;

        DataTable DtClosedSaleActivities = DsMyCustomerInfo.Tables["SATAKTOK"];
        DataTable DtNearestSaleActivities = DsMyCustomerInfo.Tables["SATAKTNOK"];

        // The authorized flag is reused as a data check. It holds when either table is assigned
        // and RCCoreLib.ValidArray accepts its Select() result. For example, an empty "SATAKTOK"
        // with a populated "SATAKTNOK" still draws the header and both rows.
        authorized = (RCCoreLib.Assigned((DtClosedSaleActivities)) && RCCoreLib.ValidArray(DtClosedSaleActivities.Select())) || (RCCoreLib.Assigned((DtNearestSaleActivities)) && RCCoreLib.ValidArray(DtNearestSaleActivities.Select()));

        if (!authorized)
            return;

        #endregion //snippet1

        // Header row: an empty caption cell above the row-caption column, then four
        // "SETitle"-styled column captions.
        HtmlTableRow htr = new HtmlTableRow();

        HtmlTableCell htc = new HtmlTableCell();
        htc.Controls.Add(DoCreateInfoComponent(string.Empty, InfoType.itCaption));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetCaptionStyle(htc);
        htc.Controls.Add(DoCreateInfoComponent(capAktTar, InfoType.itCaption));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetCaptionStyle(htc);
        htc.Controls.Add(DoCreateInfoComponent(capSatAktAdi, InfoType.itCaption));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetCaptionStyle(htc);
        htc.Controls.Add(DoCreateInfoComponent(capAktTip, InfoType.itCaption));
        htr.Cells.Add(htc);

        htc = new HtmlTableCell();
        SetCaptionStyle(htc);
        htc.Controls.Add(DoCreateInfoComponent(capCRMKullAdi, InfoType.itCaption));
        htr.Cells.Add(htc);

        tblSaleActivityInfo.Rows.Add(htr);

        #region _last_yakin_
        // The call order fixes the row order: closed activities appear above nearest ones.
        WriteLastClosedSaleActivities(DtClosedSaleActivities);
        WriteNearestSaleActivities(DtNearestSaleActivities);
        #endregion _last_yakin_

        // The detail link is appended after all rows and is keyed by dgSaleActivityInfo.ID.
        DoAddDetailLinkComponent(tblSaleActivityInfo, dgSaleActivityInfo.ID);
    }

    /// <summary>
    /// Calls base.DrawData before adding rows, so anything the base draws comes first.
    /// </summary>
    public override void DrawData()
    {
        base.DrawData();

        // Drawing reads DataSource, not DsMyCustomerInfo. A null source draws nothing.
        if (RCCoreLib.Assigned(DataSource))
        {
            DataSet Ds = DataSource;
            WriteSaleActivities(Ds);
        }
    }

	#endregion
}
#endregion
