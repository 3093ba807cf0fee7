/*
 * Renders a customer's report codes as a small HTML table of caption/value pairs.
 * DoAddManualLanguageResource registers the language resources, and DoAfterLanguageBagReady later
 * turns them into captions kept in view state. DrawData pulls the "RAPORKODLARI" table from the
 * data source and hands it to WriteReportCodesInfo, which builds the rows. Rendering stops early
 * on a failed page-security check, an unassigned table, or a row whose first six fields are all
 * unassigned.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.WebForms.Core.CRM;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;

public partial class MyCustomer_ReportCodes : MyCustomerInfoDataSourceControl
{
    /// <summary>
    /// Each resource field is used twice, registered with the language bag in
    /// DoAddManualLanguageResource and looked up again in DoAfterLanguageBagReady, so the same
    /// instance links both steps.
    /// </summary>
    private readonly LanguageResource lrDGCaption = new LanguageResource(42, 908);
    private readonly LanguageResource lrDGDesc = new LanguageResource(42, 1995);
    private readonly LanguageResource lrGrupKod = new LanguageResource(42, 446);
    private readonly LanguageResource lrRapKod1 = new LanguageResource(42, 541);
    private readonly LanguageResource lrRapKod2 = new LanguageResource(42, 542);
    private readonly LanguageResource lrRapKod3 = new LanguageResource(42, 543);
    private readonly LanguageResource lrRapKod4 = new LanguageResource(42, 544);
    private readonly LanguageResource lrRapKod5 = new LanguageResource(42, 545);

    /// <summary>
    /// Caption properties keep their text in ViewState, so a value set once stays available across
    /// postbacks. While the key is unassigned the getter returns an empty string, so a caption read
    /// before DoAfterLanguageBagReady shows blank.
    /// </summary>
    private string capGrupKod
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["capGrupKod"])) ? ViewState["capGrupKod"].ToString() : string.Empty;
        }
        set { ViewState["capGrupKod"] = value; }
    }
    private string capRapKod1
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["capRapKod1"])) ? ViewState["capRapKod1"].ToString() : string.Empty;
        }
        set { ViewState["capRapKod1"] = value; }
    }
    private string capRapKod2
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["capRapKod2"])) ? ViewState["capRapKod2"].ToString() : string.Empty;
        }
        set { ViewState["capRapKod2"] = value; }
    }
    private string capRapKod3
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["capRapKod3"])) ? ViewState["capRapKod3"].ToString() : string.Empty;
        }
        set { ViewState["capRapKod3"] = value; }
    }
    private string capRapKod4
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["capRapKod4"])) ? ViewState["capRapKod4"].ToString() : string.Empty;
        }
        set { ViewState["capRapKod4"] = value; }
    }
    private string capRapKod5
    {
        get
        {
            return (RCCoreLib.Assigned(ViewState["capRapKod5"])) ? ViewState["capRapKod5"].ToString() : string.Empty;
        }
        set { ViewState["capRapKod5"] = value; }
    }

    /// <summary>
    /// Calls the base first, then binds two properties of the dgRepCodes grid to resources and
    /// groups the six code captions under "lGrp", each with its own key.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        RcLangBagExtender.AddObjectPropRes(dgRepCodes, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgRepCodes, lrDGDesc, "Description");

        LangGrp lGrp = RcLangBagExtender.AddGroup("lGrp");
        lGrp.AddCodeRes("gKod", lrGrupKod);
        lGrp.AddCodeRes("rapKod1", lrRapKod1);
        lGrp.AddCodeRes("rapKod2", lrRapKod2);
        lGrp.AddCodeRes("rapKod3", lrRapKod3);
        lGrp.AddCodeRes("rapKod4", lrRapKod4);
        lGrp.AddCodeRes("rapKod5", lrRapKod5);
    }

    /// <summary>
    /// Fills the six caption properties once the language bag is ready; WriteReportCodesInfo reads
    /// only these properties, never the resources themselves.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        capGrupKod = LanguageBagExtender.GetCaption(lrGrupKod);
        capRapKod1 = LanguageBagExtender.GetCaption(lrRapKod1);
        capRapKod2 = LanguageBagExtender.GetCaption(lrRapKod2);
        capRapKod3 = LanguageBagExtender.GetCaption(lrRapKod3);
        capRapKod4 = LanguageBagExtender.GetCaption(lrRapKod4);
        capRapKod5 = LanguageBagExtender.GetCaption(lrRapKod5);
    }

    /// <summary>
    /// Returns true only when none of fields 0 through 5 is assigned; the first assigned field ends
    /// the loop with false.
    /// </summary>
    private bool IsDatasetEmpty(FRDataRow FRDR)
    {
        // The bound is inclusive, so six fields are checked, matching the one group code and five
        // report codes shown in the table.
        for (int i = 0; i <= 5; i++)
        {
            if (RCCoreLib.Assigned(FRDR.Fields(i).AsString))
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Appends three rows of four cells to tblRepCodes, with two caption/value pairs in each row.
    /// </summary>
    private void WriteReportCodesInfo(DataTable DtReportCodes)
    {
        FRDataRow FrDR;
        HtmlTableRow HR;
        HtmlTableCell HC;

        // Security is checked before the data is looked at, so a denied user gets no rows even
        // when data exists.
        if (!DoCheckPageSecurity(tblRepCodes, 42, 30))
            return;

        if (!RCCoreLib.Assigned(DtReportCodes))
            return;

        FrDR = new FRDataRow(DtReportCodes);
        // When all six values are unassigned nothing is appended, so the table gets no rows of
        // captions with blank values.
        if (IsDatasetEmpty(FrDR))
            return;

        //1. Satır
        HR = new HtmlTableRow();
        // The left pair holds the group code in this row and codes 1 and 2 in the next two rows.
        // The right pair holds codes 3, 4 and 5, so each column runs in order from top to bottom.
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(capGrupKod, InfoType.itCaption));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(FrDR.FieldByName("GRUP_KODU").AsString, InfoType.itData));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(capRapKod3, InfoType.itCaption));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(FrDR.FieldByName("RAPOR_KODU3").AsString, InfoType.itData));
        HR.Cells.Add(HC);
        tblRepCodes.Rows.Add(HR);
        //2. Satır
        HR = new HtmlTableRow();
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(capRapKod1, InfoType.itCaption));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(FrDR.FieldByName("RAPOR_KODU1").AsString, InfoType.itData));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(capRapKod4, InfoType.itCaption));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(FrDR.FieldByName("RAPOR_KODU4").AsString, InfoType.itData));
        HR.Cells.Add(HC);
        tblRepCodes.Rows.Add(HR);
        //3. Satır
        HR = new HtmlTableRow();
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(capRapKod2, InfoType.itCaption));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(FrDR.FieldByName("RAPOR_KODU2").AsString, InfoType.itData));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(capRapKod5, InfoType.itCaption));
        HR.Cells.Add(HC);
        HC = new HtmlTableCell();
        HC.Controls.Add(DoCreateInfoComponent(FrDR.FieldByName("RAPOR_KODU5").AsString, InfoType.itData));
        HR.Cells.Add(HC);
        tblRepCodes.Rows.Add(HR);
    }

    public override void DrawData()
    {
        base.DrawData();

        // base.DrawData always runs first; this method draws nothing further when DataSource is
        // not assigned.
        if (RCCoreLib.Assigned(DataSource))
        {
            // The DataTableCollection string indexer returns null for a missing table name, and
            // that null goes on to WriteReportCodesInfo's own Assigned check.
            DataTable reportCodes = DataSource.Tables["RAPORKODLARI"];
            WriteReportCodesInfo(reportCodes);
        }
    }
}
