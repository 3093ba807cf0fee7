/*
 * Shows a customer's user-defined fields as a captioned group holding two side-by-side tables,
 * numeric fields on the left and alphanumeric fields on the right. Captions for the group and the
 * two table headers are registered with the language bag, and then cached in ViewState once the
 * bag is ready. DrawData builds the group, then pairs caption columns from one data table with
 * value columns from another. A field gets a row only when its caption is assigned. DrawData reads
 * the cached captions, so it must run after DoAfterLanguageBagReady or the headings come out
 * empty.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using System.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls; // For HtmlTable, HtmlTableRow, HtmlTableCell

public class MyCustomer_UserDefinedFieldsInfo : Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomerInfoDataSourceControl
{
    private DGroup dgUDFInfo;
    private HtmlTable tblUDFInfo;
    private HtmlTable tblUDFNumericInfo;
    private HtmlTable tblUDFAlpaNumInfo;

    private readonly LanguageResource lrDGCap = new LanguageResource(5, 412);
    private readonly LanguageResource lrDGDesc = new LanguageResource(42, 2001);
    private readonly LanguageResource lrNumFields = new LanguageResource(5, 682);
    private readonly LanguageResource lrAlphaNumFields = new LanguageResource(5, 683);

    /// <summary>
    /// Each caption property reads back an empty string when its ViewState entry is unassigned, so
    /// rendering before the captions are filled gives blank text instead of an exception.
    /// </summary>
    private string capDGCap
    {
        get { return RCCoreLib.Assigned(ViewState["capDGCap"]) ? ViewState["capDGCap"].ToString() : string.Empty; }
        set { ViewState["capDGCap"] = value; }
    }
    private string capDGDesc
    {
        get { return RCCoreLib.Assigned(ViewState["capDGDesc"]) ? ViewState["capDGDesc"].ToString() : string.Empty; }
        set { ViewState["capDGDesc"] = value; }
    }
    private string capNumFields
    {
        get { return RCCoreLib.Assigned(ViewState["capNumFields"]) ? ViewState["capNumFields"].ToString() : string.Empty; }
        set { ViewState["capNumFields"] = value; }
    }
    private string capAlphaNumFields
    {
        get { return RCCoreLib.Assigned(ViewState["capAlphaNumFields"]) ? ViewState["capAlphaNumFields"].ToString() : string.Empty; }
        set { ViewState["capAlphaNumFields"] = value; }
    }

    /// <summary>
    /// Registers the four caption resources under the keys used here, so the language bag can
    /// resolve them later.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);
        LangGrp lGrp = RcLangBagExtender.AddGroup("lGrp");
        lGrp.AddCodeRes("DGCap", lrDGCap);
        lGrp.AddCodeRes("DGDesc", lrDGDesc);
        lGrp.AddCodeRes("NumFields", lrNumFields);
        lGrp.AddCodeRes("AlphaNumFields", lrAlphaNumFields);
    }

    /// <summary>
    /// Copies the resolved captions into ViewState, where CreateDGroup and the two Write methods
    /// read them.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);
        capDGCap = LanguageBagExtender.GetCaption(lrDGCap);
        capDGDesc = LanguageBagExtender.GetCaption(lrDGDesc);
        capNumFields = LanguageBagExtender.GetCaption(lrNumFields);
        capAlphaNumFields = LanguageBagExtender.GetCaption(lrAlphaNumFields);
    }

    /// <summary>
    /// Builds the outer table as a single row of two top-aligned cells, with the numeric table in
    /// the first cell and the alphanumeric table in the second. The group is added to this
    /// control's children here, so it appears even if no field rows are written later.
    /// </summary>
    private void CreateDGroup()
    {
        dgUDFInfo = new DGroup();
        dgUDFInfo.Width = Unit.Percentage(100);
        dgUDFInfo.GroupCaption = capDGCap;
        dgUDFInfo.Description = capDGDesc;
        dgUDFInfo.ImageURL = "~/NImages/CRM/customFields.png";

        // The description cell width comes from the base class through DoGetDescriptionWidth.
        dgUDFInfo.DescriptionCellStyle.Width = Unit.Pixel(DoGetDescriptionWidth());

        tblUDFInfo = new HtmlTable();
        tblUDFInfo.CellPadding = 0;
        tblUDFInfo.CellSpacing = 5;

        tblUDFNumericInfo = new HtmlTable();
        tblUDFNumericInfo.CellPadding = 0;
        tblUDFNumericInfo.CellSpacing = 5;

        tblUDFAlpaNumInfo = new HtmlTable();
        tblUDFAlpaNumInfo.CellPadding = 0;
        tblUDFAlpaNumInfo.CellSpacing = 5;

        HtmlTableRow tmpRow;
        HtmlTableCell tmpCell;
        tmpRow = new HtmlTableRow();
        tmpCell = new HtmlTableCell();
        tmpCell.Controls.Add(tblUDFNumericInfo);
        tmpCell.VAlign = "top";
        tmpRow.Cells.Add(tmpCell);

        tmpCell = new HtmlTableCell();
        tmpCell.Controls.Add(tblUDFAlpaNumInfo);
        tmpCell.VAlign = "top";
        tmpRow.Cells.Add(tmpCell);

        tblUDFInfo.Rows.Add(tmpRow);
        dgUDFInfo.InnerPanel.Controls.Add(tblUDFInfo);
        this.Controls.Add(dgUDFInfo);
    }

    /// <summary>
    /// Writes a header row spanning both columns, then one caption/value row for each numeric field
    /// whose caption is assigned.
    /// </summary>
    private void WriteNumericInfo(DataTable DtCaption, DataTable DtValues)
    {
        HtmlTableRow tmpRow = new HtmlTableRow();
        HtmlTableCell tmpCell = new HtmlTableCell();
        tmpCell.Controls.Add(DoCreateInfoComponent(capNumFields, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption));
        tmpCell.ColSpan = 2;
        tmpCell.Attributes.Add("class", "SETitle");
        tmpRow.Cells.Add(tmpCell);
        tblUDFNumericInfo.Rows.Add(tmpRow);

        FRDataRow frRowCaption = new FRDataRow(DtCaption);
        FRDataRow frRowValues = new FRDataRow(DtValues);

        // The two arrays are paired by position, not by value. For example, at i = 4 the caption
        // column is BASLIK9 and its value column is KULL5N. Both arrays must keep the same length.
        int[] fieldIndexesCaption = { 1, 2, 3, 4, 9, 10, 11, 12 };
        int[] fieldIndexesValue = { 1, 2, 3, 4, 5, 6, 7, 8 };

        for (int i = 0; i < fieldIndexesCaption.Length; i++)
        {
            // A field with an unassigned caption is skipped entirely, so its value is never shown
            // even if one exists.
            if (RCCoreLib.Assigned(frRowCaption.FieldByName("BASLIK" + fieldIndexesCaption[i]).AsString))
            {
                tmpRow = new HtmlTableRow();
                tmpCell = new HtmlTableCell();

                tmpCell.Controls.Add(DoCreateInfoComponent(frRowCaption.FieldByName("BASLIK" + fieldIndexesCaption[i]).AsString, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption));
                tmpCell.Attributes.Add("class", "UDFInfoCaption");
                tmpRow.Cells.Add(tmpCell);

                tmpCell = new HtmlTableCell();
                tmpCell.Controls.Add(DoCreateInfoComponent(frRowValues.FieldByName("KULL" + fieldIndexesValue[i] + "N").AsString, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData));
                tmpCell.Attributes.Add("class", "UDFInfoValue");
                tmpRow.Cells.Add(tmpCell);

                tblUDFNumericInfo.Rows.Add(tmpRow);
            }
        }
    }

    /// <summary>
    /// Mirrors WriteNumericInfo for the alphanumeric table, using the other eight caption columns
    /// and the value columns ending in "S".
    /// </summary>
    private void WriteAlphaNumericInfo(DataTable DtCaption, DataTable DtValues)
    {
        HtmlTableRow tmpRow = new HtmlTableRow();
        HtmlTableCell tmpCell = new HtmlTableCell();
        tmpCell.Controls.Add(DoCreateInfoComponent(capAlphaNumFields, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption));
        tmpCell.ColSpan = 2;
        tmpCell.Attributes.Add("class", "SETitle");
        tmpRow.Cells.Add(tmpCell);
        tblUDFAlpaNumInfo.Rows.Add(tmpRow);

        FRDataRow frRowCaption = new FRDataRow(DtCaption);
        FRDataRow frRowValues = new FRDataRow(DtValues);

        // Caption columns 5–8 and 13–16 pair by position with values 1–8. For example, at i = 0
        // the caption is BASLIK5 and the value is KULL1S.
        int[] fieldIndexesCaption = { 5, 6, 7, 8, 13, 14, 15, 16 };
        int[] fieldIndexesValue = { 1, 2, 3, 4, 5, 6, 7, 8 };

        for (int i = 0; i < fieldIndexesCaption.Length; i++)
        {
            if (RCCoreLib.Assigned(frRowCaption.FieldByName("BASLIK" + fieldIndexesCaption[i]).AsString))
            {
                tmpRow = new HtmlTableRow();
                tmpCell = new HtmlTableCell();

                tmpCell.Controls.Add(DoCreateInfoComponent(frRowCaption.FieldByName("BASLIK" + fieldIndexesCaption[i]).AsString, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itCaption));
                tmpCell.Attributes.Add("class", "UDFInfoCaption");
                tmpRow.Cells.Add(tmpCell);

                tmpCell = new HtmlTableCell();
                tmpCell.Controls.Add(DoCreateInfoComponent(frRowValues.FieldByName("KULL" + fieldIndexesValue[i] + "S").AsString, Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.InfoType.itData));
                tmpCell.Attributes.Add("class", "UDFInfoValue");
                tmpRow.Cells.Add(tmpCell);

                tblUDFAlpaNumInfo.Rows.Add(tmpRow);
            }
        }
    }

    /// <summary>
    /// Does nothing beyond the base call when DataSource is unassigned. Otherwise it creates the
    /// group and then fills both tables.
    /// </summary>
    public override void DrawData()
    {
        base.DrawData();
        if (RCCoreLib.Assigned(DataSource))
        {
            // CreateDGroup must run before the security check, because the check is given
            // tblUDFNumericInfo, which CreateDGroup creates.
            CreateDGroup();

            DataTable DTTCaption = DataSource.Tables["KULLTANIMLISAHALAR_L"];
            DataTable DTTValues = DataSource.Tables["KULLTANIMLISAHALAR"];

            // If the security check fails, the method returns after the group has already been
            // added. The group then shows with empty tables.
            if (!DoCheckPageSecurity(tblUDFNumericInfo, 42, 30))
                return;

            // Only the caption table is checked here. Without it, both Write methods are skipped
            // and the group stays empty.
            if (!RCCoreLib.Assigned(DTTCaption))
                return;

            // Each call writes only into its own inner table, so the two calls are independent.
            WriteNumericInfo(DTTCaption, DTTValues);
            WriteAlphaNumericInfo(DTTCaption, DTTValues);
        }
    }
}
