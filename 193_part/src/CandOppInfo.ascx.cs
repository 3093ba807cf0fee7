/*
 * Builds a grouped panel with two side-by-side tables and fills them with summed counts from the
 * "AF" table of DataSource. FrameworkInitialize creates the group and its inner template, and the
 * template creates the tables that DrawData later fills. The caption texts follow a fixed order.
 * DoAddManualLanguageResource registers the resources, and DoAfterLanguageBagReady copies the
 * resolved captions into ViewState. The Write methods then read them. If DrawData runs before that
 * copy, the caption cells render empty strings.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

public class MyCustomer_CandOppInfo : MyCustomerInfoDataSourceControl
{
    protected HtmlTable tblCandidateInfo;
    protected HtmlTable tblOpportunityInfo;
    protected HtmlTable tblCandOppInfo;
    protected DGroup dgCandOppInfo;

    readonly LanguageResource lrDGCaption = new LanguageResource(42, 1945);
    readonly LanguageResource lrDGDescription = new LanguageResource(42, 1967);
    readonly LanguageResource lrAcikAdaySayisi = new LanguageResource(42, 1968);
    readonly LanguageResource lrKapaliAdaySayisi = new LanguageResource(42, 1969);
    readonly LanguageResource lrAcikFirsatSayisi = new LanguageResource(42, 1970);
    readonly LanguageResource lrKapaliFirsatSayisi = new LanguageResource(42, 1971);

    /// <summary>
    /// Caption texts are kept in ViewState so they survive postbacks. Each getter returns an empty
    /// string rather than null when the key has not been set yet.
    /// </summary>
    private string capAcikAdaySayisi
    {
        get { return ViewState["capAcikAdaySayisi"] == null ? string.Empty : ViewState["capAcikAdaySayisi"].ToString(); }
        set { ViewState["capAcikAdaySayisi"] = value; }
    }
    private string capKapaliAdaySayisi
    {
        get { return ViewState["capKapaliAdaySayisi"] == null ? string.Empty : ViewState["capKapaliAdaySayisi"].ToString(); }
        set { ViewState["capKapaliAdaySayisi"] = value; }
    }
    private string capAcikFirsatSayisi
    {
        get { return ViewState["capAcikFirsatSayisi"] == null ? string.Empty : ViewState["capAcikFirsatSayisi"].ToString(); }
        set { ViewState["capAcikFirsatSayisi"] = value; }
    }
    private string capKapaliFirsatSayisi
    {
        get { return ViewState["capKapaliFirsatSayisi"] == null ? string.Empty : ViewState["capKapaliFirsatSayisi"].ToString(); }
        set { ViewState["capKapaliFirsatSayisi"] = value; }
    }

    #region "Layout"

    /// <summary>
    /// The layout is built here, during framework initialization, so the group control and its
    /// template exist before language handling and DrawData touch them.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        BuildLayout();
    }

    private void BuildLayout()
    {
        dgCandOppInfo = new DGroup();
        // The skin is applied before the properties below are set, so these explicit settings take
        // effect over any skin values.
        dgCandOppInfo.ApplyStyleSheetSkin(Page);
        dgCandOppInfo.ID = "dgCandOppInfo";
        dgCandOppInfo.Width = new Unit(100d, UnitType.Percentage);
        // These hard-coded texts are also registered with the language bag against the
        // GroupCaption and Description properties in DoAddManualLanguageResource.
        dgCandOppInfo.GroupCaption = "Aday / Fırsat Bilgileri";
        dgCandOppInfo.Description = "Bu alanda, açık / kapalı aday / fırsatlara ait sayısal veriler gösterilmektedir.";
        dgCandOppInfo.ImageURL = "~/NImages/CRM/aday_firsat.png";
        dgCandOppInfo.DescriptionCellStyle.Width = new Unit(150d, UnitType.Pixel);
        // The tables are created only when this template is instantiated through BuildInnerPanel.
        // Until then the tblCandidateInfo and tblOpportunityInfo fields are null.
        dgCandOppInfo.InnerPanel.InnerTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildInnerPanel));
        Controls.Add(dgCandOppInfo);
    }

    /// <summary>
    /// Produces one outer table with a single row of two top-aligned cells. The candidate table
    /// goes in the left cell and the opportunity table in the right cell.
    /// </summary>
    private void BuildInnerPanel(Control container)
    {
        tblCandidateInfo = new HtmlTable();
        tblCandidateInfo.ID = "tblCandidateInfo";
        tblCandidateInfo.CellPadding = 0;
        tblCandidateInfo.CellSpacing = 5;

        HtmlTableCell tdCandidate = new HtmlTableCell("td");
        tdCandidate.VAlign = "top";
        tdCandidate.Controls.Add(tblCandidateInfo);

        tblOpportunityInfo = new HtmlTable();
        tblOpportunityInfo.ID = "tblOpportunityInfo";
        tblOpportunityInfo.CellPadding = 0;
        tblOpportunityInfo.CellSpacing = 5;

        HtmlTableCell tdOpportunity = new HtmlTableCell("td");
        tdOpportunity.VAlign = "top";
        tdOpportunity.Controls.Add(tblOpportunityInfo);

        HtmlTableRow trCandOpp = new HtmlTableRow();
        trCandOpp.Cells.Add(tdCandidate);
        trCandOpp.Cells.Add(tdOpportunity);

        tblCandOppInfo = new HtmlTable();
        tblCandOppInfo.ID = "tblCandOppInfo";
        tblCandOppInfo.CellPadding = 0;
        tblCandOppInfo.CellSpacing = 5;
        tblCandOppInfo.Rows.Add(trCandOpp);

        container.Controls.Add(tblCandOppInfo);
    }

    #endregion

    #region "Form Procedure"

    /// <summary>
    /// Adds two caption/value rows and a detail link to tblCandidateInfo. It does nothing when the
    /// security check fails or when Assigned reports false for the table.
    /// </summary>
    private void WriteCandidateSummaryInfo(DataTable DtCandidate)
    {
        if (!DoCheckPageSecurity(tblCandidateInfo, 42, 31))
            return;
        if (!DtCandidate.Assigned())
            return;

        // Rows are split by TIP = 0 and by whether DURUM equals 'O'. KAYITSAYISI is summed within
        // each group. For example, rows (O, 3), (O, 2), (C, 4) give 5 and 4. An empty selection
        // sums to 0, and the rows are still rendered.
        DataRow[] drAcikAdaylar = DtCandidate.Select("TIP = 0 AND DURUM = 'O'");
        int iAcikAdaySayisi = drAcikAdaylar.Sum(r => new FRDataRow(r).FieldByName("KAYITSAYISI").AsInt32);

        DataRow[] drKapaliAdaylar = DtCandidate.Select("TIP = 0 AND DURUM <> 'O'");
        int iKapaliAdaySayisi = drKapaliAdaylar.Sum(r => new FRDataRow(r).FieldByName("KAYITSAYISI").AsInt32);

        // Açık Aday sayısı
        HtmlTableRow tr = new HtmlTableRow();

        HtmlTableCell td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(capAcikAdaySayisi, InfoType.itCaption));
        tr.Cells.Add(td);

        td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(iAcikAdaySayisi, InfoType.itData));
        tr.Cells.Add(td);

        tblCandidateInfo.Rows.Add(tr);

        // Kapalı Aday sayısı
        tr = new HtmlTableRow();

        td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(capKapaliAdaySayisi, InfoType.itCaption));
        tr.Cells.Add(td);

        td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(iKapaliAdaySayisi, InfoType.itData));
        tr.Cells.Add(td);

        tblCandidateInfo.Rows.Add(tr);

        // The link target is the group ID plus a suffix, giving "dgCandOppInfo#C".
        DoAddDetailLinkComponent(tblCandidateInfo, string.Format("{0}#{1}", dgCandOppInfo.ID, "C"));
    }

    /// <summary>
    /// Mirrors WriteCandidateSummaryInfo but selects TIP = 1 rows and writes into
    /// tblOpportunityInfo, under its own security check.
    /// </summary>
    private void WriteOpportunitySummaryInfo(DataTable DtOpportunity)
    {
        if (!DoCheckPageSecurity(tblOpportunityInfo, 42, 32))
            return;
        if (!DtOpportunity.Assigned())
            return;

        DataRow[] drAcikFirsatlar = DtOpportunity.Select("TIP = 1 AND DURUM = 'O'");
        int iAcikFirsatSayisi = drAcikFirsatlar.Sum(r => new FRDataRow(r).FieldByName("KAYITSAYISI").AsInt32);

        DataRow[] drKapaliFirsatlar = DtOpportunity.Select("TIP = 1 AND DURUM <> 'O'");
        int iKapaliFirsatSayisi = drKapaliFirsatlar.Sum(r => new FRDataRow(r).FieldByName("KAYITSAYISI").AsInt32);

        // Açık Fırsat sayısı
        HtmlTableRow tr = new HtmlTableRow();

        HtmlTableCell td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(capAcikFirsatSayisi, InfoType.itCaption));
        tr.Cells.Add(td);

        td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(iAcikFirsatSayisi, InfoType.itData));
        tr.Cells.Add(td);

        tblOpportunityInfo.Rows.Add(tr);

        // Kapalı Fırsat sayısı
        tr = new HtmlTableRow();

        td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(capKapaliFirsatSayisi, InfoType.itCaption));
        tr.Cells.Add(td);

        td = new HtmlTableCell();
        td.Controls.Add(DoCreateInfoComponent(iKapaliFirsatSayisi, InfoType.itData));
        tr.Cells.Add(td);

        tblOpportunityInfo.Rows.Add(tr);

        // The suffix "O" gives the link target "dgCandOppInfo#O".
        DoAddDetailLinkComponent(tblOpportunityInfo, string.Format("{0}#{1}", dgCandOppInfo.ID, "O"));
    }

    #endregion

    #region "Language handling"

    /// <summary>
    /// Registers resources with the language bag. The base registrations run first.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtender.AddObjectPropRes(dgCandOppInfo, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgCandOppInfo, lrDGDescription, "Description");

        // The four count captions are registered as code resources under the keys "acAd", "kapAd",
        // "acFir" and "kapFir" in the group "lGrp".
        LangGrp lGrp = RcLangBagExtender.AddGroup("lGrp");
        lGrp.AddCodeRes("acAd", lrAcikAdaySayisi);
        lGrp.AddCodeRes("kapAd", lrKapaliAdaySayisi);
        lGrp.AddCodeRes("acFir", lrAcikFirsatSayisi);
        lGrp.AddCodeRes("kapFir", lrKapaliFirsatSayisi);
    }

    /// <summary>
    /// Resolves the four caption resources once the bag is ready and stores them in the
    /// ViewState-backed properties that the Write methods read.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        capAcikAdaySayisi = LanguageBagExtender.GetCaption(lrAcikAdaySayisi);
        capKapaliAdaySayisi = LanguageBagExtender.GetCaption(lrKapaliAdaySayisi);
        capAcikFirsatSayisi = LanguageBagExtender.GetCaption(lrAcikFirsatSayisi);
        capKapaliFirsatSayisi = LanguageBagExtender.GetCaption(lrKapaliFirsatSayisi);
    }

    #endregion

    /// <summary>
    /// The same "AF" table is passed to both writers. Each writer filters it by its own TIP value,
    /// so one table supplies both summaries.
    /// </summary>
    public override void DrawData()
    {
        base.DrawData();
        if (DataSource.Assigned())
        {
            DataTable DT = DataSource.Tables["AF"];
            WriteCandidateSummaryInfo(DT);
            WriteOpportunitySummaryInfo(DT);
        }
    }
}
