/*
 * Builds a weekly CRM activity view for a web user control and records two kinds of request rows
 * from report data. GetActivities prepares a report for the type chosen in drpTurKod, or falls
 * back to a built-in current-week query when that report cannot be prepared, and binds the rows to
 * DlActivities, whose ItemDataBound handler fills each item's status icon and labels. No and Ok
 * run the same sequence with different constants: run a report, copy its rows into the workbook at
 * the TempReport's save path, find the next document number for their document type, then insert
 * an NPTALEP header and one NPTALEPDETAY line that points at it. Failures are shown on RCErrorLbl
 * and appended to ~/Log/log.txt; No and Ok delete that log before they start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data;
using System.Device.Location;
using OfficeOpenXml;
using RCPOPS;
using RCWebSys;
using RCWebSys.WEB;
using Dorlevel.WEB.UI;
using Dorlevel.BE;
using Dorlevel.BPS;
using Dorlevel.BPSProvider.Manager;
using Dorlevel.WEB.PageRes.Methods;
using Dorlevel.WEB.ClientWindow;
using DorlevelWEB.Json.BAL.Managers;
using DorlevelWEB.Json.BE;
using Dorlevel.L.CRM.BE;
using Dorlevel.L.CRM.BAL.Managers;




public partial class NUserControls_NPTemelSet_CRM_CRMWeeklyActivities : UserControlBase
{

    protected ClientWindowOpener CFOpener;

    /// <summary>
    /// Supplies the four parameters the client window request expects: a fixed identifier and type,
    /// the master key taken from the current value of Inc_No, and an empty detail-key list.
    /// </summary>
    public void CollectParamCF(object sender, CollectParametersEventArg e)
    {
        e.AddParameter("CFID", "1590556072009");
        e.AddParameter("CFIDType", "1");
        e.AddParameter("CFMasterKeys", Inc_No.Value);
        e.AddParameter("CFDetailKeys", "");
    }

    /// <summary>
    /// Produces the 'AG' request with numbers starting above 800000001. The steps must keep their
    /// order: export, number lookup, header insert, then detail insert, because the detail row
    /// needs the header's key.
    /// </summary>
    public void No()
    {
        try
        {

            // Deleting the log first means that, after a successful run, the file holds only this
            // run's messages.
            if (System.IO.File.Exists(Server.MapPath("~/Log/log.txt")))
            {
                System.IO.File.Delete(Server.MapPath("~/Log/log.txt"));
           
            }
            // Progress messages are kept in memory and reach disk only on the success path; if an
            // exception is thrown, only the exception text is appended to the log.
            System.IO.StringWriter msg = new System.IO.StringWriter();
            msg.WriteLine("No Işlem Başı.");
            WarehouseDBConn dbConn = pdbManager.WarehouseDBConn;
            msg.WriteLine("No Current Firm No: " + dbConn.CompCode);
            msg.WriteLine("No Current Period No: " + dbConn.PeriodNo);
            string ACIKLAMA = "CRM - HAFTALIK AKTİVİTELER";
            string BELGETIP = "AG";
            int BELGETIP_AGNO = 800000001;
            


            // The TempReport supplies the report number used to prepare the statement, the
            // worksheet name and the output file path.
            TempReport trpNo = getTemp();

            tempRepDesDal trpnoDal = new tempRepDesDal(dbConn);
            msg.WriteLine("No Report Başı.");

            PreparedStatement psDescList = getReport(trpNo.ReportNo, "Haftalık Aktivateler");
            string sqlNo = psDescList.getQueryForExecution();


            // Stores the current selections from ds and districtDB as the report's two code lists.
            trpNo.DesKodList = GetSelectedItems(ds, dbConn);
            trpNo.DesKodList2 = GetSelectedItems(districtDB, dbConn);

            Dictionary<string, object> ParamValues = null;
            // ExecCmd runs the prepared statement and also hands back the parameter values it used
            // through ParamValues, which this method does not read.
            DataTable dtDesData = trpnoDal.ExecCmd(psDescList, out ParamValues);


            DataTable newDtDesData = new DataTable("DesData");

            newDtDesData = dtDesData;
            string FILEPATH = trpNo.SaveFilePath;

            msg.WriteLine("No.File Path " + FILEPATH);

            // The same FileInfo is used to open and to save, so the file at SaveFilePath is
            // rewritten in place.
            FileInfo fileinfo = new FileInfo(FILEPATH);
            ExcelPackage pack = null;
            // If the package cannot be opened, the error text is only added to the log buffer and
            // pack stays null, so the export is skipped but the database inserts below still run.
            try
            {
                pack = new ExcelPackage(fileinfo);
            }
            catch (Exception ex)
            {
                msg.Write(ex.Message);
            }


            if (pack != null)
            {


                // The target sheet is looked up by the report description name.
                ExcelWorksheet ws = pack.Workbook.Worksheets[trpNo.ReportDes];

                // The row index starts at 1 and no header row is written, so the first data row
                // overwrites row 1. Table column j goes to worksheet column j+1 because worksheet
                // cells are 1-based; for example, a table of 3 rows by 4 columns fills A1:D3.
                int i = 1;

                if (newDtDesData.Rows.Count > 0) msg.WriteLine("No Detay satiri doluyor.");

                foreach (DataRow r in newDtDesData.Rows)
                {

                    for (int j = 0; j < newDtDesData.Columns.Count; j++)
                    {
                        // Every value is written as text via ToString, so numbers and dates land
                        // in the sheet as strings and DBNull becomes an empty string.
                        ws.Cells[i, j + 1].Value = r[j].ToString();

                    }
                    i++;


                }

                pack.SaveAs(fileinfo);
            }


            // Reads existing AG headers with the highest number first; only the first row is used,
            // to derive the next BELGENO.
            string sqlNo1 = "Select * from NPTALEP where BELGETIP ='" + BELGETIP + "' order by BELGENO DESC ";

            DataTable Ntalep = dbConn.ExecQuery(sqlNo1);


            // With no AG rows yet, the number becomes 800000002, one past the starting constant.
            // Otherwise the top BELGENO plus one is used, so 800000015 gives 800000016. A value
            // that Convert.ToInt32 cannot parse throws and ends in the catch block.
            if (Ntalep.Rows.Count == 0)
            {
                BELGETIP_AGNO = BELGETIP_AGNO + 1;
                msg.WriteLine("No Talep tipi yok.");
            }
            else
            {
                msg.WriteLine("No.Talep tipi için en yakın numara: " + Ntalep.Rows[0]["BELGENO"].ToString() + ".");
                BELGETIP_AGNO = Convert.ToInt32(Ntalep.Rows[0]["BELGENO"]) + 1;
                msg.WriteLine("No Takip edilecek numara: " + BELGETIP_AGNO.ToString() + ".");
            }






            msg.WriteLine("No Talep Oluşturuluyor.");

            long insPkey;

            // Header row: the document type and the number derived above, database timestamps for
            // the date fields, a fixed owner and follow-up code, IHTIYACDURUMU 2, a zero total and
            // blank texts.
            string nptalepInsert = @"
               INSERT INTO [dbo].[NPTALEP]
               ([BELGETIP]
               ,[BELGENO]
               ,[BELGETAR]
               ,[KAYITSAHIBI]
               ,[KAYITTAR]
               ,[IHTIYACDURUMU]
               ,[TAKIPTAR]
               ,[TAKIPKOD]
               ,[TAKIPYET]
               ,[TOPLAMTUTAR]
               ,[REDNEDENI]
               ,[PARABIRIMI]
               ,[REFNO]
               ,[ACIKLAMA1]
               ,[ACIKLAMA2]
               ,[ACIKLAMA3]
               ,[ACIKLAMA4]
               ,[ACIKLAMA5])
               VALUES
               (
               '" + BELGETIP + "'" +
                    ",'" + BELGETIP_AGNO + "'" +
                    ",GETDATE()" +
                   ",'LANLEVEX'" +
                   ",GETDATE()" +
                   ",2" +
                   ",GETDATE()" +
                   ",'LANLEVEX'" +
                   ",''" +
                   ",0" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ")";

            // The header is committed on its own before the detail insert, so a failure in the
            // detail step leaves this header row in the table. The key returned by
            // InsertSingleQuery becomes the detail's NPTALEP_REF.
            InsertManager _mngr2 = dbConn.CreateInsertManager(null);
            insPkey = _mngr2.InsertSingleQuery(nptalepInsert, true);
            _mngr2.CommitTransaction();

            msg.WriteLine("No Talep tablosu insert: " + insPkey.ToString() + ".");



            // One detail line per run. It points at the header through insPkey and stores the
            // exported row count as TALEPMIKTARI and the fixed description as KARTKOD. Quantity
            // fields are set to 1 and price fields to 0.
            string nptalepdetayInsert = @"
               INSERT INTO [dbo].[NPTALEPDETAY]
               ([NPTALEP_REF]
               ,[TALEPMIKTARI]
               ,[KARTKOD]
               ,[SATIRTIP]
               ,[SATIRNO]
               ,[SIPNO]
               ,[MIKTAR1]
               ,[MIKTAR2]
               ,[MIKTAR3]
               ,[MIKTAR4]
               ,[MIKTAR5]
               ,[MIKTAR6]
               ,[MIKTAR7]
               ,[MIKTAR8]
               ,[MIKTAR9]
               ,[MIKTAR10]
               ,[SIPTIP]
               ,[SIPMKTBIRFIYATDVZ]
               ,[SIPMKTBIRFIYATMYZ]
               ,[SIPMKTTOPTUTAR]
               ,[SIPMKTTOPTUTARMYZ]
               ,[TEDARIKCIKOD]
               ,[TEDARIKCIISIM]
               ,[SIPSEVKODU]
               ,[SIPTERMINTAR]
               ,[ACIKLAMA1]
               ,[ACIKLAMA2]
               ,[ACIKLAMA3]
               ,[ACIKLAMA4]
               ,[ACIKLAMA5]
               ,[ACIKLAMA6]
               ,[ACIKLAMA7]
               ,[ACIKLAMA8]
               ,[ACIKLAMA9]
               ,[ACIKLAMA10])
               VALUES
               (
               " + insPkey + "" +
                    ",'" + newDtDesData.Rows.Count + "'" +
                    ",'" + ACIKLAMA + "'" +
                    ",'S'" +
                    ",1" +
                    ",''" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",getdate()" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ")";

            InsertManager _mngr3 = dbConn.CreateInsertManager(null);
            // insPkey now holds the detail row's key; afterwards only the log line below uses it.
            insPkey = _mngr3.InsertSingleQuery(nptalepdetayInsert, true);
            _mngr3.CommitTransaction();

            msg.WriteLine("No Talep Detay tablosu insert: " + insPkey.ToString() + ".");


            msg.WriteLine("No Tüm işlemler başarılı.");
            msg.WriteLine("No Gönderme Tarihi: " + DateTime.Now);



            // The whole buffered log is written in one append, after both inserts have committed.
            using (StreamWriter log = System.IO.File.AppendText(Server.MapPath("~/LOG/log.txt")))
            {
                log.Write(msg.ToString());

            }
        }

        catch (Exception ex)
        {
            // A failure in any step above shows its message on RCErrorLbl and appends the full
            // exception text to the log. Inserts that have already committed are not undone.
            RCErrorLbl.Text = ex.Message;
            RCErrorLbl.Visible = true;
            System.IO.StringWriter received = new System.IO.StringWriter();
            received.WriteLine(ex.ToString());
            System.IO.File.AppendAllText(Server.MapPath("~/Log/log.txt"), received.ToString());
        }
    }

    /// <summary>
    /// Runs the same steps as No, but with the 'GT' type, numbers starting above 900000001, and the
    /// statement prepared from ReportOk instead of ReportNo.
    /// </summary>
    public void Ok()
    {
        try
        {

            if (System.IO.File.Exists(Server.MapPath("~/Log/log.txt")))
            {
                System.IO.File.Delete(Server.MapPath("~/Log/log.txt"));
            }

            System.IO.StringWriter msg = new System.IO.StringWriter();
            msg.WriteLine("Ok İşlem Başı.");
            WarehouseDBConn dbConn = pdbManager.WarehouseDBConn;
            msg.WriteLine("Ok Current Firm No: " + dbConn.CompCode);
            msg.WriteLine("Ok Current Period No: " + dbConn.PeriodNo);
            string ACIKLAMA = "CRM - HAFTALIK AKTİVİTELER";
            string BELGETIP = "GT";
            int BELGETIP_GTNO = 900000001;

            TempReport trp = getTemp();


            tempRepDesDal trpdal = new tempRepDesDal(dbConn);

            msg.WriteLine("Ok Report Başı.");

            PreparedStatement psDescList = getReport(trp.ReportOk, "Haftalık Aktivateler");
            string sql = psDescList.getQueryForExecution();


            // These selections are read from the same two controls that No uses, so both requests
            // reflect the same on-page choices.
            trp.DesKodList = GetSelectedItems(ds, dbConn);
            trp.DesKodList2 = GetSelectedItems(districtDB, dbConn);

            Dictionary<string, object> ParamValues = null;
            DataTable dtDesData = trpdal.ExecCmd(psDescList, out ParamValues);


            DataTable newDtDesData = new DataTable("DesData");

            newDtDesData = dtDesData;

            string FILEPATH = trp.SaveFilePath;

            msg.WriteLine("Ok.File Path " + FILEPATH);

            // As in No, the workbook at SaveFilePath is opened and saved back through the same
            // FileInfo.
            FileInfo fileinfo = new FileInfo(FILEPATH);

            ExcelPackage pack = null;
            try
            {
                pack = new ExcelPackage(fileinfo);
            }
            catch (Exception ex)
            {
                msg.Write(ex.Message);
            }


            // A null package skips only the export; the GT numbering and inserts still run.
            if (pack != null)
            {


                ExcelWorksheet ws = pack.Workbook.Worksheets[trp.ReportDes];

                int i = 1;

                if (newDtDesData.Rows.Count > 0) msg.WriteLine("Ok Detay satiri doluyor.");

                foreach (DataRow r in newDtDesData.Rows)
                {

                    for (int j = 0; j < newDtDesData.Columns.Count; j++)
                    {
                        ws.Cells[i, j + 1].Value = r[j].ToString();

                    }
                    i++;


                }

                pack.SaveAs(fileinfo);
            }



            string sqlOk = "Select * from NPTALEP where BELGETIP ='" + BELGETIP + "' order by BELGENO DESC ";

            DataTable Ntalep = dbConn.ExecQuery(sqlOk);


            // With no GT rows the number becomes 900000002; otherwise it is the highest BELGENO
            // plus one, e.g. 900000040 gives 900000041.
            if (Ntalep.Rows.Count == 0)
            {
                BELGETIP_GTNO = BELGETIP_GTNO + 1;
                msg.WriteLine("Ok Talep tipi yok.");
            }
            else
            {
                msg.WriteLine("Ok.Talep tipi için en yakın numara: " + Ntalep.Rows[0]["BELGENO"].ToString() + ".");
                BELGETIP_GTNO = Convert.ToInt32(Ntalep.Rows[0]["BELGENO"]) + 1;
                msg.WriteLine("Ok Takip edilecek numara: " + BELGETIP_GTNO.ToString() + ".");
            }


            msg.WriteLine("Ok Talep Oluşturuluyor.");

            long insPkey;


            string nptalepInsert = @"
               INSERT INTO [dbo].[NPTALEP]
               ([BELGETIP]
               ,[BELGENO]
               ,[BELGETAR]
               ,[KAYITSAHIBI]
               ,[KAYITTAR]
               ,[IHTIYACDURUMU]
               ,[TAKIPTAR]
               ,[TAKIPKOD]
               ,[TAKIPYET]
               ,[TOPLAMTUTAR]
               ,[REDNEDENI]
               ,[PARABIRIMI]
               ,[REFNO]
               ,[ACIKLAMA1]
               ,[ACIKLAMA2]
               ,[ACIKLAMA3]
               ,[ACIKLAMA4]
               ,[ACIKLAMA5])
               VALUES
               (
               '" + BELGETIP + "'" +
                   ",'" + BELGETIP_GTNO + "'" +
                    ",GETDATE()" +
                   ",'LANLEVEX'" +
                   ",GETDATE()" +
                   ",2" +
                   ",GETDATE()" +
                   ",'LANLEVEX'" +
                   ",''" +
                   ",0" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ")";
            // Header and detail are again committed separately, header first, because the detail
            // needs the header key.
            InsertManager _mngr2 = dbConn.CreateInsertManager(null);
            insPkey = _mngr2.InsertSingleQuery(nptalepInsert, true);
            _mngr2.CommitTransaction();

            msg.WriteLine("Ok Talep tablosu insert: " + insPkey.ToString() + ".");



            string nptalepdetayInsert = @"
               INSERT INTO [dbo].[NPTALEPDETAY]
               ([NPTALEP_REF]
               ,[TALEPMIKTARI]
               ,[KARTKOD]
               ,[SATIRTIP]
               ,[SATIRNO]
               ,[SIPNO]
               ,[MIKTAR1]
               ,[MIKTAR2]
               ,[MIKTAR3]
               ,[MIKTAR4]
               ,[MIKTAR5]
               ,[MIKTAR6]
               ,[MIKTAR7]
               ,[MIKTAR8]
               ,[MIKTAR9]
               ,[MIKTAR10]
               ,[SIPTIP]
               ,[SIPMKTBIRFIYATDVZ]
               ,[SIPMKTBIRFIYATMYZ]
               ,[SIPMKTTOPTUTAR]
               ,[SIPMKTTOPTUTARMYZ]
               ,[TEDARIKCIKOD]
               ,[TEDARIKCIISIM]
               ,[SIPSEVKODU]
               ,[SIPTERMINTAR]
               ,[ACIKLAMA1]
               ,[ACIKLAMA2]
               ,[ACIKLAMA3]
               ,[ACIKLAMA4]
               ,[ACIKLAMA5]
               ,[ACIKLAMA6]
               ,[ACIKLAMA7]
               ,[ACIKLAMA8]
               ,[ACIKLAMA9]
               ,[ACIKLAMA10])
               VALUES
               (
               " + insPkey + "" +
                    ",'" + newDtDesData.Rows.Count + "'" +
                    ",'" + ACIKLAMA + "'" +
                    ",'S'" +
                    ",1" +
                    ",''" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                    ",1" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",0" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",getdate()" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ",''" +
                   ")";

            InsertManager _mngr3 = dbConn.CreateInsertManager(null);
            insPkey = _mngr3.InsertSingleQuery(nptalepdetayInsert, true);
            _mngr3.CommitTransaction();

            msg.WriteLine("Ok Talep Detay tablosu insert: " + insPkey.ToString() + ".");


            msg.WriteLine("Ok Tüm işlemler başarılı.");
            msg.WriteLine("Ok Gönderme Tarihi: " + DateTime.Now);



            // Reached only when every step above succeeded; otherwise the catch block writes just
            // the exception.
            using (StreamWriter log = System.IO.File.AppendText(Server.MapPath("~/LOG/log.txt")))
            {
                log.Write(msg.ToString());

            }


        }

        catch (Exception ex)
        {
            RCErrorLbl.Text = ex.Message;
            RCErrorLbl.Visible = true;
            System.IO.StringWriter received = new System.IO.StringWriter();
            received.WriteLine(ex.ToString());
            System.IO.File.AppendAllText(Server.MapPath("~/Log/log.txt"), received.ToString());
        }
    }

    /// <summary>
    /// Fills DlActivities for the type selected in drpTurKod and sets DGMain's caption; nothing is
    /// bound when the query returns no rows.
    /// </summary>
    public void GetActivities()
    {

        try
        {
            // The selected item's text, not its value, names the report to prepare. An empty
            // drpTurKod has no selected item, which ends in the catch block.
            ListItem item1 = drpTurKod.SelectedItem;
            string tipi = item1.Text;

            WarehouseDBConn dbConn = pdbManager.WarehouseDBConn;

            // Fallback query for the current week. DATEPART(weekday) gives 1 to 7 under the
            // server's DATEFIRST setting; the range starts at today minus (weekday-1) days and
            // ends at today plus (7-weekday) days. For weekday 3 that is today-2 through today+4,
            // a seven-day span.
            string sqlNo = @"SELECT AKT_REF,BELGENO,BELGETAR,BELGESAAT,SATAKTGRUPKOD,SATAKTKOD,CARI_KOD,CF_INCKEYNO,CF_PKEYS,
                                    SATAKTISIM,AKTDURUM,AKTTARIH,AKTZAMAN,ACIKLAMA,DLKOD,SAKALMADDEGRUPKOD,SAKALMADDEKOD,
                                    KAPSAMDRM,KAPSAM,YKALITE,POTANSIYEL,TAKIPTARIHI,KOD_1,KOD_2,KOD_3,KOD_4,KOD_5,KOD_6,KOD_7,KOD_8,KOD_9,KOD_10,
                                    KOD_11,KOD_12,KOD_13,KOD_14,KOD_15,KOD_16,KOD_17,KOD_18,KOD_19,KOD_20,KOD_21,
                                    KOD_22,KOD_23,KOD_24,KOD_25,KOD_26,KOD_27,KOD_28,KOD_29,KOD_30,KOD_31,KOD_32,
                                    KOD_33,KOD_34,KOD_35,KOD_36,KOD_37,KOD_38,KOD_39,KOD_40,KOD_41,KOD_42,KOD_43,
                                    KOD_44,KOD_45,KOD_46,KOD_47,KOD_48,KOD_49,KOD_50   
                            FROM [dbo].[F_CRMAKTLISTESI]
                            WHERE AKTTARIH>=DATEADD(DAY, 1-CASE WHEN CONVERT(NVARCHAR,DATEPART(weekday,getdate()), 8)>=8 THEN 1 ELSE CONVERT(NVARCHAR,DATEPART(weekday,getdate()), 8) END, CONVERT (date, GETDATE()))
                                and AKTTARIH<=DATEADD(DAY, 7-CASE WHEN CONVERT(NVARCHAR,DATEPART(weekday,getdate()), 8)>=8 THEN 1 ELSE CONVERT(NVARCHAR,DATEPART(weekday,getdate()), 8) END, CONVERT (date, GETDATE()))";


            string desc = "CRM_AKTIVITE_YONETIMI_(HAFTALIK_CALISMA_PROGRAMI)";

            // If the named report cannot be prepared, the exception is swallowed and the fallback
            // query above runs instead.
            try
            {
                PreparedStatement psNoList = getReport(desc, tipi);
                sqlNo = psNoList.getQueryForExecution();


            }
            catch { }



            DataTable dt = dbConn.ExecQuery(sqlNo);



            // On an empty result the list is hidden and RCErrorLbl is shown with whatever text it
            // already holds. The method returns before binding or updating the caption.
            if (dt.Rows.Count > 0)
            {

                DlActivities.Visible = true;
                RCErrorLbl.Visible = false;
                DlActivities.DataSource = dt;
            }
            else
            {
                DlActivities.Visible = false;
                RCErrorLbl.Visible = true;
                return;
            }



            // DataBind raises DlActivities_ItemDataBound once per row, so a failure there is
            // caught and logged by that handler rather than here.
            DlActivities.DataBind();


            // The caption joins the texts of the first three entries of items with the number of
            // bound rows; fewer than three entries throws and is handled below.
            DGMain.GroupCaption = items[0].Text + " " + items[1].Text + " " + items[2].Text + " Seçili Kayıt Sayısı: " + DlActivities.Items.Count;
        }

        catch (Exception ex)
        {
            RCErrorLbl.Text = ex.Message;
            RCErrorLbl.Visible = true;
            System.IO.StringWriter received = new System.IO.StringWriter();
            received.WriteLine(ex.ToString());
            System.IO.File.AppendAllText(Server.MapPath("~/Log/log.txt"), received.ToString());
        }
    }

    /// <summary>
    /// Runs for each DataList item during DataBind and fills one activity's controls from its
    /// DataRowView.
    /// </summary>
    protected void DlActivities_ItemDataBound(object sender, DataListItemEventArgs e)
    {
        try
        {
            // Header, footer, separator and other non-data items carry no row, so they are
            // skipped.
            if (e.Item.ItemType != ListItemType.Item && e.Item.ItemType != ListItemType.AlternatingItem)
                return;

            Image imgStatus = (Image)e.Item.FindControl("imgStatus");

            // AKTDURUM 2, 4 and 1 map to the normal, updated and deleted icons; any other value
            // leaves the image as it is in the item template.
            switch (((DataRowView)e.Item.DataItem)["AKTDURUM"].ToString())
            {
                case "2":
                    imgStatus.ImageUrl = "~/Images/NormalRecord.png";
                    break;
                case "4":
                    imgStatus.ImageUrl = "~/Images/UpdatedRecord.png";
                    break;
                case "1":
                    imgStatus.ImageUrl = "~/Images/DeletedRecord.png";
                    break;
            }

            string SATAKTKOD = ((DataRowView)e.Item.DataItem)["SATAKTKOD"].ToString();


            Label lblActDate = (Label)e.Item.FindControl("lblActDate");
            Label lblActName = (Label)e.Item.FindControl("lblActName");
            Label lblUserName = (Label)e.Item.FindControl("lblUserName");
            Label lblActDesc = (Label)e.Item.FindControl("lblActDesc");


            // AKTTARIH is cast directly to DateTime, so a null date throws and this item's
            // remaining labels stay unset. The text fields are HTML-encoded before they are shown.
            lblActDate.Text = ((DateTime)((DataRowView)e.Item.DataItem)["AKTTARIH"]).ToShortDateString();
            lblActName.Text = Server.HtmlEncode(((DataRowView)e.Item.DataItem)["SATAKTISIM"].ToString());
            lblUserName.Text = Server.HtmlEncode(((DataRowView)e.Item.DataItem)["CARI_ISIM"].ToString());
            lblActDesc.Text = Server.HtmlEncode(((DataRowView)e.Item.DataItem)["ACIKLAMA"].ToString());
        }

        catch (Exception ex)
        {
            // Errors are handled per item, so one bad row shows and logs its message while binding
            // continues with the next item.
            RCErrorLbl.Text = ex.Message;
            RCErrorLbl.Visible = true;
            System.IO.StringWriter received = new System.IO.StringWriter();
            received.WriteLine(ex.ToString());
            System.IO.File.AppendAllText(Server.MapPath("~/Log/log.txt"), received.ToString());
        }

    }


    /// <summary>
    /// Left empty, so calls to Localize change nothing in this control.
    /// </summary>
    public override void Localize()
    {

    }

    /// <summary>
    /// Left empty, so the row passed in is ignored.
    /// </summary>
    public override void LoadData(DataRow dr)
    {

    }
}
