/*
 * Renders invoice rows from the FATURABILGILERI table of the control's DataSource into
 * tblInvoiceInfo as one caption row followed by one five-cell row per DataRow.
 * DoAddManualLanguageResource registers the language resources. DoAfterLanguageBagReady resolves
 * the five column captions into ViewState-backed properties, and WriteInvoiceList reads them when
 * DrawData builds the header. If DoAfterLanguageBagReady has not run before DrawData, the header
 * cells come out with empty text. A page-security check can suppress the whole table.
 */
using System;

using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using Dorlevel.WEB.UI.Common;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.CRM.MyCustomer;
using Dorlevel.WEB.UI;

public class MyCustomer_InvoiceInfo : Dorlevel.WEB.WebForms.Core.CRM.MyCustomer.MyCustomerInfoDataSourceControl
{
    /// <summary>
    /// These widths are applied only to data cells in WriteInvoice; header cells in
    /// WriteInvoiceList get a style class but no width.
    /// </summary>
    private const string fColTarihWidth     = "100px";
    private const string fColFatuNoWidth    = "125px";
    private const string fColBrutTutarWidth = "100px";
    private const string fColKDVWidth       = "100px";
    private const string fColGenelTopWidth  = "100px";

    /// <summary>
    /// tblInvoiceInfo receives every generated row, while dgInvoiceList only has its caption and
    /// description bound through the language bag.
    /// </summary>
    protected HtmlTable tblInvoiceInfo;
    protected DGroup dgInvoiceList;

    #region Dil Bilgileri VarDegerOku

    /// <summary>
    /// lrDGCaption and lrDGDesc are bound to dgInvoiceList properties; the five resources below
    /// supply the column captions.
    /// </summary>
    private readonly LanguageResource lrDGCaption   = new LanguageResource(1, 1927); //Fatura Bilgileri
    private readonly LanguageResource lrDGDesc      = new LanguageResource(42, 1994); //Bu alanda, son 3 faturaya ait bilgiler gösterilmektedir.

    private readonly LanguageResource lrTarih       = new LanguageResource(42, 514);
    private readonly LanguageResource lrNo          = new LanguageResource(1, 2782);
    private readonly LanguageResource lrBrut        = new LanguageResource(1, 1636);
    private readonly LanguageResource lrKDV         = new LanguageResource(1, 1650);
    private readonly LanguageResource lrGenelTop    = new LanguageResource(1, 824);

    #endregion


    #region private propertyler

    /// <summary>
    /// Each caption is kept in ViewState under its own key; the getter returns string.Empty when
    /// the entry is unassigned, so an unset caption renders as a blank header cell rather than
    /// throwing.
    /// </summary>
    private string capTarih
    {
        get { return RCCoreLib.Assigned(ViewState["capTarih"])    ? ViewState["capTarih"].ToString()   : string.Empty; }
        set { ViewState["capTarih"] = value; }
    }
    private string capNo
    {
        get { return RCCoreLib.Assigned(ViewState["capNo"])       ? ViewState["capNo"].ToString()      : string.Empty; }
        set { ViewState["capNo"] = value; }
    }
    private string capBrut
    {
        get { return RCCoreLib.Assigned(ViewState["capBrut"])     ? ViewState["capBrut"].ToString()    : string.Empty; }
        set { ViewState["capBrut"] = value; }
    }
    private string capKDV
    {
        get { return RCCoreLib.Assigned(ViewState["capKDV"])      ? ViewState["capKDV"].ToString()     : string.Empty; }
        set { ViewState["capKDV"] = value; }
    }
    private string capGenelTop
    {
        get { return RCCoreLib.Assigned(ViewState["capGenelTop"]) ? ViewState["capGenelTop"].ToString(): string.Empty; }
        set { ViewState["capGenelTop"] = value; }
    }

    #endregion

    #region Event Voids

    /// <summary>
    /// After the base registrations, the two group texts are bound by property name to
    /// dgInvoiceList, and the five column resources go into group "lGrp" under short codes.
    /// </summary>
    protected override void DoAddManualLanguageResource(object sender, EventArgs e)
    {
        base.DoAddManualLanguageResource(sender, e);

        RcLangBagExtender.AddObjectPropRes(dgInvoiceList, lrDGCaption, "GroupCaption");
        RcLangBagExtender.AddObjectPropRes(dgInvoiceList, lrDGDesc, "Description");

        LangGrp langgrp = RcLangBagExtender.AddGroup("lGrp");

        langgrp.AddCodeRes("Tar", lrTarih);
        langgrp.AddCodeRes("No", lrNo);
        langgrp.AddCodeRes("Brut", lrBrut);
        langgrp.AddCodeRes("KDV", lrKDV);
        langgrp.AddCodeRes("GenTop", lrGenelTop);
    }


    /// <summary>
    /// Stores the resolved captions in the ViewState-backed properties that WriteInvoiceList reads
    /// when it writes the header.
    /// </summary>
    protected override void DoAfterLanguageBagReady(object sender, EventArgs e)
    {
        base.DoAfterLanguageBagReady(sender, e);

        capTarih        = LanguageBagExtender.GetCaption(lrTarih);
        capNo           = LanguageBagExtender.GetCaption(lrNo);
        capBrut         = LanguageBagExtender.GetCaption(lrBrut);
        capKDV          = LanguageBagExtender.GetCaption(lrKDV);
        capGenelTop     = LanguageBagExtender.GetCaption(lrGenelTop);
    }


    #endregion

    private void SetColumnWidth(HtmlTableCell HTC, string PixelWidth)
    {
        HTC.Width = PixelWidth;
    }

    private void SetCaptionStyle(HtmlTableCell HTC)
    {
        HTC.Attributes.Add("class", "SETitle");
    }
    
    /// <summary>
    /// Emits the five values in the same order as the header columns: TARIH read as a date, then
    /// FATIRS_NO, BRUTTUTAR, KDV and GENELTOPLAM read as strings, so reordering one side requires
    /// reordering the other.
    /// </summary>
    private void WriteInvoice(DataRow DrInvoice)
    {
        HtmlTableRow HTR = new HtmlTableRow();

        HtmlTableCell HTC = new HtmlTableCell();
        SetColumnWidth(HTC, fColTarihWidth);
        HTC.Controls.Add(DoCreateInfoComponent(new FRDataRow(DrInvoice).FieldByName("TARIH").AsDate, InfoType.itData));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetColumnWidth(HTC, fColFatuNoWidth);
        HTC.Controls.Add(DoCreateInfoComponent(new FRDataRow(DrInvoice).FieldByName("FATIRS_NO").AsString, InfoType.itData));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetColumnWidth(HTC, fColBrutTutarWidth);
        HTC.Controls.Add(DoCreateInfoComponent(new FRDataRow(DrInvoice).FieldByName("BRUTTUTAR").AsString, InfoType.itData));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetColumnWidth(HTC, fColKDVWidth);
        HTC.Controls.Add(DoCreateInfoComponent(new FRDataRow(DrInvoice).FieldByName("KDV").AsString, InfoType.itData));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetColumnWidth(HTC, fColGenelTopWidth);
        HTC.Controls.Add(DoCreateInfoComponent(new FRDataRow(DrInvoice).FieldByName("GENELTOPLAM").AsString, InfoType.itData));
        HTR.Cells.Add(HTC);

        tblInvoiceInfo.Rows.Add(HTR);
    }

    /// <summary>
    /// Returns before writing anything, header included, when the security check with (42, 35)
    /// fails, the table is unassigned, or the check on its rows fails.
    /// </summary>
    private void WriteInvoiceList(DataTable DtInvoice)
    {
        if (!DoCheckPageSecurity(tblInvoiceInfo, 42, 35))
            return;

        if (!RCCoreLib.Assigned(DtInvoice))
            return;

        if (!RCCoreLib.ValidArray(DtInvoice.Select()))
            return;

        // The header row is added to tblInvoiceInfo before the data rows, so with a three-row
        // table the control ends up with four appended rows.
        HtmlTableRow HTR = new HtmlTableRow();

        HtmlTableCell HTC = new HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponent(capTarih, InfoType.itCaption));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponent(capNo, InfoType.itCaption));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponent(capBrut, InfoType.itCaption));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponent(capKDV, InfoType.itCaption));
        HTR.Cells.Add(HTC);

        HTC = new HtmlTableCell();
        SetCaptionStyle(HTC);
        HTC.Controls.Add(DoCreateInfoComponent(capGenelTop, InfoType.itCaption));
        HTR.Cells.Add(HTC);

        tblInvoiceInfo.Rows.Add(HTR);

        // Rows are written in the DataTable's own order, with no sorting or limit applied here.
        foreach (DataRow dr in DtInvoice.Rows)
        {
            WriteInvoice(dr);
        }
    }


    /// <summary>
    /// The base drawing runs first; the invoice table is drawn only when DataSource is assigned.
    /// </summary>
    public override void DrawData()
    {
        base.DrawData();

        if (RCCoreLib.Assigned(DataSource))
        {
            // The DataSet indexer returns null for a missing table name, which WriteInvoiceList's
            // assigned check then turns into an early return.
            DataTable DtInvoice = DataSource.Tables["FATURABILGILERI"];
            WriteInvoiceList(DtInvoice);
        }
    }
}
