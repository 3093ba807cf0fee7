/*
 * Renders a customer's contact records as rows of an HTML table inside a user control.
 * DoAddManualLanguageResource registers the group caption, the description and seven column
 * captions. DoAfterLanguageBagReady resolves the column captions into ViewState-backed properties.
 * DrawData takes the "IRTIBAT" table from the inherited DataSource and hands it to
 * WriteContactList. WriteContactList checks page security, writes one caption row and then calls
 * WriteContact once per data row, building cells in the same seven-column order so each caption
 * sits above its values.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Resources;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using Dorlevel.Data;
using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using Dorlevel.Core;

public class MyCustomer_ContactInfo : MyCustomerInfoDataSourceControl
{
    /// <summary>
    /// Pixel widths for the seven columns, in display order; they are applied only to data cells,
    /// never to the caption cells.
    /// </summary>
    private const string fColYetkiliWidth = "150px";
    private const string fColUnvanWidth = "150px";
    private const string fColGorevWidth = "150px";
    private const string fColEmailWidth = "125px";
    private const string fColTelWidth = "100px";
    private const string fColDahiliWidth = "75px";
    private const string fColCepTelWidth = "100px";

    protected HtmlTable tblCustomerContactInfo;
    protected Dorlevel.WEB.UI.Common.DGroup dgCustomerContactInfo;

    /// <summary>
    /// The caption and description resources are attached to dgCustomerContactInfo's GroupCaption
    /// and Description properties rather than to a table cell.
    /// </summary>
    private readonly LanguageResource lrDGCaption = new LanguageResource(
    42,
    /*İrtibat Bilgileri*/ 1854);
    private readonly LanguageResource lrDGDescription = new LanguageResource(
    42,
    /*Bu alanda, müşteriye ait tüm irtibat kayıtları gösterilmektedir.*/ 1975);

    /// <summary>
    /// Column caption resources, registered under the group "lGrp" and later resolved into the
    /// matching cap* properties; lrUnvan and lrTel pass one number to LanguageResource where the
    /// others pass two.
    /// </summary>
    private readonly LanguageResource lrIsim = new LanguageResource(
    42,
    1235);
    private readonly LanguageResource lrUnvan = new LanguageResource(
    1532);
    private readonly LanguageResource lrTel = new LanguageResource(
    1367);
    private readonly LanguageResource lrEMail = new LanguageResource(
    42,
    644);
    private readonly LanguageResource lrGorev = new LanguageResource(
    42,
    655);
    private readonly LanguageResource lrDahiliTel = new LanguageResource(
    42,
    654);
    private readonly LanguageResource lrCepTel = new LanguageResource(
    42,
    1237);

    /// <summary>
    /// Typed wrappers that cast the current HttpContext's profile and application instance; nothing
    /// else in this class reads them.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile { get { return (System.Web.Profile.DefaultProfile)Context.Profile; } }
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Each cap* property stores a resolved caption in ViewState, so it persists across postbacks.
    /// The getter returns String.Empty when the key is missing, so a caption row built before
    /// DoAfterLanguageBagReady has run shows empty captions instead of failing on null.
    /// </summary>
    private string capIsim
    {
        get { return ViewState["capIsim"] != null ? ViewState["capIsim"].ToString() : String.Empty; }
        set { ViewState["capIsim"] = value; }
    }
    private string capUnvan
    {
        get
        {
            return ViewState["capUnvan"] != null ? ViewState["capUnvan"].ToString() : String.Empty;
        }
        set { ViewState["capUnvan"] = value; }
    }
    private string capTel
    {
        get { return ViewState["capTel"] != null ? ViewState["capTel"].ToString() : String.Empty; }
        set { ViewState["capTel"] = value; }
    }
    private string capEMail
    {
        get { return ViewState["capEMail"] != null ? ViewState["capEMail"].ToString() : String.Empty; }
        set { ViewState["capEMail"] = value; }
    }
    private string capGorev
    {
        get { return ViewState["capGorev"] != null ? ViewState["capGorev"].ToString() : String.Empty; }
        set { ViewState["capGorev"] = value; }
    }
    private string capDahiliTel
    {
        get { return ViewState["capDahiliTel"] != null ? ViewState["capDahiliTel"].ToString() : String.Empty; }
        set { ViewState["capDahiliTel"] = value; }
    }
    private string capCepTel
    {
        get { return ViewState["capCepTel"] != null ? ViewState["capCepTel"].ToString() : String.Empty; }
        set { ViewState["capCepTel"] = value; }
    }

    /// <summary>
    /// The base registrations run first, then this control adds its own resources, and the group
    /// key names match the cap* properties they feed.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtender.AddObjectPropRes(dgCustomerContactInfo, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgCustomerContactInfo, lrDGDescription, "Description");

        Dorlevel.WEB.UI.LangGrp lGrp = RcLangBagExtender.AddGroup("lGrp");
        lGrp.AddCodeRes("Isim", lrIsim);
        lGrp.AddCodeRes("Unvan", lrUnvan);
        lGrp.AddCodeRes("Tel", lrTel);
        lGrp.AddCodeRes("EMail", lrEMail);
        lGrp.AddCodeRes("Gorev", lrGorev);
        lGrp.AddCodeRes("DahiliTel", lrDahiliTel);
        lGrp.AddCodeRes("CepTel", lrCepTel);

    }

    /// <summary>
    /// Runs after the language bag is filled; the captions resolved here are what WriteContactList
    /// later puts into the caption row.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        capIsim = LanguageBagExtender.GetCaption(lrIsim);
        capUnvan = LanguageBagExtender.GetCaption(lrUnvan);
        capTel = LanguageBagExtender.GetCaption(lrTel);
        capEMail = LanguageBagExtender.GetCaption(lrEMail);
        capGorev = LanguageBagExtender.GetCaption(lrGorev);
        capDahiliTel = LanguageBagExtender.GetCaption(lrDahiliTel);
        capCepTel = LanguageBagExtender.GetCaption(lrCepTel);
    }

    private void SetColumnWidth(HtmlTableCell HTC, string PixelWidth)
    {
        HTC.Width = PixelWidth;
    }

    private void SetCaptionStyle(HtmlTableCell HTC)
    {
        // "SETitle" is the CSS class that separates caption cells from data cells, which get only
        // a width.
        HTC.Attributes.Add("class", "SETitle");
    }

    /// <summary>
    /// Builds and appends one table row for a contact. FRDataRow reads each field by column name as
    /// a string, and the cell order must match the caption order in WriteContactList or values land
    /// under the wrong caption.
    /// </summary>
    private void WriteContact(DataRow DrContact)
    {
        FRDataRow FRDrContact = new FRDataRow(DrContact);

        HtmlTableRow rowContent = new HtmlTableRow();

        HtmlTableCell cellContent;
        cellContent = new HtmlTableCell();
        SetColumnWidth(cellContent, fColYetkiliWidth);
        // Every data cell is built with InfoType.itData and NDSType.None; only the field name and
        // width change from cell to cell.
        cellContent.Controls.Add(DoCreateInfoComponentWithNDS(FRDrContact.FieldByName("YETKILIKISI").AsString, InfoType.itData, NDSType.None));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetColumnWidth(cellContent, fColUnvanWidth);
        cellContent.Controls.Add(DoCreateInfoComponentWithNDS(FRDrContact.FieldByName("UNVAN").AsString, InfoType.itData, NDSType.None));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetColumnWidth(cellContent, fColGorevWidth);
        cellContent.Controls.Add(DoCreateInfoComponentWithNDS(FRDrContact.FieldByName("GOREV").AsString, InfoType.itData, NDSType.None));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetColumnWidth(cellContent, fColEmailWidth);
        cellContent.Controls.Add(DoCreateInfoComponentWithNDS(FRDrContact.FieldByName("EMAIL").AsString, InfoType.itData, NDSType.None));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetColumnWidth(cellContent, fColTelWidth);
        cellContent.Controls.Add(DoCreateInfoComponentWithNDS(FRDrContact.FieldByName("TEL").AsString, InfoType.itData, NDSType.None));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetColumnWidth(cellContent, fColDahiliWidth);
        cellContent.Controls.Add(DoCreateInfoComponentWithNDS(FRDrContact.FieldByName("DAHILITEL").AsString, InfoType.itData, NDSType.None));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetColumnWidth(cellContent, fColCepTelWidth);
        cellContent.Controls.Add(DoCreateInfoComponentWithNDS(FRDrContact.FieldByName("CEPTEL").AsString, InfoType.itData, NDSType.None));
        rowContent.Cells.Add(cellContent);

        // Rows are appended, so this row follows the caption row and any contacts already written.
        tblCustomerContactInfo.Rows.Add(rowContent);
    }

    /// <summary>
    /// Writes the caption row, then one row per contact; nothing is written at all unless every
    /// guard below passes.
    /// </summary>
    private void WriteContactList(DataTable DtContact)
    {
        HtmlTableRow rowContent;
        HtmlTableCell cellContent;

        // The security check comes before anything else, so when it fails the table gets neither
        // captions nor data rows.
        if (!DoCheckPageSecurity(tblCustomerContactInfo, 42, 33))
          return;

        // A null table, or one whose Select() array RCCoreLib.ValidArray rejects, returns before
        // the caption row, so an empty result leaves no lone caption row behind.
        if (!RCCoreLib.Assigned(DtContact)) return;
        if (!RCCoreLib.ValidArray(DtContact.Select())) return;

        rowContent = new HtmlTableRow();

        cellContent = new HtmlTableCell();
        SetCaptionStyle(cellContent);
        // Caption cells use DoCreateInfoComponent without the NDS argument that data cells pass.
        cellContent.Controls.Add(DoCreateInfoComponent(capIsim, InfoType.itCaption)); 
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetCaptionStyle(cellContent);
        cellContent.Controls.Add(DoCreateInfoComponent(capUnvan, InfoType.itCaption));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetCaptionStyle(cellContent);
        cellContent.Controls.Add(DoCreateInfoComponent(capGorev, InfoType.itCaption));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetCaptionStyle(cellContent);
        cellContent.Controls.Add(DoCreateInfoComponent(capEMail, InfoType.itCaption));
        rowContent.Cells.Add(cellContent);
        
        cellContent = new HtmlTableCell();
        SetCaptionStyle(cellContent);
        cellContent.Controls.Add(DoCreateInfoComponent(capTel, InfoType.itCaption));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetCaptionStyle(cellContent);
        cellContent.Controls.Add(DoCreateInfoComponent(capDahiliTel, InfoType.itCaption));
        rowContent.Cells.Add(cellContent);

        cellContent = new HtmlTableCell();
        SetCaptionStyle(cellContent);
        cellContent.Controls.Add(DoCreateInfoComponent(capCepTel, InfoType.itCaption));
        rowContent.Cells.Add(cellContent);

        tblCustomerContactInfo.Rows.Add(rowContent);

        // Contacts are written in the order of DtContact.Rows; for example, a table with three
        // rows gives four table rows, one caption row plus three data rows.
        foreach (DataRow DrContact in DtContact.Rows)
        {
            WriteContact(DrContact);
        }
    }


    /// <summary>
    /// Entry point for rendering: the base drawing runs first, then contacts are written only when
    /// DataSource is assigned.
    /// </summary>
    public override void DrawData()
    {
        base.DrawData();

        if (RCCoreLib.Assigned(DataSource))
        {
            // DataTableCollection's string indexer returns null when no table is named "IRTIBAT",
            // and the Assigned check in WriteContactList then stops without writing anything.
            DataTable DtIrtibat = DataSource.Tables["IRTIBAT"];
            WriteContactList(DtIrtibat);
        }
    }
}
