/*
 * Builds a customer transaction list: a nested data class queries CAHAR transactions joined to
 * CARIANA customers under the filters of an IFDOfCustomerTransactionList input. It can replace
 * invoice rows with one row per STHAR line, inserts an opening-balance row per customer, then
 * walks the rows in order to turn per-row amounts into running balances and group closing
 * balances, optionally mailing each customer a statement. The report class reads the same input in
 * DoBeforeReportSetup and declares fields, column captions, group headers and footers, sub-reports
 * and custom VB code, whose column positions must stay in step with each other. DoGetDataTable
 * opens a client database session and hands the input to the data class, which fills and returns
 * one DataTable whose added columns are the ones the field list names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.EMail;
using Dorlevel.Forerunner;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;

using RCReporting.Common;

using RCFRBridge;
using static Dorlevel.Core.RCCoreLib;

namespace Dorlevel.RCReporting.Core.Customer
{
  /// <summary>
  /// Müşteri Rapor Dokumu Raporu Modülü
  /// </summary>
  public class CustomerTransactionListReport : RCStandardReport
  {
    /// <summary>
    /// Data side of the report. GetDataSet builds and runs every query and returns the finished
    /// table; GetInvoiceDetailRow and CloneDataRow are helpers it calls only while expanding
    /// invoice rows into line rows.
    /// </summary>
    class CustomerTransactionListReportDM : global::RCReporting.Common.Customer.CustomerCommonDM
    {
      /// <summary>
      /// Report instance passed in by DoGetDataTable; only stored here.
      /// </summary>
      private RCBaseReport parentReport;

      /// <summary>
      /// Taken from the bridge's RCBasisClass with an as-cast, so it is null when that object does
      /// not implement IGV.
      /// </summary>
      private IGV G_V;

      /// <summary>
      /// Stores the owning report and reads the IGV object once, so later code does not have to
      /// open another bridge.
      /// </summary>
      public CustomerTransactionListReportDM(RCBaseReport parentReport)
      {
        this.parentReport = parentReport;
        // The bridge lives only for this statement and is disposed right after; the reference kept
        // in G_V is read from it before disposal.
        using (FrBridgeGlobal bridge = new FrBridgeGlobal())
          G_V = bridge.RCBasisClass as IGV;

      }

      /// <summary>
      /// Loads the STHAR lines of the invoice behind row rowIndex of dtCustTra, matched on voucher
      /// number, customer code, programNo, GCKod and BGTip. For each line it writes the line's
      /// values into that source row and clones the row into a new detached row. It returns the
      /// clones in SIRA order as DataRow objects, or an empty list when the invoice has no matching
      /// lines; the caller swaps the source row for them. The dtCustTra columns it writes must
      /// already exist, which GetDataSet ensures before calling.
      /// </summary>
      private ArrayList GetInvoiceDetailRow(DataTable dtCustTra, int rowIndex, int modulNo, int programNo, char GCKod, char BGTip)
      {
        // Replaced by the Fill result below; the empty table only matters if the query path is
        // never reached.
        DataTable dtCustInvoiceDetail = new DataTable();
        ArrayList result = new ArrayList();
        bool printInvoiceDetailOpt = false;
        bool printAddField2Opt = false;
        // Custom parameter CARI/FATDETEKALANGOSTER adds the EKALAN columns to the SELECT and
        // changes how CUST_INVNAME is built below; the two flags are read through separate
        // short-lived bridges.
        using (FrBridgeGlobal bridge = new FrBridgeGlobal())
          if (bridge.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATDETEKALANGOSTER"))
            printInvoiceDetailOpt = true;
        // CARI/FATDETEKALAN2GOSTER adds EKALAN1 as CUST_INVADDFIELD2; GetDataSet checks the same
        // flag to decide whether that column exists in dtCustTra.
        using (FrBridgeGlobal bridge = new FrBridgeGlobal())
          if (bridge.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATDETEKALAN2GOSTER"))
            printAddField2Opt = true;
        // A new command is created per call, so the Contains guards below never find an earlier
        // parameter except where one placeholder is reused in the same statement.
        using (IRCDBCommand dbCMD = (IRCDBCommand)DBConnection.CreateCommand())
        {
          // Net price drops STHAR_MALFISK from the absolute STHAR_NF when it is positive: NF -120
          // with MALFISK 20 gives 100, MALFISK 0 gives 120. CUST_INVAMOUNT is selected with the
          // same formula but is overwritten per line in the loop below.
          dbCMD.CommandText +=
            "SELECT STHAR.STOK_KODU CUST_INVCODE, STSABIT.STOK_ADI CUST_INVNAME, STHAR.STHAR_GCMIK CUST_INVQTY, STHAR.STHAR_GCMIK2 CUST_INVQTY2, STHAR.STHAR_MALFISK CUST_INVFOC," +
            (printInvoiceDetailOpt ? " STHAR.EKALAN CUST_INVADDFIELD, EKALAN_NEDEN CUST_INVADDFIELDWHY," : "") +
            (printAddField2Opt ? " STHAR.EKALAN1 CUST_INVADDFIELD2," : "") +
            " STSABIT.OLCU_BR1 CUST_INVMU1, STSABIT.OLCU_BR2 CUST_INVMU2, STSABIT.OLCU_BR3 CUST_INVMU3," +
            " STHAR.STHAR_BF CUST_INVGROSSPRICE, (CASE WHEN (STHAR.STHAR_MALFISK > 0) THEN (ABS(STHAR.STHAR_NF) - STHAR.STHAR_MALFISK) ELSE ABS(STHAR.STHAR_NF) END) CUST_INVNETPRICE," +
            " (CASE\tWHEN (STHAR.STHAR_MALFISK > 0) THEN (ABS(STHAR.STHAR_NF) - STHAR.STHAR_MALFISK)\tELSE ABS(STHAR.STHAR_NF) END) CUST_INVAMOUNT, STHAR.STHAR_KDV CUST_INVKDV, STHAR.STHAR_DOVFIAT CUST_INVFXPRICE," +
            " STHAR.STHAR_DOVFIAT CUST_INVFXAMOUNT, STHAR.PLASIYER_KODU CUST_SALESMANCODE, FATUIRS.ACIKLAMA CUST_INVOICEDESC, FATUIRS.TARIH CUST_INVOICEDATE, STOKKOLI.KOLISTOK_KODU CUST_GIFTINVCODE," +
            " FATUIRS.FAT_ALTM1 CUST_INVOICEADDCOST1, FATUIRS.FAT_ALTM2 CUST_INVOICEADDCOST2";
          // STSABIT supplies the stock name and units and must match, while the outer STOKKOLI
          // join only tells whether the stock code is a gift item; CUST_GIFTINVCODE stays empty
          // when it is not.
          dbCMD.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("STHAR");
          dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("STSABIT") + " ON (STSABIT.STOK_KODU = STHAR.STOK_KODU)";
          dbCMD.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("STOKKOLI") + " ON (STOKKOLI.KOLISTOK_KODU = STHAR.STOK_KODU)";
          // The FATUIRS join condition is opened here and stays open while the voucher, customer
          // and FTIRSIP conditions are appended; the closing parenthesis is added further down.
          dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("FATUIRS") + " ON ((FATUIRS.FATIRS_NO = STHAR.FISNO)";
          // Both FATUIRS.FATIRS_NO and STHAR.FISNO are compared with the CUST_VCHRNO of the source
          // row, through the FATNO and FISNO parameters respectively.
          dbCMD.CommandText += " AND (FATUIRS.FATIRS_NO = " + RCDBCoreLib.GetParam("FATNO") + ")";
          if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("FATNO")))
            dbCMD.AddParameter("FATNO", DBTypeConvert.FromType(typeof(string)), dtCustTra.Rows[rowIndex]["CUST_VCHRNO"].ToString());
          dbCMD.CommandText += " AND (FATUIRS.CARI_KODU = " + RCDBCoreLib.GetParam("CUSTCODE") + ")";
          if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("CUSTCODE")))
            dbCMD.AddParameter("CUSTCODE", DBTypeConvert.FromType(typeof(string)), dtCustTra.Rows[rowIndex]["CUST_CODE"].ToString());
          // FTIRSIP is bound as the string form of programNo, e.g. programNo 3 is sent as "3".
          dbCMD.CommandText += " AND (FATUIRS.FTIRSIP = " + RCDBCoreLib.GetParam("FTIRSIP") + ")";
          if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("FTIRSIP")))
            dbCMD.AddParameter("FTIRSIP", DBTypeConvert.FromType(typeof(string)), programNo.ToString());
          // Closes the ON clause opened for FATUIRS.
          dbCMD.CommandText += ")";
          // When FATUIRS.YEDEK is 'M' the lines must have STHAR_GCKOD 'G' whatever GCKod was
          // passed; otherwise they must match GCKod.
          dbCMD.CommandText += " WHERE (STHAR.STHAR_GCKOD = (CASE FATUIRS.YEDEK WHEN 'M' THEN 'G' ELSE " + RCDBCoreLib.GetParam("GCKOD") + " END))";
          if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("GCKOD")))
            dbCMD.AddParameter("GCKOD", DBTypeConvert.FromType(typeof(char)), GCKod);
          dbCMD.CommandText += " AND (STHAR.STHAR_BGTIP = " + RCDBCoreLib.GetParam("BGTIP") + ")";
          if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("BGTIP")))
            dbCMD.AddParameter("BGTIP", DBTypeConvert.FromType(typeof(char)), BGTip);
          dbCMD.CommandText += " AND (STHAR.FISNO = " + RCDBCoreLib.GetParam("FISNO") + ")";
          if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("FISNO")))
            dbCMD.AddParameter("FISNO", DBTypeConvert.FromType(typeof(string)), dtCustTra.Rows[rowIndex]["CUST_VCHRNO"].ToString());
          // Reuses the CUSTCODE placeholder: the parameter was added for the FATUIRS condition, so
          // the guard logic leaves one parameter and STHAR_ACIKLAMA must equal the same customer
          // code.
          dbCMD.CommandText += " AND (STHAR.STHAR_ACIKLAMA = " + RCDBCoreLib.GetParam("CUSTCODE") + ")";
          // A blank project code on the source row adds no project condition at all, so lines of
          // every project match.
          if (dtCustTra.Rows[rowIndex]["CUST_PROJECT_CODE"].ToString().Length > 0)
          {
            dbCMD.CommandText += " AND (STHAR.PROJE_KODU = " + RCDBCoreLib.GetParam("PROJECTCODE") + ")";
            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("PROJECTCODE")))
              dbCMD.AddParameter("PROJECTCODE", DBTypeConvert.FromType(typeof(string)), dtCustTra.Rows[rowIndex]["CUST_PROJECT_CODE"].ToString());

          }
          // Lines come back in SIRA order, and the clones are returned and later inserted in that
          // same order.
          dbCMD.CommandText += " ORDER BY STHAR.SIRA";
          dtCustInvoiceDetail = Fill(dbCMD);
        }
        // Gross unit price including VAT, recomputed for every line.
        double printStokH = 0;
        DataRow drNew;

        int count = 0;

        // Additional invoice costs start at zero; a zero value is never written to the clones, so
        // costs only appear when the parameters below produce a non-zero amount.
        double printSFatAltM1 = 0;
        double printSFatAltM2 = 0;
        string printSFatAltM1Def = "";
        string printSFatAltM2Def = "";

        // Row 0 is read for the cost columns, so this block runs only when at least one line came
        // back.
        if (dtCustInvoiceDetail.Rows.Count != 0)
        {
          // GCKod 'C' reads SFATUPRM and 'G' reads AFATUPRM; GetDataSet only passes these two
          // values.
          if (GCKod == 'C')
          {
            using (var serviceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
              // The as-cast yields null when the returned module parameter is not an SFATUPRM, and
              // the property reads below would then throw NullReferenceException.
              Dorlevel.DAL.Core.Invoice.SFATUPRM sfatuprm = serviceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_SFATUPRM) as Dorlevel.DAL.Core.Invoice.SFATUPRM;
              // FAT_ALTM1 comes from the single joined FATUIRS row, so every line carries the same
              // value and row 0 is enough. With a positive rate it is grossed up: cost 50 at rate
              // 18 gives 50 × 118 / 100 = 59.
              if (sfatuprm.SubInvoiceCost1Exists == "E")
              {
                if (sfatuprm.TransportVATRate > 0)
                  printSFatAltM1 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST1"].ToString()) * (sfatuprm.TransportVATRate + 100) / 100;
                else
                  printSFatAltM1 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST1"].ToString());
                printSFatAltM1Def = sfatuprm.SubInvoiceCost1Definition;
              }
              // Second cost follows the same rule with InsuranceFundVATRate and FAT_ALTM2: cost 20
              // at rate 0 stays 20.
              if (sfatuprm.SubInvoiceCost2Exists == "E")
              {
                if (sfatuprm.InsuranceFundVATRate > 0)
                  printSFatAltM2 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST2"].ToString()) * (sfatuprm.InsuranceFundVATRate + 100) / 100;
                else
                  printSFatAltM2 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST2"].ToString());
                printSFatAltM2Def = sfatuprm.SubInvoiceCost2Definition;
              }
            }
          }
          else if (GCKod == 'G')
          {
            // Same cost rules as the 'C' branch, read from the AFATUPRM module parameters.
            using (var serviceFactory = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
              Dorlevel.DAL.Core.Invoice.AFATUPRM afatuprm = serviceFactory.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.Invoice.INVOICE_AFATUPRM) as Dorlevel.DAL.Core.Invoice.AFATUPRM;
              if (afatuprm.SubInvoiceCost1Exists == "E")
              {
                if (afatuprm.TransportVATRate > 0)
                  printSFatAltM1 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST1"].ToString()) * (afatuprm.TransportVATRate + 100) / 100;
                else
                  printSFatAltM1 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST1"].ToString());
                printSFatAltM1Def = afatuprm.SubInvoiceCost1Definition;
              }
              if (afatuprm.SubInvoiceCost2Exists == "E")
              {
                if (afatuprm.InsuranceFundVATRate > 0)
                  printSFatAltM2 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST2"].ToString()) * (afatuprm.InsuranceFundVATRate + 100) / 100;
                else
                  printSFatAltM2 = double.Parse(dtCustInvoiceDetail.Rows[0]["CUST_INVOICEADDCOST2"].ToString());
                printSFatAltM2Def = afatuprm.SubInvoiceCost2Definition;
              }
            }
          }
        }
        // One clone per STHAR line; each pass overwrites the same source row before cloning it, so
        // every clone carries only its own line's values.
        foreach (DataRow drInvDet in dtCustInvoiceDetail.Rows)
        {
          // Calculate all amount.
          printStokH = double.Parse(drInvDet["CUST_INVNETPRICE"].ToString()) * (1 + double.Parse(drInvDet["CUST_INVKDV"].ToString()) / 100);

          // printStokH is net price × (1 + VAT / 100): net 10 at VAT 18 gives 11.8. With quantity
          // 5 and CUST_INVFOC 1 the amount is (5 + 1) × 11.8 = 70.8. A zero quantity counts as 1
          // for non-gift stock, so FOC 0 gives 11.8, and as 0 for stock found in STOKKOLI, so FOC
          // 0 gives 0.
          if (double.Parse(drInvDet["CUST_INVQTY"].ToString()) != 0)
            drInvDet["CUST_INVAMOUNT"] = (double.Parse(drInvDet["CUST_INVQTY"].ToString()) + double.Parse(drInvDet["CUST_INVFOC"].ToString())) * printStokH;
          else if (drInvDet["CUST_GIFTINVCODE"].ToString().Length == 0)
            drInvDet["CUST_INVAMOUNT"] = (1 + double.Parse(drInvDet["CUST_INVFOC"].ToString())) * printStokH;
          else
            drInvDet["CUST_INVAMOUNT"] = (0 + double.Parse(drInvDet["CUST_INVFOC"].ToString())) * printStokH;

          // Written into the source row rather than the clone, because the clone is built
          // afterwards by copying every column of that row.
          dtCustTra.Rows[rowIndex]["CUST_INVCODE"] = drInvDet["CUST_INVCODE"];

          // When CUST_INVADDFIELDWHY is "1" the name is replaced by the extra field; otherwise the
          // extra field is appended after a slash, so stock name "Bolt" with extra field "red"
          // prints "Bolt/red".
          if (printInvoiceDetailOpt)
          {
            if (drInvDet["CUST_INVADDFIELDWHY"].ToString() == "1")
              dtCustTra.Rows[rowIndex]["CUST_INVNAME"] = drInvDet["CUST_INVADDFIELD"];
            else
              dtCustTra.Rows[rowIndex]["CUST_INVNAME"] = drInvDet["CUST_INVNAME"].ToString() + "/" + drInvDet["CUST_INVADDFIELD"].ToString();
          }
          else
            dtCustTra.Rows[rowIndex]["CUST_INVNAME"] = drInvDet["CUST_INVNAME"];

          // The CUST_INVADDFIELD2 column exists in dtCustTra only when GetDataSet saw the same
          // custom parameter set.
          if (printAddField2Opt)
            dtCustTra.Rows[rowIndex]["CUST_INVADDFIELD2"] = drInvDet["CUST_INVADDFIELD2"];

          dtCustTra.Rows[rowIndex]["CUST_INVQTY"] = drInvDet["CUST_INVQTY"];
          dtCustTra.Rows[rowIndex]["CUST_INVQTY2"] = drInvDet["CUST_INVQTY2"];
          dtCustTra.Rows[rowIndex]["CUST_INVFOC"] = drInvDet["CUST_INVFOC"];

          // The report's price column shows the net price excluding VAT, while the amount written
          // below includes VAT.
          dtCustTra.Rows[rowIndex]["CUST_INVPRICE"] = drInvDet["CUST_INVNETPRICE"];


          // A source row with non-zero CUST_DEBIT takes the line amount as debit; any other row
          // takes it as credit. The test reads the row as earlier passes left it.
          if (double.Parse(dtCustTra.Rows[rowIndex]["CUST_DEBIT"].ToString()) != 0)
            dtCustTra.Rows[rowIndex]["CUST_DEBIT"] = drInvDet["CUST_INVAMOUNT"];
          else
            dtCustTra.Rows[rowIndex]["CUST_CREDIT"] = drInvDet["CUST_INVAMOUNT"];

          // Both balance columns are rebuilt from the new amounts: debit 70.8 and credit 0 give
          // 70.8 and -70.8. The running-balance pass in GetDataSet later sums these per row.
          dtCustTra.Rows[rowIndex]["CUST_DEBITBALANCE"] = (double.Parse(dtCustTra.Rows[rowIndex]["CUST_DEBIT"].ToString()) - double.Parse(dtCustTra.Rows[rowIndex]["CUST_CREDIT"].ToString()));
          dtCustTra.Rows[rowIndex]["CUST_CREDITBALANCE"] = (double.Parse(dtCustTra.Rows[rowIndex]["CUST_CREDIT"].ToString()) - double.Parse(dtCustTra.Rows[rowIndex]["CUST_DEBIT"].ToString()));

          // NewRow returns a detached row with dtCustTra's full schema, so CloneDataRow can copy
          // column by column; the row is not added to the table here.
          drNew = dtCustTra.NewRow();

          drNew = CloneDataRow(drNew, dtCustTra.Rows[rowIndex]);

          // Costs go only on the clones; lines with zero cost keep whatever the source row held in
          // those columns.
          if (printSFatAltM1 != 0.00)
          {
            drNew["CUST_INVOICEADDCOST1"] = printSFatAltM1;
            drNew["CUST_INVOICEADDCOST1_DEF"] = printSFatAltM1Def;
          }
          if (printSFatAltM2 != 0.00)
          {
            drNew["CUST_INVOICEADDCOST2"] = printSFatAltM2;
            drNew["CUST_INVOICEADDCOST2_DEF"] = printSFatAltM2Def;
          }

          result.Add(drNew);
          count++;
        }
        // For an invoice with no lines the loop never runs, the source row is left untouched and
        // the empty list tells the caller to keep it.
        return result;
      }

      /// <summary>
      /// Copies values by column index for as many columns as drCopyTo has, so both rows need the
      /// same column order and drCopyFrom at least as many columns. It returns the same drCopyTo
      /// instance, not a new row.
      /// </summary>
      private DataRow CloneDataRow(DataRow drCopyTo, DataRow drCopyFrom)
      {
        for (int i = 0; i < drCopyTo.ItemArray.Length; i++)
          drCopyTo[i] = drCopyFrom[i];

        return drCopyTo;
      }

      /// <summary>
      /// Runs the transaction query, optionally expands invoice rows, runs the opening-balance
      /// query and inserts one opening row per customer (or customer and project), then makes one
      /// ordered pass that clamps running balances, stores closing balances on group start rows
      /// and, when SendEmail is set, fills and sends one statement per customer. Only the returned
      /// table is the report data; the email counts are appended to the input's
      /// EmailSendResultNotification.
      /// </summary>
      public DataTable GetDataSet(ReportData reportdata)
      {
        DataTable dataTable = new DataTable();

        // An explicit cast, so any other InputData type throws InvalidCastException here.
        Dorlevel.DAL.Core.Customer.Reports.IFDOfCustomerTransactionList fIdCustTra = (Dorlevel.DAL.Core.Customer.Reports.IFDOfCustomerTransactionList)reportdata.InputData;

        // Holds the opening-balance query result consumed in the combine section.
        DataTable tmpcaharbalancedt = new DataTable();
        DataRow tmpcahardr;
        // Customer-level condition text shared between the outer query and the sub-code subquery
        // in the same branch.
        string caharstrcriteria = "";

        string emailTemplate = "";
        string emailList = "";
        // Alternates between transaction rows of one email and is reset to false for each
        // customer.
        bool colorOption = false;
        // Counts of sent and unsent statements, reported at the end of the method.
        int trueEmail = 0, falseEmail = 0;
        string userEmailAddress = "";

        // Created every time but used only when SendEmail is set.
        MailSender m = new MailSender();
        if (fIdCustTra.SendEmail)
          emailTemplate = m.GetMailTemplate("CustomerTransactionList");

        if (fIdCustTra.SendEmail)
        {
          // Cuts out the block from "[List_Begin]" through the end of "[List_End]". For
          // "a[List_Begin]x[List_End]b" the start is 1, the end marker is at 14, and the length is
          // 14 - 1 + 10 = 23, giving "[List_Begin]x[List_End]". Both markers must be present,
          // otherwise IndexOf returns -1 and Substring throws.
          emailList = emailTemplate.Substring(emailTemplate.IndexOf("[List_Begin]"), emailTemplate.IndexOf("[List_End]") - emailTemplate.IndexOf("[List_Begin]") + "[List_End]".Length);
          using (var email = new MailSender.CustomerEmailDM())
          {
            // Sender address of the logged-on user. When it comes back empty a notice is added
            // now, and every later send is skipped and counted as unsent.
            userEmailAddress = email.GetUserEmail(LogonDetail.currentLogonDetail.UserId);
          }
          if (userEmailAddress == "")
            fIdCustTra.EmailSendResultNotification += LanguageContext.GetResource(new LanguageResource(1906)) + "\n\n";
        }
        #region CariHarTable Database-Querystring

        // Transaction query: one row per CAHAR movement, or per customer without matching
        // movements when the left-join branch is used.
        using (IRCDBCommand dbCMD = (IRCDBCommand)DBConnection.CreateCommand())
        {
          // RCDBIsNull turns missing amounts into 0, so the balance columns are always numeric:
          // debit 100 with credit 30 gives CUST_DEBITBALANCE 70 and CUST_CREDITBALANCE -70.
          dbCMD.CommandText +=
            "SELECT CARIANA.CARI_KOD CUST_CODE, CARIANA.CARI_ISIM CUST_NAME, CARIANA.CARI_TEL CUST_PHONE, CAHAR.SUBE_KODU CUST_BRANCH_CODE," +
            " CARIANA.FAX CUST_FAX, CARIANA.CARI_ADRES CUST_ADDRESS, CARIANA.CARI_IL CUST_CITY, CARIANA.CARI_ILCE CUST_DISTRICT, CAHAR.ENT_REF_KEY CUST_ENT_REF_KEY," +
            " CAHAR.TARIH CUST_RECORDDATE, CAHAR.VADE_TARIHI CUST_DUEDATE, CAHAR.BELGE_NO CUST_VCHRNO, CAHAR.ACIKLAMA CUST_DESCRIPTION, CAHAR.F9SC CUST_F9SC," +
            " CAHAR.PROJE_KODU CUST_PROJECT_CODE, " + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + " CUST_DEBIT, " + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + " CUST_CREDIT, CAHAR.HAREKET_TURU CUST_TRATYPE," +
            " (" + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + " - " + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + ") CUST_DEBITBALANCE, (" + RCDBCoreLib.RCDBIsNull("CAHAR.ALACAK", "0") + " - " + RCDBCoreLib.RCDBIsNull("CAHAR.BORC", "0") + ") CUST_CREDITBALANCE,";

          // CUST_PROJECT_DESC exists only when grouping on project, because the PROJE join below
          // is added under the same flag.
          if (fIdCustTra.GroupingOnProjectCode)
            dbCMD.CommandText += " PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC,";

          // CHECK_PLACE and PNOTE_PLACE come from the two slip tables joined below and feed
          // GetCustTraUrl.
          dbCMD.CommandText += " CAHAR.RAPOR_KODU2 CUST_REPORTCODE2, CAHAR.PLASIYER_KODU CUST_SALESMANCODE, BORDROMASMCEKVER.SC_YERI CHECK_PLACE, BORDROMASMSENVER.SC_YERI PNOTE_PLACE";

          // Two query shapes. Here CAHAR is the driving table, so only customers with movements
          // appear and the movement filters go into the WHERE clause. The else branch drives from
          // CARIANA and puts the movement filters into the ON clause.
          if (fIdCustTra.ListInventoryThatOnlyHaveTransaction)
          {
            dbCMD.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");
            dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";
            // Without IncludeWithoutTraBetweenDateInterval only customers whose CM_BORCT +
            // CM_ALACT is non-zero pass; with it the condition is always true.
            if (!fIdCustTra.IncludeWithoutTraBetweenDateInterval)
              caharstrcriteria = " AND ((CM_BORCT + CM_ALACT <> 0)";
            else
              caharstrcriteria = " AND ((1 = 1)";
            dbCMD.CommandText += caharstrcriteria;
            // Also admits customers whose CARIALTKOD entries point to sub-customers passing the
            // same condition with TIP 1, 2 or 4. It then drops customers that appear as a CALTKOD
            // of such entries themselves.
            if (fIdCustTra.PrintWithCustomerSubCodes)
            {
              dbCMD.CommandText += " OR (CARIANA.CARI_KOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CARI_KOD = CARIANA.CARI_KOD";
              dbCMD.CommandText += " AND CARIALTKOD.CALTKOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIANA") + " WHERE CARI_KOD = CALTKOD" + caharstrcriteria + "))";
              dbCMD.CommandText += " AND (TIP = 1 OR TIP = 2 OR TIP = 4)))";
              dbCMD.CommandText += " AND CARIANA.CARI_KOD NOT IN(SELECT CARIALTKOD.CALTKOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CALTKOD = CARIANA.CARI_KOD";
              dbCMD.CommandText += " AND (TIP = 1 OR TIP = 2 OR TIP = 4))";
            }
            // Closes the group opened by caharstrcriteria; ApplyFilter then appends the customer
            // filters inside the CARIANA ON clause, which the next parenthesis closes.
            dbCMD.CommandText += ")";

            // Filtreleme kriterleri
            ApplyFilter(dbCMD, fIdCustTra);

            dbCMD.CommandText += ")";
          }
          else
          {
            // With the left join a customer without matching movements still yields one row whose
            // CAHAR columns are null and whose amounts are 0. Such rows have no record date, which
            // the email code skips.
            dbCMD.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CARIANA");
            dbCMD.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CAHAR") + " ON ((CARIANA.CARI_KOD = CAHAR.CARI_KOD)";

            // The date range applies only when both bounds are assigned; a single bound adds
            // nothing.
            if (RCCoreLib.Assigned(fIdCustTra.TraLowerDate) && RCCoreLib.Assigned(fIdCustTra.TraUpperDate))
            {
              dbCMD.CommandText +=
                " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                dbCMD.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)),
                   fIdCustTra.TraLowerDate);

              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                dbCMD.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)),
                   fIdCustTra.TraUpperDate);
            }
            // Due-date bounds apply independently, so either one alone narrows the range.
            if (RCCoreLib.Assigned(fIdCustTra.DueLowerDate))
            {
              dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI >= " + RCDBCoreLib.GetParam("DUELOWERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUELOWERDATE")))
                dbCMD.AddParameter("DUELOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueLowerDate);
            }
            if (RCCoreLib.Assigned(fIdCustTra.DueUpperDate))
            {
              dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI <= " + RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUEUPPERDATE")))
                dbCMD.AddParameter("DUEUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueUpperDate);
            }
            // The type range is skipped for the full default span TransferFromOldYear to
            // Miscellaneous; any narrower choice compares HAREKET_TURU with the char values from
            // DBCustomerTransactionType.
            if ((fIdCustTra.BeginTraType != CustomerTransactionType.TransferFromOldYear) || (fIdCustTra.EndTraType != CustomerTransactionType.Miscellaneous))
            {
              dbCMD.CommandText +=
                " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                dbCMD.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)),
                   new DBCustomerTransactionType(fIdCustTra.BeginTraType).ObjectValue);

              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                dbCMD.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(fIdCustTra.EndTraType).ObjectValue);
            }

            // Salesman bounds are string comparisons, so they follow the database's collation
            // order.
            if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeLowerBound))
            {
              dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                dbCMD.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeLowerBound);
            }
            if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeUpperBound))
            {
              dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                dbCMD.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeUpperBound);
            }
            // The branch number is converted with Convert.ToInt16 and written into the SQL as a
            // literal; a value that does not convert throws FormatException or OverflowException.
            if (fIdCustTra.NotIncludeBranchTrans)
              dbCMD.CommandText += " AND (CAHAR.SUBE_KODU = " + Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

            // TraDesc is bound as given, so any LIKE wildcards must already be in it.
            if (RCCoreLib.Assigned(fIdCustTra.TraDesc))
            {
              dbCMD.CommandText += " AND (CAHAR.ACIKLAMA LIKE " + RCDBCoreLib.GetParam("CUSTDESC") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("CUSTDESC")))
                dbCMD.AddParameter("CUSTDESC", DBTypeConvert.FromType(typeof(string)), fIdCustTra.TraDesc);
            }
            // Closes the ON clause of the CAHAR left join.
            dbCMD.CommandText += ")";
          }

          // With a project code set, PROJE is inner-joined and filtered, which drops movements of
          // other projects and customer rows with no movement. Without one, the left join only
          // adds the description.
          if (fIdCustTra.GroupingOnProjectCode)
          {
            if (RCCoreLib.Assigned(fIdCustTra.ProjectCode))
            {
              dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
              ApplyMultipleOrSingleFilter(dbCMD, "CAHAR", "PROJE_KODU", fIdCustTra.ProjectCode);
              dbCMD.CommandText += ")";
            }
            else
              dbCMD.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
          }
          // Both slip tables are matched by voucher number to supply CHECK_PLACE and PNOTE_PLACE;
          // vouchers with no slip keep these null.
          dbCMD.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BORDROMASMCEKVER") + " ON (BORDROMASMCEKVER.BORDRONO = CAHAR.BELGE_NO)";
          dbCMD.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BORDROMASMSENVER") + " ON (BORDROMASMSENVER.BORDRONO = CAHAR.BELGE_NO)";
          // Same movement filters as the ON clause of the other branch, placed in WHERE because
          // CAHAR drives this shape.
          if (fIdCustTra.ListInventoryThatOnlyHaveTransaction)
          {
            dbCMD.CommandText += " WHERE (1 = 1) ";

            // The inner-join branch has not added these parameters yet, so the guards add them
            // here once each.
            if (RCCoreLib.Assigned(fIdCustTra.TraLowerDate) && RCCoreLib.Assigned(fIdCustTra.TraUpperDate))
            {
              dbCMD.CommandText +=
                " AND (CAHAR.TARIH BETWEEN " + RCDBCoreLib.GetParam("TRALOWERDATE") + " AND " + RCDBCoreLib.GetParam("TRAUPPERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("TRALOWERDATE")))
                dbCMD.AddParameter("TRALOWERDATE", DBTypeConvert.FromType(typeof(DateTime)),
                   fIdCustTra.TraLowerDate);

              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("TRAUPPERDATE")))
                dbCMD.AddParameter("TRAUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)),
                   fIdCustTra.TraUpperDate);
            }
            if (RCCoreLib.Assigned(fIdCustTra.DueLowerDate))
            {
              dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI >= " + RCDBCoreLib.GetParam("DUELOWERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUELOWERDATE")))
                dbCMD.AddParameter("DUELOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueLowerDate);
            }
            if (RCCoreLib.Assigned(fIdCustTra.DueUpperDate))
            {
              dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI <= " + RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUEUPPERDATE")))
                dbCMD.AddParameter("DUEUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueUpperDate);
            }
            if ((fIdCustTra.BeginTraType != CustomerTransactionType.TransferFromOldYear) || (fIdCustTra.EndTraType != CustomerTransactionType.Miscellaneous))
            {
              dbCMD.CommandText +=
                " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                dbCMD.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)),
                   new DBCustomerTransactionType(fIdCustTra.BeginTraType).ObjectValue);

              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                dbCMD.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(fIdCustTra.EndTraType).ObjectValue);
            }

            if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeLowerBound))
            {
              dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                dbCMD.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeLowerBound);
            }
            if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeUpperBound))
            {
              dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                dbCMD.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeUpperBound);
            }
            if (fIdCustTra.NotIncludeBranchTrans)
              dbCMD.CommandText += " AND (CAHAR.SUBE_KODU = " + Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

            if (RCCoreLib.Assigned(fIdCustTra.TraDesc))
            {
              dbCMD.CommandText += " AND (CAHAR.ACIKLAMA LIKE " + RCDBCoreLib.GetParam("CUSTDESC") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("CUSTDESC")))
                dbCMD.AddParameter("CUSTDESC", DBTypeConvert.FromType(typeof(string)), fIdCustTra.TraDesc);
            }
          }
          else
          {
            // Here the customer-level condition goes into WHERE instead of the join, without the
            // leading AND used in the other branch.
            if (!fIdCustTra.IncludeWithoutTraBetweenDateInterval)
              caharstrcriteria = "((CM_BORCT + CM_ALACT <> 0)";
            else
              caharstrcriteria = "((1 = 1)";
            dbCMD.CommandText += " WHERE " + caharstrcriteria;
            // Same sub-code admission and exclusion as in the inner-join branch.
            if (fIdCustTra.PrintWithCustomerSubCodes)
            {
              dbCMD.CommandText += " OR (CARIANA.CARI_KOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CARI_KOD = CARIANA.CARI_KOD";
              dbCMD.CommandText += " AND CARIALTKOD.CALTKOD IN(SELECT CARI_KOD FROM " + RCDBCoreLib.GetDBFromTable("CARIANA") + " WHERE CARI_KOD = CALTKOD AND " + caharstrcriteria + "))";
              dbCMD.CommandText += " AND (TIP = 1 OR TIP = 2 OR TIP = 4)))";
              dbCMD.CommandText += " AND CARIANA.CARI_KOD NOT IN(SELECT CARIALTKOD.CALTKOD FROM " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " WHERE CARIALTKOD.CALTKOD = CARIANA.CARI_KOD";
              dbCMD.CommandText += " AND (TIP = 1 OR TIP = 2 OR TIP = 4))";
            }
            dbCMD.CommandText += ")";

            // Filtreleme kriterleri
            ApplyFilter(dbCMD, fIdCustTra);
          }

          // The running-balance pass resets whenever CUST_CODE changes between neighbouring rows,
          // so it relies on this ordering keeping each customer's rows together.
          string sortCriteria1 = string.Empty;
          string sortCriteria2 = string.Empty;

          // RecordDate sorts by TARIH, otherwise by VADE_TARIHI, with INC_KEY_NUMBER breaking
          // ties. If ApplySort returns "X" the order becomes "X, CAHAR.TARIH,
          // CAHAR.INC_KEY_NUMBER"; if it returns nothing, TrimStart removes the leading comma of
          // ", CAHAR.TARIH, ...".
          if (fIdCustTra.AgingListingType == DateTypeKV.RecordDate)
          {
            if (fIdCustTra.GroupingOnProjectCode)
              sortCriteria1 += ", CAHAR.PROJE_KODU, CAHAR.TARIH, CAHAR.INC_KEY_NUMBER";
            else
              sortCriteria1 += ", CAHAR.TARIH, CAHAR.INC_KEY_NUMBER";

            sortCriteria2 = ApplySort(fIdCustTra);

            if (RCCoreLib.Assigned(sortCriteria2))
              sortCriteria1 = "," + sortCriteria2 + sortCriteria1;

            if (RCCoreLib.Assigned(sortCriteria1))
              dbCMD.CommandText += " ORDER BY " + sortCriteria1.TrimStart(',');
          }
          else
          {
            if (fIdCustTra.GroupingOnProjectCode)
              sortCriteria1 += ", CAHAR.PROJE_KODU, CAHAR.VADE_TARIHI, CAHAR.INC_KEY_NUMBER";
            else
              sortCriteria1 += ", CAHAR.VADE_TARIHI, CAHAR.INC_KEY_NUMBER";

            sortCriteria2 = ApplySort(fIdCustTra);

            if (RCCoreLib.Assigned(sortCriteria2))
              sortCriteria1 = "," + sortCriteria2 + sortCriteria1;

            if (RCCoreLib.Assigned(sortCriteria1))
              dbCMD.CommandText += " ORDER BY " + sortCriteria1.TrimStart(',');
          }

          // The result fixes the row order that every later pass depends on.
          dataTable = Fill(dbCMD);
        }
        // Filled by the combine pass: customer, project and date closing balances, stored on the
        // first row of each group.
        dataTable.Columns.Add("CUST_CURDEBITBALANCE", typeof(double));
        dataTable.Columns.Add("CUST_CURCREDITBALANCE", typeof(double));
        dataTable.Columns.Add("PROJECT_CURDEBITBALANCE", typeof(double));
        dataTable.Columns.Add("PROJECT_CURCREDITBALANCE", typeof(double));
        dataTable.Columns.Add("DATE_CURDEBITBALANCE", typeof(double));
        dataTable.Columns.Add("DATE_CURCREDITBALANCE", typeof(double));
        #endregion

        #region Print Detail
        // Row expansion runs before the opening rows are inserted, so the opening-balance lookup
        // below sees the expanded line rows.
        if (fIdCustTra.PrintInvoiceDetailSameRow)
        {
          // These columns must exist before GetInvoiceDetailRow writes to them.
          dataTable.Columns.Add("CUST_INVCODE", typeof(string));
          dataTable.Columns.Add("CUST_INVNAME", typeof(string));

          // Same custom parameter that GetInvoiceDetailRow and DoBeforeReportSetup read, so the
          // column, the written value and the report field appear together.
          using (FrBridgeGlobal bridge = new FrBridgeGlobal())
            if (bridge.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATDETEKALAN2GOSTER"))
              dataTable.Columns.Add("CUST_INVADDFIELD2", typeof(string));

          dataTable.Columns.Add("CUST_INVQTY", typeof(double));
          dataTable.Columns.Add("CUST_INVQTY2", typeof(double));
          dataTable.Columns.Add("CUST_INVFOC", typeof(double));
          dataTable.Columns.Add("CUST_INVPRICE", typeof(double));
          dataTable.Columns.Add("CUST_INVOICEADDCOST1_DEF", typeof(string));
          dataTable.Columns.Add("CUST_INVOICEADDCOST1", typeof(double));
          dataTable.Columns.Add("CUST_INVOICEADDCOST2_DEF", typeof(string));
          dataTable.Columns.Add("CUST_INVOICEADDCOST2", typeof(double));

          // modulNo stays 1 for the package check; programNo is recomputed for every candidate
          // row.
          int modulNo = 1;
          int programNo = 9;
          char GCKod;
          char BGTip;

          // Rows.Count is read again on every pass because the table grows when one row is
          // replaced by several.
          for (int i = 0; i < dataTable.Rows.Count; i++)
          {
            // Candidates are rows whose description does not contain "KDV" in upper case, whose
            // CUST_TRATYPE is a substring of "BC" ("B", "C", "BC" and also the empty string), and
            // whose CUST_ENT_REF_KEY has at least three characters.
            if (!dataTable.Rows[i]["CUST_DESCRIPTION"].ToString().ToUpper().Contains("KDV") && "BC".Contains(dataTable.Rows[i]["CUST_TRATYPE"].ToString()) &&
              dataTable.Rows[i]["CUST_ENT_REF_KEY"].ToString().Length >= 3)
            {
              try
              {
                // The program digit is the third character of the key, or the fourth when the
                // third is "S": key "XY2…" gives 2 and "XYS3…" gives 3.
                if (dataTable.Rows[i]["CUST_ENT_REF_KEY"].ToString().Substring(2, 1) == "S")
                  programNo = int.Parse(dataTable.Rows[i]["CUST_ENT_REF_KEY"].ToString().Substring(3, 1));
                else
                  programNo = int.Parse(dataTable.Rows[i]["CUST_ENT_REF_KEY"].ToString().Substring(2, 1));
              }
              catch (Exception)
              {
                // A non-digit, or a key of exactly three characters ending in "S", raises an
                // exception and gives programNo 0.
                programNo = 0;
              }

              // Firma Paket Yetki Kontrolü
              if (Packages.DorlevelPackageSecurity.IsPackageSecurityOK(Packages.PackageType.TEMELSET, modulNo, programNo,
                  Packages.DorlevelPackSecurityItem.Query))
              {
                // Rows that fail the package check are left as they are. Programs 1 and 3 use 'C',
                // the rest 'G'; programs 1 and 2 use 'F', the rest 'I', so program 4 gives 'G' and
                // 'I'.
                if (programNo == 1 || programNo == 3) GCKod = 'C';
                else GCKod = 'G';

                if (programNo == 1 || programNo == 2) BGTip = 'F';
                else BGTip = 'I';

                ArrayList arrInvoiceDetailRow = GetInvoiceDetailRow(dataTable, i, modulNo, programNo, GCKod, BGTip);

                // No invoice lines: the original row stays and the loop moves on.
                if (arrInvoiceDetailRow.Count == 0) continue;

                dataTable.Rows.RemoveAt(i);// orjinal satırı yok et
                // Clones go in at the position of the removed row, keeping invoice line order in
                // place of the original row.
                for (int j = 0; j < arrInvoiceDetailRow.Count; j++)
                {
                  dataTable.Rows.InsertAt(arrInvoiceDetailRow[j] as DataRow, i + j);
                }
                // Skips past the inserted rows: three lines at i = 5 fill 5 to 7, i becomes 7 and
                // the loop increment moves to 8.
                i = i + arrInvoiceDetailRow.Count - 1;
              }
            }
          }
        }
        #endregion

        #region CariAna Database-Querystring

        // Opening-balance query: movement totals before the lower transaction date per customer,
        // or per customer and project when grouping on project.
        using (IRCDBCommand dbCMD = (IRCDBCommand)DBConnection.CreateCommand())
        {
          // Debit and credit totals with both differences: totals 500 and 200 give CUST_TOTALDB
          // 300 and CUST_TOTALCB -300.
          dbCMD.CommandText +=
            "SELECT CAHAR.CARI_KOD CUST_CODE, SUM(CAHAR.BORC) CUST_TOTALD, SUM(CAHAR.ALACAK) CUST_TOTALC," +
            " (SUM(CAHAR.BORC) - SUM(CAHAR.ALACAK)) CUST_TOTALDB, SUM(CAHAR.ALACAK)-SUM(CAHAR.BORC) CUST_TOTALCB,";

          if (fIdCustTra.GroupingOnProjectCode)
            dbCMD.CommandText += " CAHAR.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC,";

          dbCMD.CommandText += " CARIANA.CARI_ISIM CUST_NAME, CARIANA.CARI_TEL CUST_PHONE, CARIANA.FAX CUST_FAX, CARIANA.CARI_ADRES CUST_ADDRESS, CARIANA.CARI_IL CUST_CITY, CARIANA.CARI_ILCE CUST_DISTRICT";

          // ApplyFilter adds the customer filters inside the CARIANA ON clause, as in the
          // transaction query, so the same customers are selected.
          dbCMD.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR");
          dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA");
          dbCMD.CommandText += " ON ((CAHAR.CARI_KOD = CARIANA.CARI_KOD)";

          // Filtreleme kriterleri
          ApplyFilter(dbCMD, fIdCustTra);

          dbCMD.CommandText += ")";

          // Same project join rules as the transaction query, so opening rows exist only for the
          // projects listed there.
          if (fIdCustTra.GroupingOnProjectCode)
          {
            if (RCCoreLib.Assigned(fIdCustTra.ProjectCode))
            {
              dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
              ApplyMultipleOrSingleFilter(dbCMD, "CAHAR", "PROJE_KODU", fIdCustTra.ProjectCode);
              dbCMD.CommandText += ")";
            }
            else
              dbCMD.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
          }

          //*** Hareket süz. ***//
          dbCMD.CommandText += " WHERE (1 = 1) ";
          // Only movements before TraLowerDate count; without a lower date the total covers every
          // movement that passes the filters.
          if (RCCoreLib.Assigned(fIdCustTra.TraLowerDate))
          {
            dbCMD.CommandText += " AND (TARIH < " + RCDBCoreLib.GetParam("DATE") + ")";

            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DATE")))
              dbCMD.AddParameter("DATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.TraLowerDate);
          }
          // Due, type, salesman, branch and description filters match the transaction query, so
          // the opening balance uses the same movement selection except for the date.
          if (RCCoreLib.Assigned(fIdCustTra.DueLowerDate))
          {
            dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI >= " + RCDBCoreLib.GetParam("DUELOWERDATE") + ")";
            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUELOWERDATE")))
              dbCMD.AddParameter("DUELOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueLowerDate);
          }
          if (RCCoreLib.Assigned(fIdCustTra.DueUpperDate))
          {
            dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI <= " + RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUEUPPERDATE")))
              dbCMD.AddParameter("DUEUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueUpperDate);
          }
          if ((fIdCustTra.BeginTraType != CustomerTransactionType.TransferFromOldYear) || (fIdCustTra.EndTraType != CustomerTransactionType.Miscellaneous))
          {
            dbCMD.CommandText +=
              " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
              dbCMD.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)),
                 new DBCustomerTransactionType(fIdCustTra.BeginTraType).ObjectValue);

            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
              dbCMD.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(fIdCustTra.EndTraType).ObjectValue);
          }

          if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeLowerBound))
          {
            dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
              dbCMD.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeLowerBound);
          }
          if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeUpperBound))
          {
            dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
              dbCMD.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeUpperBound);
          }
          if (fIdCustTra.NotIncludeBranchTrans)
            dbCMD.CommandText += " AND (CAHAR.SUBE_KODU = " + Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

          if (RCCoreLib.Assigned(fIdCustTra.TraDesc))
          {
            dbCMD.CommandText += " AND (CAHAR.ACIKLAMA LIKE " + RCDBCoreLib.GetParam("CUSTDESC") + ")";
            if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("CUSTDESC")))
              dbCMD.AddParameter("CUSTDESC", DBTypeConvert.FromType(typeof(string)), fIdCustTra.TraDesc);
          }
          // Grouping also includes the CARIANA columns so they can appear in the SELECT; with
          // project grouping each customer gets one total per project.
          if (fIdCustTra.GroupingOnProjectCode)
          {
            dbCMD.CommandText += " GROUP BY CAHAR.CARI_KOD, CAHAR.PROJE_KODU, PROJE.PROJE_ACIKLAMA, CARIANA.CARI_ISIM, CARIANA.CARI_TEL, CARIANA.FAX, CARIANA.CARI_ADRES, CARIANA.CARI_IL, CARIANA.CARI_ILCE";
          }
          else
          {
            dbCMD.CommandText += " GROUP BY CAHAR.CARI_KOD, CARIANA.CARI_ISIM, CARIANA.CARI_TEL, CARIANA.FAX, CARIANA.CARI_ADRES, CARIANA.CARI_IL, CARIANA.CARI_ILCE";
          }
          //Alt Müşteriler eklendi

          if (fIdCustTra.PrintWithCustomerSubCodes)
          {
            dbCMD.CommandText +=
              " UNION SELECT CARIALTKOD.CALTKOD CUST_CODE, SUM(CAHAR.BORC) CUST_TOTALD, SUM(CAHAR.ALACAK) CUST_TOTALC," +
              " (SUM(CAHAR.BORC) - SUM(CAHAR.ALACAK)) CUST_TOTALDB, SUM(CAHAR.ALACAK)-SUM(CAHAR.BORC) CUST_TOTALCB,";

            if (fIdCustTra.GroupingOnProjectCode)
              dbCMD.CommandText += " CAHAR.PROJE_KODU CUST_PROJECT_CODE, PROJE.PROJE_ACIKLAMA CUST_PROJECT_DESC,";

            dbCMD.CommandText += " CARIANA.CARI_ISIM CUST_NAME, CARIANA.CARI_TEL CUST_PHONE, CARIANA.FAX CUST_FAX, CARIANA.CARI_ADRES CUST_ADDRESS, CARIANA.CARI_IL CUST_CITY, CARIANA.CARI_ILCE CUST_DISTRICT";

            // Every CARIALTKOD row for the customer contributes, so a customer linked to two codes
            // adds its totals under both.
            dbCMD.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("CAHAR") + " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIALTKOD") + " ON";
            dbCMD.CommandText += " (CAHAR.CARI_KOD = CARIALTKOD.CARI_KOD)";

            dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("CARIANA");
            dbCMD.CommandText += " ON ((CAHAR.CARI_KOD = CARIANA.CARI_KOD)";

            // Filtreleme kriterleri
            ApplyFilter(dbCMD, fIdCustTra);

            dbCMD.CommandText += ")";

            if (fIdCustTra.GroupingOnProjectCode)
            {
              if (RCCoreLib.Assigned(fIdCustTra.ProjectCode))
              {
                dbCMD.CommandText += " INNER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU";
                ApplyMultipleOrSingleFilter(dbCMD, "CAHAR", "PROJE_KODU", fIdCustTra.ProjectCode);
                dbCMD.CommandText += ")";
              }
              else
                dbCMD.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("PROJE") + " ON (PROJE.PROJE_KODU = CAHAR.PROJE_KODU)";
            }

            //*** Hareket süz. ***//
            dbCMD.CommandText += " WHERE (1 = 1) ";
            // The placeholders repeat from the first half; the guards find the parameters already
            // added there, so both halves bind to the same values.
            if (RCCoreLib.Assigned(fIdCustTra.TraLowerDate))
            {
              dbCMD.CommandText += " AND (TARIH < " + RCDBCoreLib.GetParam("DATE") + ")";

              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DATE")))
                dbCMD.AddParameter("DATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.TraLowerDate);
            }
            if (RCCoreLib.Assigned(fIdCustTra.DueLowerDate))
            {
              dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI >= " + RCDBCoreLib.GetParam("DUELOWERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUELOWERDATE")))
                dbCMD.AddParameter("DUELOWERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueLowerDate);
            }
            if (RCCoreLib.Assigned(fIdCustTra.DueUpperDate))
            {
              dbCMD.CommandText += " AND (CAHAR.VADE_TARIHI <= " + RCDBCoreLib.GetParam("DUEUPPERDATE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("DUEUPPERDATE")))
                dbCMD.AddParameter("DUEUPPERDATE", DBTypeConvert.FromType(typeof(DateTime)), fIdCustTra.DueUpperDate);
            }
            if ((fIdCustTra.BeginTraType != CustomerTransactionType.TransferFromOldYear) || (fIdCustTra.EndTraType != CustomerTransactionType.Miscellaneous))
            {
              dbCMD.CommandText +=
                " AND (CAHAR.HAREKET_TURU BETWEEN " + RCDBCoreLib.GetParam("LOWERTRATYPE") + " AND " + RCDBCoreLib.GetParam("UPPERTRATYPE") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("LOWERTRATYPE")))
                dbCMD.AddParameter("LOWERTRATYPE", DBTypeConvert.FromType(typeof(char)),
                   new DBCustomerTransactionType(fIdCustTra.BeginTraType).ObjectValue);

              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("UPPERTRATYPE")))
                dbCMD.AddParameter("UPPERTRATYPE", DBTypeConvert.FromType(typeof(char)), new DBCustomerTransactionType(fIdCustTra.EndTraType).ObjectValue);
            }

            if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeLowerBound))
            {
              dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU >= " + RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODELOWERBOUND")))
                dbCMD.AddParameter("SALESMANCODELOWERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeLowerBound);
            }
            if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeUpperBound))
            {
              dbCMD.CommandText += " AND (CAHAR.PLASIYER_KODU <= " + RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("SALESMANCODEUPPERBOUND")))
                dbCMD.AddParameter("SALESMANCODEUPPERBOUND", DBTypeConvert.FromType(typeof(string)), fIdCustTra.SalesManCodeUpperBound);
            }
            if (fIdCustTra.NotIncludeBranchTrans)
              dbCMD.CommandText += " AND (CAHAR.SUBE_KODU = " + Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue) + ")";

            if (RCCoreLib.Assigned(fIdCustTra.TraDesc))
            {
              dbCMD.CommandText += " AND (CAHAR.ACIKLAMA LIKE " + RCDBCoreLib.GetParam("CUSTDESC") + ")";
              if (!dbCMD.Parameters.Contains(RCDBCoreLib.GetParam("CUSTDESC")))
                dbCMD.AddParameter("CUSTDESC", DBTypeConvert.FromType(typeof(string)), fIdCustTra.TraDesc);
            }
            // Groups by CALTKOD instead of CAHAR.CARI_KOD, so the totals land under the linked
            // code.
            if (fIdCustTra.GroupingOnProjectCode)
            {
              dbCMD.CommandText += " GROUP BY CARIALTKOD.CALTKOD, CAHAR.PROJE_KODU, PROJE.PROJE_ACIKLAMA, CARIANA.CARI_ISIM, CARIANA.CARI_TEL, CARIANA.FAX, CARIANA.CARI_ADRES, CARIANA.CARI_IL, CARIANA.CARI_ILCE";
            }
            else
            {
              dbCMD.CommandText += " GROUP BY CARIALTKOD.CALTKOD, CARIANA.CARI_ISIM, CARIANA.CARI_TEL, CARIANA.FAX, CARIANA.CARI_ADRES, CARIANA.CARI_IL, CARIANA.CARI_ILCE";
            }
          }

          // One row per customer, or customer and project, to turn into opening rows.
          tmpcaharbalancedt = Fill(dbCMD);
        }
        #endregion

        #region Combinate Dataset

        // Running balance sums for the current customer and project; both are reset at customer
        // boundaries and at project boundaries.
        double cariDebitBalance = 0;
        double cariCreditBalance = 0;

        // Index of the first row of the current date, customer and project group; closing balances
        // are written to these rows.
        int chkBalanceDate = 0;
        int chkBalanceCust = 0;
        int chkBalanceCode = 0;

        // Sums of debit and credit for the current customer's email, gathered only when SendEmail
        // is set.
        double cariTotalCredit = 0;
        double cariTotalDebit = 0;

        DataRow[] dtrRows = new DataRow[1];
        String filter = "";
        String sortFilter = "";

        // Orders each customer's rows by the same date the report lists by, so the first selected
        // row is the earliest.
        if (fIdCustTra.AgingListingType == DateTypeKV.RecordDate)
          sortFilter = "CUST_RECORDDATE ASC";
        else
          sortFilter = "CUST_DUEDATE ASC";


        // Copy of the initialised template restored for each new customer.
        string mailFooter = "";
        Dictionary<string, List<RCMailAddress>> emailAddress = new Dictionary<string, List<RCMailAddress>>();

        // Each opening total becomes a row in dataTable before the balance pass.
        for (int i = 0; i < tmpcaharbalancedt.Rows.Count; i++)
        {
          // NewRow gives the row all dataTable columns, including the added ones, which stay null
          // here.
          tmpcahardr = dataTable.NewRow();
          tmpcahardr["CUST_CODE"] = tmpcaharbalancedt.Rows[i]["CUST_CODE"];

          // This resource text marks opening rows; the filters below and the email code recognise
          // opening rows only by it.
          tmpcahardr["CUST_DESCRIPTION"] = LanguageContext.GetResource(new LanguageResource(5, 678)); //Devreden Fiş
          // Both dates are set to TraLowerDate so the row sorts and groups with the start of the
          // period.
          tmpcahardr["CUST_RECORDDATE"] = fIdCustTra.TraLowerDate;
          tmpcahardr["CUST_DUEDATE"] = fIdCustTra.TraLowerDate;
          // Opening row amounts are the period-before totals, e.g. 500 and 200 with balances 300
          // and -300.
          tmpcahardr["CUST_DEBIT"] = double.Parse(tmpcaharbalancedt.Rows[i]["CUST_TOTALD"].ToString());
          tmpcahardr["CUST_CREDIT"] = double.Parse(tmpcaharbalancedt.Rows[i]["CUST_TOTALC"].ToString());
          tmpcahardr["CUST_DEBITBALANCE"] = double.Parse(tmpcaharbalancedt.Rows[i]["CUST_TOTALDB"].ToString());
          tmpcahardr["CUST_CREDITBALANCE"] = double.Parse(tmpcaharbalancedt.Rows[i]["CUST_TOTALCB"].ToString());

          tmpcahardr["CUST_NAME"] = tmpcaharbalancedt.Rows[i]["CUST_NAME"];
          tmpcahardr["CUST_ADDRESS"] = tmpcaharbalancedt.Rows[i]["CUST_ADDRESS"];
          tmpcahardr["CUST_DISTRICT"] = tmpcaharbalancedt.Rows[i]["CUST_DISTRICT"];
          tmpcahardr["CUST_CITY"] = tmpcaharbalancedt.Rows[i]["CUST_CITY"];
          tmpcahardr["CUST_PHONE"] = tmpcaharbalancedt.Rows[i]["CUST_PHONE"];
          tmpcahardr["CUST_FAX"] = tmpcaharbalancedt.Rows[i]["CUST_FAX"];
          // With project grouping the row is placed before the first movement of the same customer
          // and project; a null project code matches an empty one through ISNULL.
          if (fIdCustTra.GroupingOnProjectCode)
          {
            tmpcahardr["CUST_PROJECT_CODE"] = tmpcaharbalancedt.Rows[i]["CUST_PROJECT_CODE"];
            tmpcahardr["CUST_PROJECT_DESC"] = tmpcaharbalancedt.Rows[i]["CUST_PROJECT_DESC"];

            filter = "CUST_CODE = '" + tmpcaharbalancedt.Rows[i]["CUST_CODE"].ToString() + "' AND " +
              "ISNULL(CUST_PROJECT_CODE, '') = '" + tmpcaharbalancedt.Rows[i]["CUST_PROJECT_CODE"].ToString() + "' AND " +
              "ISNULL(CUST_DESCRIPTION, '') <> '" + LanguageContext.GetResource(new LanguageResource(5, 678)) + "'";

            // Select returns matching rows sorted by date, and IndexOf turns the first one into
            // its current position in the table.
            dtrRows = dataTable.Select(filter, sortFilter);

            int index;

            if (dtrRows.Length > 0)
              index = dataTable.Rows.IndexOf(dtrRows[0]);
            else
              index = -1;

            // Customers with no movements in the period get their opening row appended at the end
            // only when IncludeWithoutTraBetweenDateInterval is set; otherwise it is dropped.
            if (index != -1)
              dataTable.Rows.InsertAt(tmpcahardr, index);

            else if (fIdCustTra.IncludeWithoutTraBetweenDateInterval)
              dataTable.Rows.Add(tmpcahardr);
          }
          else
          {
            // Without project grouping one opening row goes before the customer's earliest
            // non-opening row.
            filter = "CUST_CODE = '" + tmpcaharbalancedt.Rows[i]["CUST_CODE"].ToString() + "' AND " +
              "ISNULL(CUST_DESCRIPTION, '') <> '" + LanguageContext.GetResource(new LanguageResource(5, 678)) + "'";
            dtrRows = dataTable.Select(filter, sortFilter);
            int index;

            if (dtrRows.Length > 0)
              index = dataTable.Rows.IndexOf(dtrRows[0]);
            else
              index = -1;

            if (index != -1)
              dataTable.Rows.InsertAt(tmpcahardr, index);

            else if (fIdCustTra.IncludeWithoutTraBetweenDateInterval)
              dataTable.Rows.Add(tmpcahardr);
          }
        }

        // Recipient addresses are loaded for the customer code range of the input and keyed by
        // customer code.
        if (fIdCustTra.SendEmail)
        {
          using (var v = new MailSender.CustomerEmailDM())
          {
            emailAddress = v.GetCustomerEmailList(fIdCustTra.CustomerCodeLowerBound, fIdCustTra.CustomerCodeUpperBound);
          }
          emailTemplate = m.InitializeMailTemplate(emailTemplate);
        }
        // Taken after initialisation so each customer's statement starts from the same prepared
        // template.
        mailFooter = emailTemplate;

        // Row 0 is handled here because the main loop compares each row with the next one,
        // starting at row 1.
        if (dataTable.Rows.Count > 0)
        {
          // The running balance starts from row 0's own difference values.
          cariDebitBalance = double.Parse(dataTable.Rows[0]["CUST_DEBITBALANCE"].ToString());
          cariCreditBalance = double.Parse(dataTable.Rows[0]["CUST_CREDITBALANCE"].ToString());

          if (fIdCustTra.SendEmail)
          {
            cariTotalDebit = double.Parse(dataTable.Rows[0]["CUST_DEBIT"].ToString());
            cariTotalCredit = double.Parse(dataTable.Rows[0]["CUST_CREDIT"].ToString());
          }

          // Only the positive side is shown: a running difference of 300 prints debit balance 300
          // and credit balance 0.
          if (cariDebitBalance > 0)
            dataTable.Rows[0]["CUST_DEBITBALANCE"] = cariDebitBalance;
          else
            dataTable.Rows[0]["CUST_DEBITBALANCE"] = 0.0;

          if (cariCreditBalance > 0)
            dataTable.Rows[0]["CUST_CREDITBALANCE"] = cariCreditBalance;
          else
            dataTable.Rows[0]["CUST_CREDITBALANCE"] = 0.0;
          // Opening rows and rows without a record date, such as customers without movements from
          // the left join, add no line to the email.
          if (fIdCustTra.SendEmail && dataTable.Rows[0]["CUST_DESCRIPTION"].ToString() != LanguageContext.GetResource(new LanguageResource(5, 678)) && dataTable.Rows[0]["CUST_RECORDDATE"].ToString() != "")
          {
            emailTemplate = emailTemplate.Replace("[V_Date]", DateTime.Parse(dataTable.Rows[0]["CUST_RECORDDATE"].ToString()).ToShortDateString());
            emailTemplate = emailTemplate.Replace("[V_VchrNo]", dataTable.Rows[0]["CUST_VCHRNO"].ToString());
            emailTemplate = emailTemplate.Replace("[V_Description]", dataTable.Rows[0]["CUST_DESCRIPTION"].ToString());
            emailTemplate = emailTemplate.Replace("[V_DueDate]", DateTime.Parse(dataTable.Rows[0]["CUST_DUEDATE"].ToString()).ToShortDateString());
            // Amounts and balances in the transaction lines are printed with two decimals.
            emailTemplate = emailTemplate.Replace("[V_DAmount]", PrintHelper.Print(double.Parse(dataTable.Rows[0]["CUST_DEBIT"].ToString()), 2, true, default(NDSZeroType)));
            emailTemplate = emailTemplate.Replace("[V_CAmount]", PrintHelper.Print(double.Parse(dataTable.Rows[0]["CUST_CREDIT"].ToString()), 2, true, default(NDSZeroType)));
            emailTemplate = emailTemplate.Replace("[V_DBalance]", PrintHelper.Print(double.Parse(dataTable.Rows[0]["CUST_DEBITBALANCE"].ToString()), 2, true, default(NDSZeroType)));
            emailTemplate = emailTemplate.Replace("[V_CBalance]", PrintHelper.Print(double.Parse(dataTable.Rows[0]["CUST_CREDITBALANCE"].ToString()), 2, true, default(NDSZeroType)));
            // InsertTransactionRow is called only when more rows follow, and the colour flag flips
            // after each call.
            if (dataTable.Rows.Count != 1)
            {
              emailTemplate = m.InsertTransactionRow(emailTemplate, emailList, colorOption);
              colorOption = !colorOption;
            }
          }
          // Row 0 starts every group, so it receives its own balances as closing values; the loop
          // overwrites them if its groups continue.
          dataTable.Rows[0]["DATE_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[0]["CUST_CREDITBALANCE"].ToString());
          dataTable.Rows[0]["DATE_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[0]["CUST_DEBITBALANCE"].ToString());
          dataTable.Rows[0]["CUST_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[0]["CUST_CREDITBALANCE"].ToString());
          dataTable.Rows[0]["CUST_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[0]["CUST_DEBITBALANCE"].ToString());

          dataTable.Rows[0]["PROJECT_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[0]["CUST_CREDITBALANCE"].ToString());
          dataTable.Rows[0]["PROJECT_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[0]["CUST_DEBITBALANCE"].ToString());

          // If row 1 belongs to another customer, the running sums reset and row 1 starts the next
          // customer group.
          if (dataTable.Rows.Count != 1)
          {
            if (!dataTable.Rows[0]["CUST_CODE"].ToString().Equals(dataTable.Rows[1]["CUST_CODE"].ToString()))
            {
              cariDebitBalance = 0;
              cariCreditBalance = 0;
              chkBalanceCust++;
            }
            // A project change also resets the running sums and moves the project group start to
            // row 1.
            if (fIdCustTra.GroupingOnProjectCode)
            {
              if (!dataTable.Rows[0]["CUST_PROJECT_CODE"].ToString().Equals(dataTable.Rows[1]["CUST_PROJECT_CODE"].ToString()))
              {
                cariDebitBalance = 0;
                cariCreditBalance = 0;
                chkBalanceCode++;
              }
            }
            // A date change only moves the date group start; the running balance carries on across
            // dates.
            if (fIdCustTra.GroupingOnDate)
            {
              if (fIdCustTra.AgingListingType == DateTypeKV.RecordDate)
              {
                if (!dataTable.Rows[0]["CUST_RECORDDATE"].ToString().Equals(dataTable.Rows[1]["CUST_RECORDDATE"].ToString()))
                {
                  chkBalanceDate++;
                }
              }
              else
              {
                if (!dataTable.Rows[0]["CUST_DUEDATE"].ToString().Equals(dataTable.Rows[1]["CUST_DUEDATE"].ToString()))
                {
                  chkBalanceDate++;
                }
              }
            }
          }
          else if (fIdCustTra.SendEmail)
          {
            emailTemplate = emailTemplate.Replace("[V_Code]", dataTable.Rows[0]["CUST_CODE"].ToString());
            emailTemplate = emailTemplate.Replace("[V_Name]", dataTable.Rows[0]["CUST_NAME"].ToString());
            emailTemplate = emailTemplate.Replace("[V_Address]", dataTable.Rows[0]["CUST_ADDRESS"].ToString());

            // Finds the customer's opening row to show the opening amount.
            filter = "CUST_CODE = '" + dataTable.Rows[0]["CUST_CODE"].ToString() + "' AND " +
              "ISNULL(CUST_DESCRIPTION, '') = '" + LanguageContext.GetResource(new LanguageResource(5, 678)) + "'";

            dtrRows = dataTable.Select(filter);

            if (dtrRows.Length != 0)
            {
              // The opening amount is rounded to a whole number with Math.Round, which rounds
              // halves to even: 1234.5 prints 1234 and 1235.5 prints 1236. Resource 367 labels a
              // positive debit balance and 368 a positive credit balance.
              if (double.Parse(dtrRows[0]["CUST_DEBITBALANCE"].ToString()) > 0)
              {
                emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", PrintHelper.Print(Math.Round(double.Parse(dtrRows[0]["CUST_DEBITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 367)) + ")");
              }
              else if (double.Parse(dtrRows[0]["CUST_CREDITBALANCE"].ToString()) > 0)
              {
                emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", PrintHelper.Print(Math.Round(double.Parse(dtrRows[0]["CUST_CREDITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 368)) + ")");
              }
              else
              {
                // No positive side, or no opening row: the amount prints "0" with no label.
                emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", "0");
                emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "");
              }
            }
            else
            {
              emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", "0");
              emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "");
            }

            // The total balance comes from the row's clamped running balance, with the same
            // rounding and labels as the opening amount.
            if (double.Parse(dataTable.Rows[0]["CUST_DEBITBALANCE"].ToString()) > 0)
            {
              emailTemplate = emailTemplate.Replace("[V_TotalBalance]", PrintHelper.Print(Math.Round(double.Parse(dataTable.Rows[0]["CUST_DEBITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
              emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 367)) + ")");
            }
            else if (double.Parse(dataTable.Rows[0]["CUST_CREDITBALANCE"].ToString()) > 0)
            {
              emailTemplate = emailTemplate.Replace("[V_TotalBalance]", PrintHelper.Print(Math.Round(double.Parse(dataTable.Rows[0]["CUST_CREDITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
              emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 368)) + ")");
            }
            else
            {
              emailTemplate = emailTemplate.Replace("[V_TotalBalance]", "0");
              emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "");
            }

            // Totals are rounded to whole numbers like the balances.
            emailTemplate = emailTemplate.Replace("[V_TotalDebit]", PrintHelper.Print(Math.Round(cariTotalDebit), 0, true, NDSZeroType.nztShowExact));
            emailTemplate = emailTemplate.Replace("[V_TotalCredit]", PrintHelper.Print(Math.Round(cariTotalCredit), 0, true, NDSZeroType.nztShowExact));
            emailTemplate = m.FinalizeMailTemplate(emailTemplate);

            // Only customers with an entry in the address list are counted: the first address is
            // used, and an empty address or a missing sender counts as unsent.
            if (emailAddress.Keys.Contains(dataTable.Rows[0]["CUST_CODE"].ToString()))
            {
              if (emailAddress[dataTable.Rows[0]["CUST_CODE"].ToString()][0].Address != "" && userEmailAddress != "")
              {
                m.SendMail(userEmailAddress, emailAddress[dataTable.Rows[0]["CUST_CODE"].ToString()][0].Address, "", "", LanguageContext.GetResource(new LanguageResource(5, 2171)), emailTemplate);
                trueEmail++;
              }
              else
                falseEmail++;
            }
          }
        }

        // Each row adds its own differences to the running sums, then the row is compared with the
        // next one to close groups.
        for (int i = 1; i < dataTable.Rows.Count; i++)
        {
          // Expanded line rows hold their own differences, so each line moves the balance: opening
          // 300 followed by a credit line of 70.8 leaves 229.2.
          cariDebitBalance += double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
          cariCreditBalance += double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
          if (fIdCustTra.SendEmail)
          {
            cariTotalDebit += double.Parse(dataTable.Rows[i]["CUST_DEBIT"].ToString());
            cariTotalCredit += double.Parse(dataTable.Rows[i]["CUST_CREDIT"].ToString());
          }

          // The stored values are clamped after summing, but the sums themselves keep their sign
          // for the next row.
          if (cariDebitBalance > 0)
            dataTable.Rows[i]["CUST_DEBITBALANCE"] = cariDebitBalance;
          else
            dataTable.Rows[i]["CUST_DEBITBALANCE"] = 0.0;

          if (cariCreditBalance > 0)
            dataTable.Rows[i]["CUST_CREDITBALANCE"] = cariCreditBalance;
          else
            dataTable.Rows[i]["CUST_CREDITBALANCE"] = 0.0;

          // Each non-opening row with a record date adds one line to the current customer's email.
          if (fIdCustTra.SendEmail && dataTable.Rows[i]["CUST_DESCRIPTION"].ToString() != LanguageContext.GetResource(new LanguageResource(5, 678)) && dataTable.Rows[i]["CUST_RECORDDATE"].ToString() != "")
          {
            emailTemplate = emailTemplate.Replace("[V_Date]", DateTime.Parse(dataTable.Rows[i]["CUST_RECORDDATE"].ToString()).ToShortDateString());
            emailTemplate = emailTemplate.Replace("[V_VchrNo]", dataTable.Rows[i]["CUST_VCHRNO"].ToString());
            emailTemplate = emailTemplate.Replace("[V_Description]", dataTable.Rows[i]["CUST_DESCRIPTION"].ToString());
            emailTemplate = emailTemplate.Replace("[V_DueDate]", DateTime.Parse(dataTable.Rows[i]["CUST_DUEDATE"].ToString()).ToShortDateString());
            emailTemplate = emailTemplate.Replace("[V_DAmount]", PrintHelper.Print(double.Parse(dataTable.Rows[i]["CUST_DEBIT"].ToString()), 2, true, default(NDSZeroType)));
            emailTemplate = emailTemplate.Replace("[V_CAmount]", PrintHelper.Print(double.Parse(dataTable.Rows[i]["CUST_CREDIT"].ToString()), 2, true, default(NDSZeroType)));
            emailTemplate = emailTemplate.Replace("[V_DBalance]", PrintHelper.Print(double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString()), 2, true, default(NDSZeroType)));
            emailTemplate = emailTemplate.Replace("[V_CBalance]", PrintHelper.Print(double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString()), 2, true, default(NDSZeroType)));
            // The last row of the table triggers no InsertTransactionRow call.
            if (i + 1 != dataTable.Rows.Count)
            {
              emailTemplate = m.InsertTransactionRow(emailTemplate, emailList, colorOption);
              colorOption = !colorOption;
            }
          }
          // At the last row there is no next row to compare, so the customer's email is closed and
          // all group closing balances are written before leaving the loop.
          if (i + 1 == dataTable.Rows.Count)
          {
            if (fIdCustTra.SendEmail)
            {
              emailTemplate = emailTemplate.Replace("[V_Code]", dataTable.Rows[i]["CUST_CODE"].ToString());
              emailTemplate = emailTemplate.Replace("[V_Name]", dataTable.Rows[i]["CUST_NAME"].ToString());
              emailTemplate = emailTemplate.Replace("[V_Address]", dataTable.Rows[i]["CUST_ADDRESS"].ToString());

              filter = "CUST_CODE = '" + dataTable.Rows[i]["CUST_CODE"].ToString() + "' AND " +
                "ISNULL(CUST_DESCRIPTION, '') = '" + LanguageContext.GetResource(new LanguageResource(5, 678)) + "'";

              dtrRows = dataTable.Select(filter);

              if (dtrRows.Length != 0)
              {
                if (double.Parse(dtrRows[0]["CUST_DEBITBALANCE"].ToString()) > 0)
                {
                  emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", PrintHelper.Print(Math.Round(double.Parse(dtrRows[0]["CUST_DEBITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                  emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 367)) + ")");
                }
                else if (double.Parse(dtrRows[0]["CUST_CREDITBALANCE"].ToString()) > 0)
                {
                  emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", PrintHelper.Print(Math.Round(double.Parse(dtrRows[0]["CUST_CREDITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                  emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 368)) + ")");
                }
                else
                {
                  emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", "0");
                  emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "");
                }
              }
              else
              {
                emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", "0");
                emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "");
              }

              if (double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString()) > 0)
              {
                emailTemplate = emailTemplate.Replace("[V_TotalBalance]", PrintHelper.Print(Math.Round(double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 367)) + ")");
              }
              else if (double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString()) > 0)
              {
                emailTemplate = emailTemplate.Replace("[V_TotalBalance]", PrintHelper.Print(Math.Round(double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 368)) + ")");
              }
              else
              {
                emailTemplate = emailTemplate.Replace("[V_TotalBalance]", "0");
                emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "");
              }

              emailTemplate = emailTemplate.Replace("[V_TotalDebit]", PrintHelper.Print(Math.Round(cariTotalDebit), 0, true, NDSZeroType.nztShowExact));
              emailTemplate = emailTemplate.Replace("[V_TotalCredit]", PrintHelper.Print(Math.Round(cariTotalCredit), 0, true, NDSZeroType.nztShowExact));
              emailTemplate = m.FinalizeMailTemplate(emailTemplate);

              if (emailAddress.Keys.Contains(dataTable.Rows[i]["CUST_CODE"].ToString()))
              {
                if (emailAddress[dataTable.Rows[i]["CUST_CODE"].ToString()][0].Address != "" && userEmailAddress != "")
                {
                  m.SendMail(userEmailAddress, emailAddress[dataTable.Rows[i]["CUST_CODE"].ToString()][0].Address, "", "", LanguageContext.GetResource(new LanguageResource(5, 2171)), emailTemplate);
                  trueEmail++;
                }
                else
                  falseEmail++;
              }

            }
            // The closing values go to the first row of each open group: customer always, date and
            // project only when those groupings are on.
            dataTable.Rows[chkBalanceCust]["CUST_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
            dataTable.Rows[chkBalanceCust]["CUST_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());

            if (fIdCustTra.GroupingOnDate)
            {
              dataTable.Rows[chkBalanceDate]["DATE_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
              dataTable.Rows[chkBalanceDate]["DATE_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
            }

            if (fIdCustTra.GroupingOnProjectCode)
            {
              dataTable.Rows[chkBalanceCode]["PROJECT_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
              dataTable.Rows[chkBalanceCode]["PROJECT_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
            }

            break;
          }
          // When the next row has another date, this row's balances close the date group on its
          // first row and the next row becomes the new start.
          if (fIdCustTra.GroupingOnDate)
          {
            if (fIdCustTra.AgingListingType == DateTypeKV.RecordDate)
            {
              if (!dataTable.Rows[i]["CUST_RECORDDATE"].ToString().Equals(dataTable.Rows[i + 1]["CUST_RECORDDATE"].ToString()))
              {
                dataTable.Rows[chkBalanceDate]["DATE_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
                dataTable.Rows[chkBalanceDate]["DATE_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());

                chkBalanceDate = i + 1;
              }
            }
            else
            {
              if (!dataTable.Rows[i]["CUST_DUEDATE"].ToString().Equals(dataTable.Rows[i + 1]["CUST_DUEDATE"].ToString()))
              {
                dataTable.Rows[chkBalanceDate]["DATE_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
                dataTable.Rows[chkBalanceDate]["DATE_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());

                chkBalanceDate = i + 1;
              }
            }
          }
          // A project change closes the project group, resets the running sums so each project
          // starts from zero, and also closes the date group.
          if (fIdCustTra.GroupingOnProjectCode)
          {
            if (!dataTable.Rows[i]["CUST_PROJECT_CODE"].ToString().Equals(dataTable.Rows[i + 1]["CUST_PROJECT_CODE"].ToString()))
            {
              cariDebitBalance = 0;
              cariCreditBalance = 0;
              dataTable.Rows[chkBalanceCode]["PROJECT_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
              dataTable.Rows[chkBalanceCode]["PROJECT_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
              chkBalanceCode = i + 1;

              if (fIdCustTra.GroupingOnDate)
              {
                dataTable.Rows[chkBalanceDate]["DATE_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
                dataTable.Rows[chkBalanceDate]["DATE_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
                chkBalanceDate = i + 1;
              }
            }
          }
          // A customer change ends the customer's statement and closes every open group at this
          // row.
          if (!dataTable.Rows[i]["CUST_CODE"].ToString().Equals(dataTable.Rows[i + 1]["CUST_CODE"].ToString()))
          {
            if (fIdCustTra.SendEmail)
            {
              emailTemplate = emailTemplate.Replace("[V_Code]", dataTable.Rows[i]["CUST_CODE"].ToString());
              emailTemplate = emailTemplate.Replace("[V_Name]", dataTable.Rows[i]["CUST_NAME"].ToString());
              emailTemplate = emailTemplate.Replace("[V_Address]", dataTable.Rows[i]["CUST_ADDRESS"].ToString());

              filter = "CUST_CODE = '" + dataTable.Rows[i]["CUST_CODE"].ToString() + "' AND " +
              "ISNULL(CUST_DESCRIPTION, '') = '" + LanguageContext.GetResource(new LanguageResource(5, 678)) + "'";

              dtrRows = dataTable.Select(filter);

              if (dtrRows.Length != 0)
              {
                if (double.Parse(dtrRows[0]["CUST_DEBITBALANCE"].ToString()) > 0)
                {
                  emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", PrintHelper.Print(Math.Round(double.Parse(dtrRows[0]["CUST_DEBITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                  emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 367)) + ")");
                }
                else if (double.Parse(dtrRows[0]["CUST_CREDITBALANCE"].ToString()) > 0)
                {
                  emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", PrintHelper.Print(Math.Round(double.Parse(dtrRows[0]["CUST_CREDITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                  emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 368)) + ")");
                }
                else
                {
                  emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", "0");
                  emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "");
                }
              }
              else
              {
                emailTemplate = emailTemplate.Replace("[V_Opening_Amount]", "0");
                emailTemplate = emailTemplate.Replace("[V_Opening_DebitOrCredit]", "");
              }

              if (double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString()) > 0)
              {
                emailTemplate = emailTemplate.Replace("[V_TotalBalance]", PrintHelper.Print(Math.Round(double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 367)) + ")");
              }
              else if (double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString()) > 0)
              {
                emailTemplate = emailTemplate.Replace("[V_TotalBalance]", PrintHelper.Print(Math.Round(double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString())), 0, true, NDSZeroType.nztShowExact));
                emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "(" + LanguageContext.GetResource(new LanguageResource(5, 368)) + ")");
              }
              else
              {
                emailTemplate = emailTemplate.Replace("[V_TotalBalance]", "0");
                emailTemplate = emailTemplate.Replace("[V_DebitOrCredit]", "");
              }

              emailTemplate = emailTemplate.Replace("[V_TotalDebit]", PrintHelper.Print(Math.Round(cariTotalDebit), 0, true, NDSZeroType.nztShowExact));
              emailTemplate = emailTemplate.Replace("[V_TotalCredit]", PrintHelper.Print(Math.Round(cariTotalCredit), 0, true, NDSZeroType.nztShowExact));
              emailTemplate = m.FinalizeMailTemplate(emailTemplate);

              if (emailAddress.Keys.Contains(dataTable.Rows[i]["CUST_CODE"].ToString()))
              {
                if (emailAddress[dataTable.Rows[i]["CUST_CODE"].ToString()][0].Address != "" && userEmailAddress != "")
                {
                  m.SendMail(userEmailAddress, emailAddress[dataTable.Rows[i]["CUST_CODE"].ToString()][0].Address, "", "", LanguageContext.GetResource(new LanguageResource(5, 2171)), emailTemplate);
                  trueEmail++;
                }
                else
                  falseEmail++;
              }

              // The template, totals and colour flag are reset so the next customer's email starts
              // clean.
              emailTemplate = mailFooter;
              cariTotalDebit = 0;
              cariTotalCredit = 0;
              colorOption = false;
            }
            // Running sums reset for the next customer.
            cariDebitBalance = 0;
            cariCreditBalance = 0;
            // The customer closing balance is stored on the group's first row, and the next row
            // starts a new customer group.
            dataTable.Rows[chkBalanceCust]["CUST_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
            dataTable.Rows[chkBalanceCust]["CUST_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
            chkBalanceCust = i + 1;

            if (fIdCustTra.GroupingOnDate)
            {
              dataTable.Rows[chkBalanceDate]["DATE_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
              dataTable.Rows[chkBalanceDate]["DATE_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
              chkBalanceDate = i + 1;
            }

            if (fIdCustTra.GroupingOnProjectCode)
            {
              dataTable.Rows[chkBalanceCode]["PROJECT_CURCREDITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_CREDITBALANCE"].ToString());
              dataTable.Rows[chkBalanceCode]["PROJECT_CURDEBITBALANCE"] = double.Parse(dataTable.Rows[i]["CUST_DEBITBALANCE"].ToString());
              chkBalanceCode = i + 1;
            }
          }
        }
        // Three count lines are appended: sent, unsent, and their sum.
        if (fIdCustTra.SendEmail)
        {
          fIdCustTra.EmailSendResultNotification += "Gönderilen E-Posta: " + trueEmail + "\n";
          fIdCustTra.EmailSendResultNotification += "Gönderilemeyen E-Posta: " + falseEmail + "\n";
          fIdCustTra.EmailSendResultNotification += "Toplam E-Posta: " + (trueEmail + falseEmail).ToString() + "\n";
        }
        return dataTable;
        #endregion
      }
    }

    #region Private Declarations
    /// <summary>
    /// Input of the report, set in DoBeforeReportSetup and read by every other override.
    /// </summary>
    private Dorlevel.DAL.Core.Customer.Reports.IFDOfCustomerTransactionList fIdCustTra;
    /// <summary>
    /// Set from the same custom parameter as the data class; it decides the extra invoice column in
    /// fields, header and footer offsets.
    /// </summary>
    private bool fPrintAddField2;
    /// <summary>
    /// The field list and header read SalesmanSystem from it, so it must be set before they run.
    /// </summary>
    private IGV fG_V;
    #endregion

    /// <summary>
    /// All setup is left to the base report; the input is read later in DoBeforeReportSetup.
    /// </summary>
    public CustomerTransactionListReport(ReportData reportData, int reportId)
      : base(reportData, reportId)
    {
    }

    /// <summary>
    /// Rows 0 to 3 show the customer's code, name, address, district, city, phone and fax. Row 4
    /// holds the column captions, so they repeat for every customer. The captions in row 4 must
    /// line up one for one with the fields DoFillRCFieldsList adds without a true flag.
    /// </summary>
    private FooterFieldDatas CreateGroupHeaderForFirstLevelGroup()
    {
      FooterFieldDatas result = new FooterFieldDatas();

      // Next free column in caption row 4.
      int n = 0;

      // CUST_CODE
      result.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_CODE"]),
                            new RCReportCellStyle().GetGroupHeaderCellStyle());
      // The code value sits next to its caption, and the name follows in column 2.
      result.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CODE"]));
      result.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_NAME"]), 4);
      // CUST_ADRESS
      result.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_ADDRESS"]),
                            new RCReportCellStyle().GetGroupHeaderCellStyle());
      result.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_ADDRESS"]), 4);
      // CUST_CITY - CUST_DISTRICT
      result.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_DISTRICT"]));
      result.AddFooterField(2, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CITY"]));
      // CUST_PHONE - CUST_FAX
      result.AddFooterField(3, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PHONE"]),
                            new RCReportCellStyle().GetGroupHeaderCellStyle());
      result.AddFooterField(3, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PHONE"]));
      result.AddFooterField(3, 2, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_FAX"]),
                            new RCReportCellStyle().GetGroupHeaderCellStyle());
      result.AddFooterField(3, 3, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_FAX"]));

      // CUST_RECORDDATE
      if (fIdCustTra.AgingListingType == Dorlevel.DAL.Core.Common.DateTypeKV.RecordDate)
      {
        // With date grouping the leading date caption is left out, because the date is shown in
        // the date group header instead.
        if (!fIdCustTra.GroupingOnDate)
          result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_RECORDDATE"]),
                                new RCReportCellStyle().GetTableHeaderCellStyle());
      }
      else
      {
        // CUST_DUEDATE
        if (!fIdCustTra.GroupingOnDate)
          result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_DUEDATE"]),
                                new RCReportCellStyle().GetTableHeaderCellStyle());
      }

      // CUST_VCHRNO
      result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_VCHRNO"]),
                            new RCReportCellStyle().GetTableHeaderCellStyle());

      // CUST_DESCRIPTION
      result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_DESCRIPTION"]),
                            new RCReportCellStyle().GetTableHeaderCellStyle());

      // The other date column follows the description, so both dates are always listed.
      if (fIdCustTra.AgingListingType == Dorlevel.DAL.Core.Common.DateTypeKV.RecordDate)
      {
        // CUST_DUEDATE
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_DUEDATE"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
      }
      else
      {
        // CUST_RECORDDATE
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_RECORDDATE"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
      }

      // Five invoice captions always, plus one for the extra field and one for the second
      // quantity; the footers add the same counts to their offsets.
      if (fIdCustTra.PrintInvoiceDetailSameRow)
      {
        // CUST_INVCODE - CUST_INVNAME
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_INVCODE"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_INVNAME"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
        // Extra field caption only when fPrintAddField2 is set, matching the column the data class
        // adds.
        if (fPrintAddField2)
          result.AddFooterField(4, n++,
            RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_INVADDFIELD2"]), new RCReportCellStyle().GetTableHeaderCellStyle());
        // CUST_INVQTY
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_INVQTY"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
        // CUST_INVFOC
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_INVFOC"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
        // Second quantity caption only when PrintQuantity2 is set.
        if (fIdCustTra.PrintQuantity2)
        {
          // CUST_INVQTY2
          result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_INVQTY2"]),
                                new RCReportCellStyle().GetTableHeaderCellStyle());
        }

        // CUST_INVPRICE
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_INVPRICE"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
      }
      // CUST_DEBIT
      result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_DEBIT"]),
                            new RCReportCellStyle().GetTableHeaderCellStyle());
      // CUST_CREDIT
      result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_CREDIT"]),
                            new RCReportCellStyle().GetTableHeaderCellStyle());
      // CUST_DEBITBALANCE
      result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_DEBITBALANCE"]),
                            new RCReportCellStyle().GetTableHeaderCellStyle());
      // CUST_CREDITBALANCE
      result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_CREDITBALANCE"]),
                            new RCReportCellStyle().GetTableHeaderCellStyle());
      // CUST_REPORTCODE2
      if (fIdCustTra.PrintReportCode2)
        result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_REPORTCODE2"]),
                              new RCReportCellStyle().GetTableHeaderCellStyle());
      // CUST_SALESMANCODE
      if (!Packages.PackageLib.IsPrgNetLite && fG_V.SalesmanSystem)
      {
        // The salesman column appears only when the salesman system is on, the package is not the
        // lite one and a salesman bound is set, the same test as in DoFillRCFieldsList.
        if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeLowerBound) || RCCoreLib.Assigned(fIdCustTra.SalesManCodeUpperBound))
        {
          result.AddFooterField(4, n++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_SALESMANCODE"]),
                                new RCReportCellStyle().GetTableHeaderCellStyle());
        }
      }

      return result;
    }

    /// <summary>
    /// Customer footer: debit and credit are summed, while the balances are shown as the plain
    /// field values that GetDataSet stores on the first row of each customer group.
    /// </summary>
    private FooterFieldDatas CreateGroupFooterForFirstLevelGroup()
    {
      FooterFieldDatas result = new FooterFieldDatas();

      int n = 0;
      // The columns before debit are the leading date (absent with date grouping), voucher,
      // description and other date: 4 or 3.
      if (!fIdCustTra.GroupingOnDate)
      {
        n = 4;
      }
      else
      {
        n = 3;
      }

      // Invoice columns push debit to the right: without date grouping, with both extras, n = 4 +
      // 5 + 1 + 1 = 11.
      if (fIdCustTra.PrintInvoiceDetailSameRow)
      {
        n += 5;
        if (fIdCustTra.PrintQuantity2)
        {
          n += 1;
        }
        if (fPrintAddField2)
        {
          n += 1;
        }
      }

      // The caption resource goes in the column just left of the debit total.
      result.AddFooterField(0, n - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(5, 575));
      // CUST_DEBIT
      result.AddFooterField(0, n++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_DEBIT"], RCRDLFunctions.Sum));
      // CUST_CREDIT
      result.AddFooterField(0, n++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_CREDIT"], RCRDLFunctions.Sum));
      // CUST_CURDEBITBALANCE
      result.AddFooterField(0, n++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CURDEBITBALANCE"]));
      // CUST_CURCREDITBALANCE
      result.AddFooterField(0, n++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CURCREDITBALANCE"]));

      return result;
    }

    /// <summary>
    /// Date group header: one caption and value, for the record or due date depending on the
    /// listing type.
    /// </summary>
    private FooterFieldDatas CreateGroupHeaderForSecondLevelDateGroup()
    {
      FooterFieldDatas result = new FooterFieldDatas();

      // CUST_RECORDDATE
      if (fIdCustTra.AgingListingType == Dorlevel.DAL.Core.Common.DateTypeKV.RecordDate)
      {
        result.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_RECORDDATE"]),
                              new RCReportCellStyle().GetGroupHeaderCellStyle());
        result.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_RECORDDATE"]));
      }
      else
      {
        result.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_DUEDATE"]),
                              new RCReportCellStyle().GetGroupHeaderCellStyle());
        result.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_DUEDATE"]));
      }

      return result;
    }

    /// <summary>
    /// Project group header: the code caption and value, with the project description from column
    /// 2.
    /// </summary>
    private FooterFieldDatas CreateGroupHeaderForSecondLevelProjectGroup()
    {
      FooterFieldDatas result = new FooterFieldDatas();

      result.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]),
                            new RCReportCellStyle().GetGroupHeaderCellStyle());
      result.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]));
      result.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_DESC"]), 4);


      return result;
    }

    /// <summary>
    /// Date group footer: debit and credit sums at the same offset as the customer footer, then the
    /// date closing balances stored by GetDataSet.
    /// </summary>
    private FooterFieldDatas CreateGroupFooterForSecondLevelDateGroup()
    {
      FooterFieldDatas result = new FooterFieldDatas();

      // CUST_DEBIT
      int i = 0;
      if (!fIdCustTra.GroupingOnDate)
      {
        i = 4;
      }
      else
      {
        i = 3;
      }

      if (fIdCustTra.PrintInvoiceDetailSameRow)
      {
        i += 5;
        if (fIdCustTra.PrintQuantity2)
        {
          i += 1;
        }
        if (fPrintAddField2)
        {
          i += 1;
        }
      }


      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_DEBIT"], RCRDLFunctions.Sum));
      // CUST_CREDIT
      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_CREDIT"], RCRDLFunctions.Sum));
      // DATE_CURDEBITBALANCE
      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["DATE_CURDEBITBALANCE"]));
      // DATE_CURCREDITBALANCE
      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["DATE_CURCREDITBALANCE"]));

      return result;
    }

    /// <summary>
    /// Project group footer: the same layout as the date footer, using the project closing balance
    /// columns.
    /// </summary>
    private FooterFieldDatas CreateGroupFooterForSecondLevelProjectGroup()
    {
      FooterFieldDatas result = new FooterFieldDatas();

      // CUST_DEBIT
      int i = 0;
      if (!fIdCustTra.GroupingOnDate)
      {
        i = 4;
      }
      else
      {
        i = 3;
      }

      if (fIdCustTra.PrintInvoiceDetailSameRow)
      {
        i += 5;
        if (fIdCustTra.PrintQuantity2)
        {
          i += 1;
        }
        if (fPrintAddField2)
        {
          i += 1;
        }
      }

      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_DEBIT"], RCRDLFunctions.Sum));
      // CUST_CREDIT
      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["CUST_CREDIT"], RCRDLFunctions.Sum));
      // PROJECT_CURDEBITBALANCE
      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CURDEBITBALANCE"]));
      // PROJECT_CURCREDITBALANCE
      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["PROJECT_CURCREDITBALANCE"]));

      return result;
    }

    /// <summary>
    /// Voucher footer: the first cost's label and amount in row 0 and the second cost's in row 1,
    /// in the two columns where debit and credit sit. With invoice detail and no extras and no date
    /// grouping they go in columns 9 and 10.
    /// </summary>
    private FooterFieldDatas CreateGroupFooterForSecondLevelVchrNoGroup()
    {
      FooterFieldDatas result = new FooterFieldDatas();

      int i = 0;
      if (!fIdCustTra.GroupingOnDate)
      {
        i = 4;
      }
      else
      {
        i = 3;
      }

      if (fIdCustTra.PrintInvoiceDetailSameRow)
      {
        i += 5;
        if (fIdCustTra.PrintQuantity2)
        {
          i += 1;
        }
        if (fPrintAddField2)
        {
          i += 1;
        }
      }

      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_INVOICEADDCOST1_DEF"]));
      result.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_INVOICEADDCOST1"]));
      result.AddFooterField(1, i - 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_INVOICEADDCOST2_DEF"]));
      result.AddFooterField(1, i - 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_INVOICEADDCOST2"]));

      return result;

    }

    /// <summary>
    /// Veri kümesini döndürür.
    /// </summary>
    /// <param name="dataParams"></param>
    /// <returns></returns>
    protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
    {
      // A client database session is opened for the user of the report data before the data class
      // runs its queries, and both are disposed after the table is returned.
      using (var cls = new ClientDBSession(GetReportData.LogonDetail, true))
      {
        using (var dm = new CustomerTransactionListReportDM(this))
        {
          return dm.GetDataSet(GetReportData);
        }
      }
    }

    /// <summary>
    /// The custom VB code names constants under Dorlevel.Catalog.Catalogs.Code.Core, so the report
    /// must reference that assembly to compile it.
    /// </summary>
    protected override void DoAddFullAssemblyNames(List<string> assemblyName)
    {
      base.DoAddFullAssemblyNames(assemblyName);
      // The base list is filled first and this assembly is appended to it.
      assemblyName.Add(typeof(Dorlevel.Catalog.Catalogs.Code.Core.Invoice).Assembly.FullName);
    }

    /// <summary>
    /// Rapor için gerekli kodları döndürür.
    /// </summary>
    /// <returns></returns>
    protected override string DoGetCustomVBCode()
    {
      // Builds GetCustTraUrl, which CUST_VCHRNO's Url expression calls with the movement type,
      // voucher, amounts, customer, F9SC and slip places. It returns an empty string when no case
      // matches, so such vouchers get no link.
      StringBuilder vbCode = new StringBuilder();

      vbCode.AppendLine("Public Function GetCustTraUrl(traType As Object, voucherNo As Object, debitAmount As Object, creditAmount As Object, custCode As Object, custF9SC As Object, checkPlace As Object, pnotePlace As Object) As String");
      vbCode.AppendLine("  Dim result As String = \"\"");
      // Type "B": a positive debit links to a sales invoice by voucher; a positive credit links to
      // a purchase invoice keyed by both voucher and customer code; neither gives no link.
      vbCode.AppendLine("  If (traType = \"B\") Then");
      vbCode.AppendLine("      If (debitAmount > 0) Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.SALES_INVOICE_CODE, voucherNo)");
      vbCode.AppendLine("      ElseIf (creditAmount > 0) Then");
      vbCode.AppendLine("          Dim ht As New System.Collections.Hashtable()");
      vbCode.AppendLine("          ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_CODE, voucherNo)");
      vbCode.AppendLine("          ht.Add(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.ConsumeKeys.InvoiceCustomerCode, custCode)");
      vbCode.AppendLine("          result = GetExtendedUrl(Dorlevel.Catalog.Catalogs.Code.Core.Invoice.PURCHASE_INVOICE_CODE, ht)");
      vbCode.AppendLine("      End If");
      vbCode.AppendLine("  End If");
      // Type "E": F9SC "0" and "6" pick fixed targets, while "7" chooses by PNOTE_PLACE "C", "T"
      // or "E".
      vbCode.AppendLine("  If (traType = \"E\") Then");
      vbCode.AppendLine("      If (custF9SC = \"0\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO, voucherNo)");
      vbCode.AppendLine("      ElseIf (custF9SC = \"6\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_RECEIVEDSLIP_CODE, voucherNo)");
      vbCode.AppendLine("      ElseIf (custF9SC = \"7\") Then");
      vbCode.AppendLine("          If (pnotePlace = \"C\") Then");
      vbCode.AppendLine("              result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_GIRO_SLIP_CODE, voucherNo)");
      vbCode.AppendLine("          ElseIf (pnotePlace = \"T\") Then");
      vbCode.AppendLine("              result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_COLLECTION_SLIP_CODE, voucherNo)");
      vbCode.AppendLine("          ElseIf (pnotePlace = \"E\") Then");
      vbCode.AppendLine("              result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSPNOTE_ISSUED_GUARANTEE_SLIP_CODE, voucherNo)");
      vbCode.AppendLine("          End If");
      vbCode.AppendLine("      End If");
      vbCode.AppendLine("  End If");
      // Type "F" maps only F9SC "0" and "7".
      vbCode.AppendLine("  If (traType = \"F\") Then");
      vbCode.AppendLine("      If (custF9SC = \"0\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_PNOTE_NO, voucherNo)");
      vbCode.AppendLine("      ElseIf (custF9SC = \"7\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPPNOTE_ISSUEDSLIP_CODE, voucherNo)");
      vbCode.AppendLine("      End If");
      vbCode.AppendLine("  End If");
      // Type "G" mirrors "E" with check targets and CHECK_PLACE.
      vbCode.AppendLine("  If (traType = \"G\") Then");
      vbCode.AppendLine("      If (custF9SC = \"0\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO, voucherNo)");
      vbCode.AppendLine("      ElseIf (custF9SC = \"6\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_RECEIVEDSLIP_CODE, voucherNo)");
      vbCode.AppendLine("      ElseIf (custF9SC = \"7\") Then");
      vbCode.AppendLine("          If (checkPlace = \"C\") Then");
      vbCode.AppendLine("              result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GIRO_SLIP_CODE, voucherNo)");
      vbCode.AppendLine("          ElseIf (checkPlace = \"T\") Then");
      vbCode.AppendLine("              result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_COLLECTION_SLIP_CODE, voucherNo)");
      vbCode.AppendLine("          ElseIf (checkPlace = \"E\") Then");
      vbCode.AppendLine("              result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSCHECK_ISSUED_GUARANTEE_SLIP_CODE, voucherNo)");
      vbCode.AppendLine("          End If");
      vbCode.AppendLine("      End If");
      vbCode.AppendLine("  End If");
      // Type "H" mirrors "F" with company check targets.
      vbCode.AppendLine("  If (traType = \"H\") Then");
      vbCode.AppendLine("      If (custF9SC = \"0\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPANY_CHECK_NO, voucherNo)");
      vbCode.AppendLine("      ElseIf (custF9SC = \"7\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.COMPCHECK_ISSUEDSLIP_CODE, voucherNo)");
      vbCode.AppendLine("      End If");
      vbCode.AppendLine("  End If");
      // Type "I" picks by PNOTE_PLACE only: "C" gives one target, "T" or "E" another.
      vbCode.AppendLine("  If (traType = \"I\") Then");
      vbCode.AppendLine("      If (pnotePlace = \"C\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.SUPPLIER_PROTESTED_PNOTE_CODE, voucherNo)");
      vbCode.AppendLine("      ElseIf ((pnotePlace = \"T\") Or (pnotePlace = \"E\")) Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.BANK_PROTESTED_PNOTE_CODE, voucherNo)");
      vbCode.AppendLine("      End If");
      vbCode.AppendLine("  End If");
      // Type "J" mirrors "I" with CHECK_PLACE and check targets.
      vbCode.AppendLine("  If (traType = \"J\") Then");
      vbCode.AppendLine("      If (checkPlace = \"C\") Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.SUPPLIER_BOUNCED_CHECK_CODE, voucherNo)");
      vbCode.AppendLine("      ElseIf ((checkPlace = \"T\") Or (checkPlace = \"E\")) Then");
      vbCode.AppendLine("          result = GetUrl(Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes.BANK_BOUNCED_CHECK_CODE, voucherNo)");
      vbCode.AppendLine("      End If");
      vbCode.AppendLine("  End If");
      vbCode.AppendLine("  Return result");
      vbCode.AppendLine("End Function");

      return vbCode.ToString();
    }

    /// <summary>
    /// Field order follows n, and the fields added without a true flag appear in the same order as
    /// the captions in row 4 of the customer group header.
    /// </summary>
    protected override void DoFillRCFieldsList(RCReportFields RFields)
    {
      int n = 0;
      #region SelectedFields

      // CUST_CODE
      RFields.AddRCReportFieldWithPop("CUST_CODE", n++, new CariAnaPOPS()["CustomerCode"], true);
      // CUST_NAME
      RFields.AddRCReportTextField("CUST_NAME", n++, true, 5, 1016);
      // CUST_PHONE
      RFields.AddRCReportTextField("CUST_PHONE", n++, true, 5, 1023);
      // CUST_FAX
      RFields.AddRCReportTextField("CUST_FAX", n++, true, 5, 313);
      // CUST_ADDRESS
      RFields.AddRCReportTextField("CUST_ADDRESS", n++, true, 5, 1022);
      // CUST_CITY
      RFields.AddRCReportTextField("CUST_CITY", n++, true, 5, 1020);
      // CUST_DISTRICT
      RFields.AddRCReportTextField("CUST_DISTRICT", n++, true, 5, 1021);
      // CUST_PROJECT_CODE
      RFields.AddRCReportTextField("CUST_PROJECT_CODE", n++, true, 5, 1052);

      // CUST_PROJECT_DESC is declared only when the queries select it, under the same flag.
      if (fIdCustTra.GroupingOnProjectCode)
        // CUST_PROJECT_DESC
        RFields.AddRCReportTextField("CUST_PROJECT_DESC", n++, true, 5, 1053);

      // CUST_TRATYPE
      RFields.AddRCReportTextField("CUST_TRATYPE", n++, true, 5, 395);
      // CUST_BRANCH_CODE
      RFields.AddRCReportTextField("CUST_BRANCH_CODE", n++, true, 5, 1051);
      // CUST_ENT_REF_KEY
      RFields.AddRCReportTextField("CUST_ENT_REF_KEY", n++, true, "CUST_ENT_REF_KEY");
      // CUST_ENT_REF_KEY and CUST_F9SC are declared so the sub-reports and the Url expression can
      // read them.
      RFields.AddRCReportTextField("CUST_F9SC", n++, true, "CUST_F9SC");

      // The variant with true is used exactly when the customer header leaves this date's caption
      // out.
      if (fIdCustTra.AgingListingType == Dorlevel.DAL.Core.Common.DateTypeKV.RecordDate)
      {
        // CUST_RECORDDATE
        if (fIdCustTra.GroupingOnDate)
          RFields.AddRCReportDateField("CUST_RECORDDATE", n++, true, 5, 362);
        else
          RFields.AddRCReportDateField("CUST_RECORDDATE", n++, 5, 362);
      }
      else
      {
        // CUST_DUEDATE
        if (fIdCustTra.GroupingOnDate)
          RFields.AddRCReportDateField("CUST_DUEDATE", n++, true, 5, 366);
        else
          RFields.AddRCReportDateField("CUST_DUEDATE", n++, 5, 366);
      }

      // CUST_VCHRNO
      RCReportField rcReportF = RFields.AddRCReportTextField("CUST_VCHRNO", n++, 5, 2319);
      // The expression passes CHECK_PLACE and PNOTE_PLACE, which are declared further down, to the
      // custom VB function.
      rcReportF.Url = "Code.GetCustTraUrl(Fields!CUST_TRATYPE.Value,Fields!CUST_VCHRNO.Value,Fields!CUST_DEBIT.Value,Fields!CUST_CREDIT.Value,Fields!CUST_CODE.Value, Fields!CUST_F9SC.Value, Fields!CHECK_PLACE.Value, Fields!PNOTE_PLACE.Value)";
      // CUST_DESCRIPTION
      RFields.AddRCReportTextField("CUST_DESCRIPTION", n++, 5, 365);

      if (fIdCustTra.AgingListingType == Dorlevel.DAL.Core.Common.DateTypeKV.RecordDate)
      {
        // CUST_DUEDATE
        RFields.AddRCReportDateField("CUST_DUEDATE", n++, 5, 366);
      }
      else
      {
        // CUST_RECORDDATE
        RFields.AddRCReportDateField("CUST_RECORDDATE", n++, 5, 362);
      }

      // These fields exist only with same-row invoice detail, matching the columns GetDataSet adds
      // under that flag.
      if (fIdCustTra.PrintInvoiceDetailSameRow)
      {
        // CUST_INVCODE - CUST_INVNAME
        RFields.AddRCReportTextField("CUST_INVCODE", n++, 5, 655);
        RFields.AddRCReportTextField("CUST_INVNAME", n++, 5, 657);
        // Declared only when fPrintAddField2 is set, as in the header and footers.
        if (fPrintAddField2)
          RFields.AddRCReportTextField("CUST_INVADDFIELD2", n++, "Ek Alan-2");
        // CUST_INVQTY
        RFields.AddRCReportFloatPointField("CUST_INVQTY", n++, Dorlevel.Data.NDSType.Amount, 5, 372);
        // CUST_INVFOC
        RFields.AddRCReportFloatPointField("CUST_INVFOC", n++, Dorlevel.Data.NDSType.Amount, 5, 2057);
        if (fIdCustTra.PrintQuantity2)
        {
          // CUST_INVQTY2
          RFields.AddRCReportFloatPointField("CUST_INVQTY2", n++, Dorlevel.Data.NDSType.Amount, 5, 1208);
        }
        // CUST_INVPRICE
        RFields.AddRCReportFloatPointField("CUST_INVPRICE", n++, Dorlevel.Data.NDSType.Amount, 1713);
        // CUST_INVOICEADDCOST1_DEF
        RFields.AddRCReportTextField("CUST_INVOICEADDCOST1_DEF", n++, true, 1, 2455);
        // CUST_INVOICEADDCOST1
        RFields.AddRCReportFloatPointField("CUST_INVOICEADDCOST1", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1183);
        // CUST_INVOICEADDCOST2_DEF
        RFields.AddRCReportTextField("CUST_INVOICEADDCOST2_DEF", n++, true, 1, 2456);
        // CUST_INVOICEADDCOST2
        RFields.AddRCReportFloatPointField("CUST_INVOICEADDCOST2", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1184);
      }

      // CUST_DEBIT
      RFields.AddRCReportFloatPointField("CUST_DEBIT", n++, Dorlevel.Data.NDSType.Amount, 5, 2165);
      // CUST_CREDIT
      RFields.AddRCReportFloatPointField("CUST_CREDIT", n++, Dorlevel.Data.NDSType.Amount, 5, 2166);
      // CUST_DEBITBALANCE
      RFields.AddRCReportFloatPointField("CUST_DEBITBALANCE", n++, false, Dorlevel.Data.NDSType.Amount, 5, 1030);
      // CUST_CREDITBALANCE
      RFields.AddRCReportFloatPointField("CUST_CREDITBALANCE", n++, false, Dorlevel.Data.NDSType.Amount, 5, 1031);

      // CUST_CURDEBITBALANCE - CUST_CURCREDITBALANCE
      RFields.AddRCReportFloatPointField("CUST_CURDEBITBALANCE", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1030);
      // Closing balances shown by the customer footer; filled by GetDataSet on the first row of
      // each customer group.
      RFields.AddRCReportFloatPointField("CUST_CURCREDITBALANCE", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1031);

      // PROJECT_CURDEBITBALANCE - PROJECT_CURCREDITBALANCE
      RFields.AddRCReportFloatPointField("PROJECT_CURDEBITBALANCE", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1030);
      // Project closing balances read by the project group footer.
      RFields.AddRCReportFloatPointField("PROJECT_CURCREDITBALANCE", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1031);

      // DATE_CURDEBITBALANCE - DATE_CURCREDITBALANCE
      RFields.AddRCReportFloatPointField("DATE_CURDEBITBALANCE", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1030);
      // Date closing balances read by the date group footer.
      RFields.AddRCReportFloatPointField("DATE_CURCREDITBALANCE", n++, true, Dorlevel.Data.NDSType.Amount, 5, 1031);
      // CHECK_PLACE - PNOTE_PLACE
      RFields.AddRCReportTextField("CHECK_PLACE", n++, true, "");
      // Slip places used only as arguments of the Url expression.
      RFields.AddRCReportTextField("PNOTE_PLACE", n++, true, "");

      // CUST_REPORTCODE2
      if (fIdCustTra.PrintReportCode2)
        RFields.AddRCReportTextField("CUST_REPORTCODE2", n++, 1996);

      // Same salesman condition as the header caption, so field and caption appear together.
      if (!Packages.PackageLib.IsPrgNetLite && fG_V.SalesmanSystem)
      {
        if (RCCoreLib.Assigned(fIdCustTra.SalesManCodeLowerBound) || RCCoreLib.Assigned(fIdCustTra.SalesManCodeUpperBound))
        {
          RFields.AddRCReportTextField("CUST_SALESMANCODE", n++, 5, 316);
        }
      }
      #endregion
    }

    /// <summary>
    /// Level 0 always groups by customer. Below it, project and date groups are added as chosen,
    /// and same-row invoice detail adds a voucher group whose footer shows the additional costs.
    /// </summary>
    protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
    {
      base.DoFillGroupingInformation(GInfo);

      int colIndex = 2;
      if (fIdCustTra.GroupingOnProjectCode)
        colIndex = 0;

      // The third argument is 0 with project grouping and 2 otherwise.
      RCTableGroup tgroup = GInfo.AddNewTableGroup(0, 5, colIndex);
      tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_CODE"]);

      // CUST_CODE

      tgroup.EnableToggling = true;
      tgroup.GroupHeaderDataList = CreateGroupHeaderForFirstLevelGroup();
      // A page break after each customer only when PageBreakOnCustGrouping is set.
      if (fIdCustTra.PageBreakOnCustGrouping)
        tgroup.Grouping.PageBreakAtEnd = true;
      else
        tgroup.Grouping.PageBreakAtEnd = false;

      // With project grouping the customer group has no footer, and the project footer shows the
      // balances instead.
      if (!fIdCustTra.GroupingOnProjectCode)
        tgroup.GroupFooterDataList = CreateGroupFooterForFirstLevelGroup();

      // Without project or date groups the voucher group sits directly under the customer.
      if (!fIdCustTra.GroupingOnProjectCode && !fIdCustTra.GroupingOnDate && fIdCustTra.PrintInvoiceDetailSameRow)
      {
        tgroup = GInfo.AddNewTableGroup(1, 0, 2);
        tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_VCHRNO"]);
        tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelVchrNoGroup();
        // Each cost row is hidden when its amount is 0.
        tgroup.SetGroupFooterRowVisibility(0, "=Fields!CUST_INVOICEADDCOST1.Value=0");
        tgroup.SetGroupFooterRowVisibility(1, "=Fields!CUST_INVOICEADDCOST2.Value=0");
      }

      // With both groupings the levels are customer, project, date, then voucher.
      if (fIdCustTra.GroupingOnProjectCode && fIdCustTra.GroupingOnDate)
      {
        // PROJE_KODU
        tgroup = GInfo.AddNewTableGroup(1, 1, 1);
        tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_PROJECT_CODE"]);
        tgroup.EnableToggling = true;
        tgroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelProjectGroup();
        tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelProjectGroup();
        // CUST_RECORDDATE-CUST_DUEDATE
        tgroup = GInfo.AddNewTableGroup(2, 1, 1);
        if (fIdCustTra.AgingListingType == Dorlevel.DAL.Core.Common.DateTypeKV.RecordDate)
        {
          tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_RECORDDATE"]);
        }
        else
        {
          tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_DUEDATE"]);
        }
        tgroup.EnableToggling = true;
        tgroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelDateGroup();
        tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelDateGroup();
        // CUST_VCHRNO
        if (fIdCustTra.PrintInvoiceDetailSameRow)
        {
          tgroup = GInfo.AddNewTableGroup(3, 0, 2);
          tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_VCHRNO"]);
          tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelVchrNoGroup();
          tgroup.SetGroupFooterRowVisibility(0, "=Fields!CUST_INVOICEADDCOST1.Value=0");
          tgroup.SetGroupFooterRowVisibility(1, "=Fields!CUST_INVOICEADDCOST2.Value=0");
        }
      }
      else
      {
        // With only one of the two groupings, that group takes level 1 and the voucher group, if
        // used, level 2.
        if (fIdCustTra.GroupingOnProjectCode)
        {
          // PROJE_KODU
          tgroup = GInfo.AddNewTableGroup(1, 1, 1);
          tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_PROJECT_CODE"]);
          tgroup.EnableToggling = true;
          tgroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelProjectGroup();
          tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelProjectGroup();
          // CUST_VCHRNO
          if (fIdCustTra.PrintInvoiceDetailSameRow)
          {
            tgroup = GInfo.AddNewTableGroup(2, 0, 2);
            tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_VCHRNO"]);
            tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelVchrNoGroup();
            tgroup.SetGroupFooterRowVisibility(0, "=Fields!CUST_INVOICEADDCOST1.Value=0");
            tgroup.SetGroupFooterRowVisibility(1, "=Fields!CUST_INVOICEADDCOST2.Value=0");
          }
        }
        if (fIdCustTra.GroupingOnDate)
        {
          // CUST_RECORDDATE-CUST_DUEDATE
          tgroup = GInfo.AddNewTableGroup(1, 1, 1);
          if (fIdCustTra.AgingListingType == Dorlevel.DAL.Core.Common.DateTypeKV.RecordDate)
          {
            tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_RECORDDATE"]);
          }
          else
          {
            tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_DUEDATE"]);
          }
          tgroup.EnableToggling = true;
          tgroup.GroupHeaderDataList = CreateGroupHeaderForSecondLevelDateGroup();
          tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelDateGroup();
          // CUST_VCHRNO
          if (fIdCustTra.PrintInvoiceDetailSameRow)
          {
            tgroup = GInfo.AddNewTableGroup(2, 0, 2);
            tgroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["CUST_VCHRNO"]);
            tgroup.GroupFooterDataList = CreateGroupFooterForSecondLevelVchrNoGroup();
            tgroup.SetGroupFooterRowVisibility(0, "=Fields!CUST_INVOICEADDCOST1.Value=0");
            tgroup.SetGroupFooterRowVisibility(1, "=Fields!CUST_INVOICEADDCOST2.Value=0");
          }
        }
      }
    }

    /// <summary>
    /// Sets the input, the IGV object and the second-extra-field flag that the other overrides
    /// read; they must not run before this has been called.
    /// </summary>
    protected override void DoBeforeReportSetup()
    {
      base.DoBeforeReportSetup();
      fIdCustTra = GetReportData.InputData as Dorlevel.DAL.Core.Customer.Reports.IFDOfCustomerTransactionList;
      // Each value is read through its own short-lived bridge.
      using (FrBridgeGlobal bridge = new FrBridgeGlobal())
        fG_V = bridge.RCBasisClass as IGV;

      using (FrBridgeGlobal bridge = new FrBridgeGlobal())
        if (bridge.RCBasisClass.CustomParams.FindGrpVal("CARI", "FATDETEKALAN2GOSTER"))
          fPrintAddField2 = true;
    }

    /// <summary>
    /// The header description shows the transaction date range as two short dates.
    /// </summary>
    protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
    {
      base.DoFillReportHeaderDescriptionText(reportDescription);
      reportDescription.SetReportDescription(new CaptionResource[] { (fIdCustTra.TraLowerDate.ToShortDateString() + " - " + fIdCustTra.TraUpperDate.ToShortDateString()) });
    }

    protected override void DoFillSubReportList(RCSubReports subReportList)
    {
      base.DoFillSubReportList(subReportList);

      // The invoice detail sub-report is used only when detail is not already on the same row;
      // otherwise PrintInvoiceDesc can add the description sub-report.
      if (fIdCustTra.PrintInvoiceDetail && !fIdCustTra.PrintInvoiceDetailSameRow)
      {
        RCSubReport rcSubReportInvQty = RCSubReports.CreateSubReport<InvoiceExDetailsSubReport>();
        rcSubReportInvQty.AddParameter("CUST_DESCRIPTION",
                                       RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_DESCRIPTION"]));
        rcSubReportInvQty.AddParameter("CUST_TRATYPE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_TRATYPE"]));
        rcSubReportInvQty.AddParameter("CUST_PROJECT_CODE",
                                       RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]));
        rcSubReportInvQty.AddParameter("CUST_ENT_REF_KEY",
                                       RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_ENT_REF_KEY"]));
        rcSubReportInvQty.AddParameter("CUST_VCHRNO", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_VCHRNO"]));
        rcSubReportInvQty.AddParameter("CUST_CODE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CODE"]));
        subReportList.Add(rcSubReportInvQty);
      }
      else if (fIdCustTra.PrintInvoiceDesc)
      {
        RCSubReport rcSubReportInvQty = RCSubReports.CreateSubReport<InvoiceDescSubReport>();
        rcSubReportInvQty.AddParameter("CUST_DESCRIPTION",
                                       RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_DESCRIPTION"]));
        rcSubReportInvQty.AddParameter("CUST_TRATYPE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_TRATYPE"]));
        rcSubReportInvQty.AddParameter("CUST_ENT_REF_KEY",
                                       RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_ENT_REF_KEY"]));
        rcSubReportInvQty.AddParameter("CUST_VCHRNO", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_VCHRNO"]));
        rcSubReportInvQty.AddParameter("CUST_CODE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_CODE"]));
        subReportList.Add(rcSubReportInvQty);
      }

      // The note or check sub-report is independent of the invoice choices and receives branch and
      // F9SC in addition.
      if (fIdCustTra.PrintPNoteOrCheck)
      {
        RCSubReport rcSubReportPrintPNotesOrChecks = RCSubReports.CreateSubReport<PNoteOrCheckDetailsSubReport>();
        rcSubReportPrintPNotesOrChecks.AddParameter("CUST_DESCRIPTION",
                                                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_DESCRIPTION"]));
        rcSubReportPrintPNotesOrChecks.AddParameter("CUST_TRATYPE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_TRATYPE"]));
        rcSubReportPrintPNotesOrChecks.AddParameter("CUST_PROJECT_CODE",
                                                    RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_PROJECT_CODE"]));
        rcSubReportPrintPNotesOrChecks.AddParameter("CUST_BRANCH_CODE", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_BRANCH_CODE"]));
        rcSubReportPrintPNotesOrChecks.AddParameter("CUST_VCHRNO", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_VCHRNO"]));
        rcSubReportPrintPNotesOrChecks.AddParameter("CUST_F9SC", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_F9SC"]));
        subReportList.Add(rcSubReportPrintPNotesOrChecks);
      }

      // The account detail sub-report needs only the description and reference key.
      if (fIdCustTra.PrintAccountDetail)
      {
        RCSubReport rcSubReportListAccountsOfTransaction = RCSubReports.CreateSubReport<AccountDetailsSubReport>();
        rcSubReportListAccountsOfTransaction.AddParameter("CUST_DESCRIPTION",
                                                          RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_DESCRIPTION"]));
        rcSubReportListAccountsOfTransaction.AddParameter("CUST_ENT_REF_KEY", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["CUST_ENT_REF_KEY"]));
        subReportList.Add(rcSubReportListAccountsOfTransaction);
      }
    }

    protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
    {
      base.DoFillHeaderFooterRowCounts(footerRowDim);

      // The column captions come from row 4 of each customer group header instead of a table
      // header row.
      footerRowDim.TableHeaderRowCount = -1; //Row olmadan 
    }
  }
}
