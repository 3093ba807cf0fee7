/*
 * Lets a logged-in customer filter order lines by order-number range, date range, order kind and
 * item attributes, shows the matching rows in a ListView, and can export them as Excel, Word or
 * PDF. When the form is created, the three item combo boxes are filled from group tables whose
 * names start with an asterisk. Changing cmbUrunCesidi or cmbGramaj rebuilds the lists that depend
 * on it. btnReport_Click collects the filters through prepareReportParams and binds the DataTable
 * returned by a business-layer call. Each bound row is then adjusted in lvItemDet_ItemDataBound,
 * and every export reuses the ListView's rendered HTML.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core;
using Dorlevel.UIService.Core.B2B.Reports;
using Dorlevel.POPS.Core.B2B.Reports;
using Dorlevel.Database.SQLQuery;
using Dorlevel.WEB.UI.Common;
using Dorlevel.Data;
using static Dorlevel.Catalog.Catalogs;
using Lorlato.BLL.Core.B2B;
using Lorlato.Web.UI.B2B;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.IO;
using System.Text;
using System.Data.OleDb;
using System.Web.Caching;
using Infragistics.WebUI.WebDataInput;
using Infragistics.WebUI.UltraWebToolbar;

[BWFProgramAttribute(-1)]
[BWFModuleAttribute(44)]
public partial class ItemReportResults : RCUIBusinessUserControl<B2BOrderUI, B2BOrderPOPS>, IDataProcess
{
    protected HtmlGenericControl SipInfo;
    protected System.Web.UI.WebControls.CheckBox cbAll;
    protected RCLabel lblUrun;
    protected RCLabel lblGramaj;
    protected RCLabel lblAmbalaj;
    protected RCLabel lblEn;
    protected RCLabel lblBoy;
    protected RCLabel lblGenislik;
    protected RCComboBox cmbUrunCesidi;
    protected RCComboBox cmbGramaj;
    protected RCComboBox cmbAmbalaj;
    protected RCNumericEdit txtEn;
    protected RCNumericEdit txtBoy;
    protected RCNumericEdit txtGenislik;
    /// <summary>
    /// Row holding the item criteria; it is hidden on the client by the cbAll onclick script and on
    /// the server in OnPreRender whenever cbAll is checked.
    /// </summary>
    protected HtmlTableRow trItemCritea;
    protected System.Web.UI.WebControls.Panel pnlItemCriteria;
    protected RCLabel lblDate;
    protected RCDateChooser rcdateLB;
    protected RCDateChooser rcdateUB;
    protected RCLabel rclblOrderNo;
    protected RCTextEdit rctxtOrderNoLB;
    protected RCTextEdit rctxtOrderNoUB;
    protected RCLabel rclblOrderKind;
    protected RCComboBox rccomboOrderKind;
    protected System.Web.UI.WebControls.Panel pnlOrderCriteria;
    protected System.Web.UI.WebControls.Button btnReport;
    protected System.Web.UI.WebControls.Panel pnlFilters;
    protected RCToolbar tlbExportBar;
    protected System.Web.UI.WebControls.ListView lvItemDet;
    protected System.Web.UI.WebControls.Panel pnlItemRep;
    protected System.Web.UI.UpdatePanel upItemReport;

    /// <summary>
    /// Gets the profile.
    /// </summary>
    /// <value>The profile.</value>
    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    /// <summary>
    /// Gets the application instance.
    /// </summary>
    /// <value>The application instance.</value>
    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// The NDS decimal
    /// </summary>
    protected int NDSDecimal
    {
        get { return NDS[NDSType.Amount]; }
    }

    protected override void DoFormLoad(object sender, EventArgs e)
    {
        base.DoFormLoad(sender,e);
        // Both order-number boxes get the same lookup filter, so each end of the range can only
        // offer orders that belong to the logged-on customer's codes.
        rctxtOrderNoLB.OnLookUpFilter += new LookUpFilterEventType(rctxtOrderNoLB_OnLookUpFilter);
        rctxtOrderNoUB.OnLookUpFilter += new LookUpFilterEventType(rctxtOrderNoUB_OnLookUpFilter);
        // Hides or shows the item-criteria row in the browser without a postback; OnPreRender
        // applies the same rule on the server so the row keeps its state after a postback.
        cbAll.Attributes.Add("onclick", "javascript:$get('" + trItemCritea.ClientID + "').style.display = $get('" + cbAll.ClientID + "').checked ? 'none' : '';");
    }

    protected void btnReport_Click(object sender, EventArgs e)
    {
        DoBindItemResults();
    }

    /// <summary>
    /// Removes one leading asterisk only, matching the '*' prefix that the combo queries require
    /// with LIKE '*%'; '*ABC' becomes 'ABC', 'ABC' stays as it is, and '**A' becomes '*A'. str must
    /// not be null, because StartsWith is called on it.
    /// </summary>
    protected void extractAsteriksStr(ref string str)

    {
        if (str.StartsWith("*"))
            str = str.Substring(1);

    }

    protected override void Render(HtmlTextWriter writer)
    {
        // Applied just before rendering on every request: each dimension box accepts 0 to 9999 and
        // at most four characters.
        txtEn.MinValue = 0;
        txtEn.MaxValue = 9999;
        txtEn.MaxLength = 4;
        txtBoy.MinValue = 0;
        txtBoy.MaxValue = 9999;
        txtBoy.MaxLength = 4;
        txtGenislik.MinValue = 0;
        txtGenislik.MaxValue = 9999;
        txtGenislik.MaxLength = 4;
        base.Render(writer);
    }
    protected void tlbExportBar_ButtonClicked(object sender, ButtonEvent be)
    {
        // Button keys other than these three do nothing, so no export happens.
        switch (be.Button.Key)
        {
            case "btnXLS":
                PerformDataExport(ExportType.XLS);
                break;
            case "btnWord":
                PerformDataExport(ExportType.WORD);
                break;
            case "btnPDF":
                PerformDataExport(ExportType.PDF);
                break;
        }
    }

    protected void lvItemDet_ItemDataBound(object sender, ListViewItemEventArgs e)
    {
        if (e.Item.ItemType == ListViewItemType.DataItem)
        {
            RCDBLabel statusLbl = (RCDBLabel)e.Item.FindControl("lblUrunCesidi");
            string prName = statusLbl.Text;
            // Strips the '*' group prefix from the three item-attribute labels so the grid shows
            // the same text as the combo boxes.
            extractAsteriksStr(ref prName);
            statusLbl.Text = prName;

            statusLbl = (RCDBLabel)e.Item.FindControl("lblGramaj");
            prName = statusLbl.Text;
            extractAsteriksStr(ref prName);
            statusLbl.Text = prName;

            statusLbl = (RCDBLabel)e.Item.FindControl("lblAmbalaj");
            prName = statusLbl.Text;
            extractAsteriksStr(ref prName);
            statusLbl.Text = prName;

            statusLbl = (RCDBLabel)e.Item.FindControl("lblSipTarih");
            // The label holds the raw bound value; it is parsed back with the current culture and
            // reduced to a date-only short format, dropping any time part.
            statusLbl.Text = Convert.ToDateTime(statusLbl.Text).ToShortDateString();

            statusLbl = (RCDBLabel)e.Item.FindControl("lblDovTip");
            // An empty label counts as type 0 and leaves the label blank; a nonzero code is
            // replaced by the ISIM found for it in the FX table.
            byte typeOfFx = RCCoreLib.Assigned(statusLbl.Text) ? Convert.ToByte(statusLbl.Text) : (byte)0;
            statusLbl.Text = "";
            if (typeOfFx > 0)
                statusLbl.Text = GetFxName(typeOfFx);

            RCDBNumberLabel  numberLbl= (RCDBNumberLabel)e.Item.FindControl("lblSipMik");
            double sipMik = RCCoreLib.Assigned(numberLbl.GetValue()) ? Convert.ToDouble(numberLbl.GetValue()) : 0;
            numberLbl = (RCDBNumberLabel)e.Item.FindControl("lblSevkMik");
            double sevkMik = RCCoreLib.Assigned(numberLbl.GetValue()) ? Convert.ToDouble(numberLbl.GetValue()) : 0;
            numberLbl = (RCDBNumberLabel)e.Item.FindControl("lblUretMik");
            double uretMik = RCCoreLib.Assigned(numberLbl.GetValue()) ? Convert.ToDouble(numberLbl.GetValue()) : 0;
            numberLbl = (RCDBNumberLabel)e.Item.FindControl("lblKalanStokMik");
            // Remaining quantity is produced minus shipped, with missing values read as 0; for
            // example, 120 produced and 45 shipped shows 75, and 0 produced with 10 shipped shows
            // -10.
            numberLbl.NumberText = ((uretMik - sevkMik)).ToString();
            
            double orgQuant = Convert.ToDouble(((System.Data.DataRowView)((ListViewDataItem)e.Item).DataItem).Row["SIPATRA_BF"]);

            HyperLink hlSipNo = (HyperLink)e.Item.FindControl("hlSipNo");
            // The order number shown in the link also becomes the DocId query parameter of the
            // link's target page.
            hlSipNo.NavigateUrl = "LorlatoB2BOrderMonitoring.aspx?DocId=" + hlSipNo.Text;
        }   
    }

    protected override void DoActivationDataBind()
    {
        base.DoActivationDataBind();
    }

    /// <summary>
    /// Static, so a single lock is shared by every request that reads or fills the FX_DT cache
    /// entry.
    /// </summary>
    private static readonly object cacheLockObj = new object();

    /// <summary>
    /// Called only from btnReport_Click. The twelve filter values go to GetItemReportResults in
    /// this order, so the order must match that method's parameters. Because the result is cast
    /// with as, a result that is not a DataTable binds a null source.
    /// </summary>
    private void DoBindItemResults()
    {
        string orderNoLB, orderNoUB, commonCustCode, urunCesKod, gramajKod, ambalajKod;
        DateTime dateLB, dateUB;
        char htur;
        double en, boy, genislik;
        prepareReportParams(out orderNoLB, out orderNoUB, out commonCustCode, out dateLB, out dateUB, out htur,
                out urunCesKod, out gramajKod, out ambalajKod, out en, out boy, out genislik);
        DataTable orders = null;

        orders = InvokeBll("Lorlato.BLL.Core.B2B.LorlatoB2BOrderBLL, Lorlato.Core.B2B.BLL",
            "GetItemReportResults", orderNoLB, orderNoUB, commonCustCode,  dateLB, dateUB,
        htur, urunCesKod, gramajKod, ambalajKod, en, boy, genislik) as DataTable;

        lvItemDet.DataSource = orders;
        lvItemDet.DataBind();

        // The results panel becomes visible only after the first report is bound.
        pnlItemRep.Visible = true;
    }
    /// <summary>
    /// Empty values are encoded with sentinels: an empty string for no code, '\0' for no order
    /// kind, and -1 for no dimension.
    /// </summary>
    private void prepareReportParams(out string orderNoLB, out string orderNoUB, out string commonCustCode, out DateTime dateLB, out DateTime dateUB, out char htur,
                out string urunCesKod, out string gramajKod, out string ambalajKod, out double en, out double boy, out double genislik)
    {
        orderNoLB = rctxtOrderNoLB.Text;
        orderNoUB = rctxtOrderNoUB.Text;
        commonCustCode = LorlatoB2BWebHelper.GetCommonCustomerCode(LogonDetail);
        dateLB = Convert.ToDateTime(rcdateLB.Value);
        dateUB = Convert.ToDateTime(rcdateUB.Value);
        // Only the first character of the selected order kind is sent; a selected value 'AB' would
        // be passed as 'A'.
        if (RCCoreLib.Assigned((rccomboOrderKind.SelectedValue)))
            htur = (rccomboOrderKind.SelectedValue).ToCharArray()[0];
        else
            htur = '\0';
        // When cbAll is checked, every item filter is reset to its sentinel no matter what the
        // hidden controls still hold.
        if (cbAll.Checked)
        {
            urunCesKod = "";
            gramajKod = "";
            ambalajKod = "";
            en = -1;
            boy = -1;
            genislik = -1;
        }
        else
        {
            urunCesKod = cmbUrunCesidi.SelectedValue;
            gramajKod = cmbGramaj.SelectedValue;
            ambalajKod = cmbAmbalaj.SelectedValue;
            // NaN becomes -1, the same "no filter" value that cbAll produces; a value such as 250
            // passes through unchanged.
            en = Double.IsNaN(Convert.ToDouble(txtEn.Value)) ? -1 : Convert.ToDouble(txtEn.Value);
            boy = Double.IsNaN(Convert.ToDouble(txtBoy.Value)) ? -1 : Convert.ToDouble(txtBoy.Value);
            genislik = Double.IsNaN(Convert.ToDouble(txtGenislik.Value)) ? -1 : Convert.ToDouble(txtGenislik.Value);
        }
    }

    /// <summary>
    /// Without a common customer code, the lookup gets a condition that is always false, so it
    /// lists nothing. Otherwise a row must have TIPI 3 and a CARI_KODU equal to one of four forms:
    /// the code, the code plus 'P', and both of those with the first character replaced by '7'. For
    /// example, code 'C123' matches 'C123', 'C123P', '7123' and '7123P'.
    /// </summary>
    private void rctxtOrderNoLB_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        string commonCustCode = LorlatoB2BWebHelper.GetCommonCustomerCode(LogonDetail);
        if (RCCoreLib.NotAssigned(commonCustCode))
        {
            args.Filter = new SQLFalseCondition();
        }
        else
        {
            SQLAndGroup andGroup = new SQLAndGroup();
            andGroup.Filters.Add(new SQLCondition("TIPI", SQLOperator.Equal, 3));
            SQLOrGroup orGroup = new SQLOrGroup();
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, commonCustCode));
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, commonCustCode + "P"));
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, "7" + commonCustCode.Substring(1)));
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, "7" + commonCustCode.Substring(1) + "P"));
            andGroup.Filters.Add(orGroup);
            args.Filter = andGroup;
        }
    }
    /// <summary>
    /// Builds the same condition as the lower-bound handler, so both ends of the order range are
    /// limited to the same set of orders.
    /// </summary>
    private void rctxtOrderNoUB_OnLookUpFilter(LookUpFilterEventArgs args)
    {
        string commonCustCode = LorlatoB2BWebHelper.GetCommonCustomerCode(LogonDetail);
        if (RCCoreLib.NotAssigned(commonCustCode))
        {
            args.Filter = new SQLFalseCondition();
        }
        else
        {
            SQLAndGroup andGroup = new SQLAndGroup();
            andGroup.Filters.Add(new SQLCondition("TIPI", SQLOperator.Equal, 3));
            SQLOrGroup orGroup = new SQLOrGroup();
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, commonCustCode));
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, commonCustCode + "P"));
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, "7" + commonCustCode.Substring(1)));
            orGroup.Filters.Add(new SQLCondition("CARI_KODU", SQLOperator.Equal, "7" + commonCustCode.Substring(1) + "P"));
            andGroup.Filters.Add(orGroup);
            args.Filter = andGroup;
        }
    }

    /// <summary>
    /// The page's server-form render check is switched off around the export, because
    /// GetRenderedContent renders lvItemDet on its own, outside the normal page render.
    /// </summary>
    private void PerformDataExport(ExportType exportType)
    {
        (this.Page as LorlatoB2BBasePage).VerifyRenderingInServerFormEnabled = false;
         Response.Clear();
         // Charset and encoding are set before any output is written, so the HTML-based exports
         // are written and labeled with the windows-1254 code page.
         Response.Charset = "windows-1254";
         Response.ContentEncoding = Encoding.GetEncoding("windows-1254");
         switch (exportType)
         {

             case ExportType.XLS:
                 Response.AddHeader("content-disposition", "attachment;filename=LorlatoStokRaporu.xls");
                 Response.ContentType = "application/vnd.ms-excel";
                 Response.Buffer = true;
                 // mso-number-format:\@ makes Excel read cells that carry the ExcelText class as
                 // text, which keeps values such as codes with leading zeros from being turned
                 // into numbers.
                 String style = @"<style> .ExcelText { mso-number-format:\@; } </style> ";
                 Response.Output.Write(style);
                 Response.Output.Write(GetRenderedContent().ToString());
                 Response.Flush();
                 break;
             case ExportType.WORD:
                 Response.AddHeader("content-disposition", "attachment;filename=LorlatoStokRaporu.doc");
                 Response.ContentType = "application/vnd.ms-word ";
                 Response.Buffer = true;
                 // The Word export has no extra style block; it writes the ListView HTML as-is,
                 // under a Word content type.
                 Response.Output.Write(GetRenderedContent().ToString());
                 Response.Flush();
                 break;
             case ExportType.PDF:
                 Response.ContentType = "application/pdf";
                 Response.AddHeader("content-disposition", "attachment;filename=LorlatoStokRaporu.pdf");
                 Response.Cache.SetCacheability(HttpCacheability.NoCache);
                 // CreatePDFDocument writes the whole PDF to the response stream and closes it.
                 CreatePDFDocument();
                 break;
         }
         // Ends the response here, so no page markup follows the exported content.
         Response.End();
         (this.Page as LorlatoB2BBasePage).VerifyRenderingInServerFormEnabled = true;
    }

    enum ExportType : int { XLS, WORD, PDF }

    /// <summary>
    /// Renders only lvItemDet into an in-memory writer; each call renders it again, so the text
    /// reflects the list's current rows.
    /// </summary>
    public StringWriter GetRenderedContent()
    {
        StringWriter sw = new StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(sw);
        lvItemDet.RenderControl(hw);
        return sw;
    }

    /// <summary>
    /// Landscape A4 like the B2B grid exports; the list view's rendered HTML is laid out by
    /// iTextSharp's simple HTML parser and written to the response.
    /// </summary>
    private Document CreatePDFDocument()
    {
        // Landscape A4 with 10-point margins on the left, right and top, and no bottom margin.
        Document document = new Document(PageSize.A4.Rotate(), 10f, 10f, 10f, 0f);
        // The writer is attached to the response output stream, so the parsed pages are written
        // straight into the download.
        PdfWriter.GetInstance(document, Response.OutputStream);
        document.Open();
        new iTextSharp.text.html.simpleparser.HtmlWorker(document).Parse(new StringReader(GetRenderedContent().ToString()));
        document.Close();
        return document;
    }

    /// <summary>
    /// Rebuilds cmbUrunCesidi with an empty-valued prompt first, then every STGRUP group whose name
    /// starts with '*'. GRUP_KOD is the value and the name minus its first character is the text,
    /// so '*X' is shown as 'X'.
    /// </summary>
    private void urunCesidiDoldur()
    {
        string query = "Select GRUP_KOD,GRUP_ISIM from STGRUP WHERE GRUP_ISIM LIKE '*%' ORDER BY GRUP_ISIM";

         DataTable result = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", query) as DataTable;
         

         cmbUrunCesidi.Items.Clear();
         cmbUrunCesidi.Items.Add(new System.Web.UI.WebControls.ListItem() { Value = "", Text = "Lütfen seçiniz..." });
         
         foreach (DataRow row in result.Rows)
         {
             cmbUrunCesidi.Items.Add(new System.Web.UI.WebControls.ListItem()
             {
                 Value = Convert.ToString(row[0]),
                 Text = Convert.ToString(row[1]).Substring(1)
             });
         }
    }

    private void gramajDoldur()
    {
        // With nothing selected in cmbUrunCesidi, every STOKKOD1 group is listed. With a
        // selection, only groups whose code appears as KOD_1 in STSABIT rows of that GRUP_KODU are
        // listed. Single quotes in the selected value are doubled for the SQL literal, so O'X is
        // written as O''X.
        string query = "Select GRUP_KOD,GRUP_ISIM from STOKKOD1 WHERE GRUP_ISIM LIKE '*%' ORDER BY GRUP_ISIM";
        if (RCCoreLib.Assigned(cmbUrunCesidi.SelectedValue))
        {
            query = "Select GRUP_KOD,GRUP_ISIM from STOKKOD1 WHERE GRUP_ISIM LIKE '*%'AND GRUP_KOD IN " +
            "(SELECT DISTINCT KOD_1 FROM STSABIT WHERE GRUP_KODU = '" + cmbUrunCesidi.SelectedValue.Replace("'", "''") + "' )" + 
            "ORDER BY GRUP_ISIM";
        }
     
            DataTable result = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", query) as DataTable;

            cmbGramaj.Items.Clear();
            // The prompt's empty value is what RCCoreLib.Assigned treats as "no selection" in the
            // dependent queries and what the report receives as "no filter".
            cmbGramaj.Items.Add(new System.Web.UI.WebControls.ListItem() { Value = "", Text = "Lütfen seçiniz..." });

            foreach (DataRow row in result.Rows)
            {
                cmbGramaj.Items.Add(new System.Web.UI.WebControls.ListItem()
                {
                    Value = Convert.ToString(row[0]),
                    Text = Convert.ToString(row[1]).Substring(1)
                });
            }
    }

    private void ambalajDoldur()
    {
        // Three levels of narrowing: with no cmbUrunCesidi selection, all STOKKOD2 groups are
        // listed; a cmbUrunCesidi selection restricts them to KOD_2 values in STSABIT for that
        // group.
        string query = "Select GRUP_KOD,GRUP_ISIM from STOKKOD2 WHERE GRUP_ISIM LIKE '*%' ORDER BY GRUP_ISIM";
        if (RCCoreLib.Assigned(cmbUrunCesidi.SelectedValue))
        {
            query = "Select GRUP_KOD,GRUP_ISIM from STOKKOD2 WHERE GRUP_ISIM LIKE '*%'AND GRUP_KOD IN " +
            "(SELECT DISTINCT KOD_2 FROM STSABIT WHERE GRUP_KODU = '" + cmbUrunCesidi.SelectedValue.Replace("'", "''") + "' )" +
            "ORDER BY GRUP_ISIM";
        }
        // When cmbGramaj also has a value, this query replaces the previous one and narrows by
        // both GRUP_KODU and KOD_1, reading TBLSTSABIT. The order of the two checks matters,
        // because the later assignment wins.
        if (RCCoreLib.Assigned(cmbUrunCesidi.SelectedValue) && RCCoreLib.Assigned(cmbGramaj.SelectedValue))
        {
            query = "Select GRUP_KOD,GRUP_ISIM from STOKKOD2 WHERE GRUP_ISIM LIKE '*%'AND GRUP_KOD IN " +
            "(SELECT DISTINCT KOD_2 FROM TBLSTSABIT WHERE GRUP_KODU='" + cmbUrunCesidi.SelectedValue.Replace("'", "''") + "' AND KOD_1 = '" + cmbGramaj.SelectedValue.Replace("'", "''") + "' )" +
            "ORDER BY GRUP_ISIM";
        }
        DataTable result = InvokeBll(Dorlevel.Catalog.Catalogs.BLL.Core.B2B.ORDER_BLL, "GetSQLDataTable", query) as DataTable;

        cmbAmbalaj.Items.Clear();
        cmbAmbalaj.Items.Add(new System.Web.UI.WebControls.ListItem() { Value = "", Text = "Lütfen seçiniz..." });

        foreach (DataRow row in result.Rows)
        {
            cmbAmbalaj.Items.Add(new System.Web.UI.WebControls.ListItem()
            {
                Value = Convert.ToString(row[0]),
                Text = Convert.ToString(row[1]).Substring(1)
            });
        }
    }

    /// <summary>
    /// cmbUrunCesidi is filled first because both other lists read its selected value when building
    /// their queries.
    /// </summary>
    private void prepareComboboxes()
    {
        urunCesidiDoldur();

        ambalajDoldur();
        gramajDoldur();
    }

    protected void cmbUrunCesidi_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Gramaj is rebuilt before Ambalaj, so ambalajDoldur reads cmbGramaj's selection after
        // that list has been refreshed for the new cmbUrunCesidi value.
        gramajDoldur();
        ambalajDoldur();
    }

    protected void cmbGramaj_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Only the Ambalaj list depends on cmbGramaj, so it is the only list rebuilt here.
        ambalajDoldur();
    }

    protected void cmbAmbalaj_SelectedIndexChanged(object sender, EventArgs e)
    {
        string text = ((sender as RCComboBox).SelectedValue);
        // A, R, X or T clear and disable txtEn and txtBoy, leaving only txtGenislik; B, P, Y or S
        // clear and disable txtGenislik and enable txtEn and txtBoy; any other value, including
        // the empty prompt, enables all three.
        if (text == "A" || text == "R" || text == "X" || text == "T")
        {
            (txtBoy).Text = "";
            (txtEn).Text = "";
            (txtBoy).Enabled = false;
            (txtEn).Enabled = false;
            (txtGenislik).Enabled = true;
        }
        else if (text == "B" || text == "P" || text == "Y" || text == "S")
        {
            (txtGenislik).Text = "";
            (txtBoy).Enabled = true;
            (txtEn).Enabled = true;
            (txtGenislik).Enabled = false;
        }
        else
        {
            (txtBoy).Enabled = true;
            (txtEn).Enabled = true;
            (txtGenislik).Enabled = true;
        }
    }


    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // The combo lists are filled only after the base creation step has run.
        prepareComboboxes();
    }

    protected override void OnPreRender(EventArgs e)
    {
        base.OnPreRender(e);
        // Server-side counterpart of the onclick script, so after a postback the criteria row is
        // rendered hidden or shown to match cbAll.
        string display = cbAll.Checked ? "none" : "block";
        trItemCritea.Style.Add("display", display);
    }
    #region IDataProcess Members
    public void SetData(params object[] partData)
    {
    }
    #endregion

    /// <summary>
    /// Loads the FX table on first use and stores it in HttpRuntime.Cache under FX_DT with a
    /// 24-hour sliding expiration and low priority, so it can be dropped early under memory
    /// pressure. The check and the load sit inside one lock, so concurrent requests do not each
    /// load it.
    /// </summary>
    protected DataTable FXDataTable
    {
        get
        {
            object result = null;
            lock (cacheLockObj)
            {
                result = HttpRuntime.Cache["FX_DT"];
                if (RCCoreLib.NotAssigned(result))
                {
                    result = InvokeBll(Dorlevel.Catalog.Catalogs.DM.Common.KUR_DM, "GetFXDataTable") as DataTable;
                    HttpRuntime.Cache.Add("FX_DT", result, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromHours(24), CacheItemPriority.Low, null);
                }
            }
            return result as DataTable;
        }
    }

    public string GetFxName(byte fxType)
    {
        // Builds a filter such as 'SIRA=2' for fxType 2 and returns that row's ISIM, or an empty
        // string when no row matches.
        var requestedFx = FXDataTable.Select("SIRA=" + fxType.ToString()).FirstOrDefault();
        return RCCoreLib.Assigned(requestedFx) ? requestedFx["ISIM"].ToString() : "";
    }


}
