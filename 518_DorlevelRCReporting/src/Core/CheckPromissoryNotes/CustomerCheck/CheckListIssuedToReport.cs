/*
 * Builds a check list report that groups customer checks by the party they were issued to, with
 * optional month subtotals and a weighted average due day per recipient. The nested data class
 * reads checks and joined names through SQL and copies them into a fixed-shape result table,
 * keeping running averages. It then adds a computed column for the state text. The outer report
 * reads the same settings in DoBeforeReportSetup, defines the visible fields while recording where
 * the amount columns fall, and uses those positions to place the group header and footer cells.
 */
using System;
using System.Collections.Generic;			
using System.Data;
using System.Data.SqlClient;

using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Style;
using Dorlevel.Reporting.Grouping;
using Dorlevel.ReportingService;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.Common;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using Dorlevel.Forerunner;
using RCReporting.Common.CheckPromissoryNotes.Check;
using Dorlevel.WCF.WFDMService;
using Dorlevel.WCF;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
   /// <summary>
   /// Report whose field list, groups and footers depend on the input filter and two system
   /// switches. fId, fG_V and fOnlyTL come from DoBeforeReportSetup. The three column indexes come
   /// from DoFillRCFieldsList, so both must run before the header and footer builders read them.
   /// </summary>
   public class CheckListIssuedToReport : RCStandardReport
   {
      /// <summary>
      /// Reads check rows for this report and reshapes them into the table the report fields are
      /// bound to. It reads the issued-to setting and the two system switches itself, rather than
      /// taking them from the outer report.
      /// </summary>
      class CheckListIssuedToReportDM : CheckCommonDM
      {
         /// <summary>
         /// Read for BankIntegrated, which changes the SQL columns and joins, and for FXSystem,
         /// which decides whether currency values are copied.
         /// </summary>
         private RCFRBridge.IGV G_V;
         private RCBaseReport parentReport;

         /// <summary>
         /// Holds four localized state texts, filled by beginSetColumnRTMExpression. Indexes 0 to 3
         /// pair with the state codes 'B', 'O', 'P' and 'I' in setColumnRTMExpression.
         /// </summary>
         private string[] fvalues;

         /// <summary>
         /// Must run before arrangeDataTableRTMColumns, because setColumnRTMExpression reads
         /// fvalues[0] to fvalues[3]. GetDataSet calls it first for that reason. The order of the
         /// four resources fixes which text each state code gets.
         /// </summary>
         private void beginSetColumnRTMExpression()
         {
             List<LanguageResource> keyPhrases = new List<LanguageResource>();

             keyPhrases.Add(new LanguageResource(10, 576));
             keyPhrases.Add(new LanguageResource(10, 578));
             keyPhrases.Add(new LanguageResource(10, 580));
             keyPhrases.Add(new LanguageResource(10, 556));

             fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, keyPhrases);
         }

         /// <summary>
         /// Adds STATEASNAME as an expression column computed from STATE. The report shows this
         /// column instead of the raw state character. The table passed in is changed in place and
         /// also returned.
         /// </summary>
         private DataTable arrangeDataTableRTMColumns(DataTable dt)
         {
             DataColumn dcSTATEASNAME = new DataColumn("STATEASNAME", typeof(string));
             dcSTATEASNAME.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
             dt.Columns.Add(dcSTATEASNAME);

             return dt;
         }

         /// <summary>
         /// Only the STATE column gets a key-to-text expression. Any other column gets an empty
         /// string.
         /// </summary>
         private string setColumnRTMExpression(DataColumn dc)
         {
             if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
             {
                 // Pairs the codes with texts by position, so 'B' maps to fvalues[0], 'O' to
                 // fvalues[1], 'P' to fvalues[2] and 'I' to fvalues[3]. Reordering either array
                 // changes which text each code shows.
                 return Database.DAL.RTMColumnExpressionAttribute
                            .GetKeyValueExpression("STATE",
                            new Char[] { 'B', 'O', 'P', 'I' },
                            new String[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, string.Empty
                            );
             }
             return "";
         }


         /// <summary>
         /// Defines the result schema once, on an empty table. These column names must match the
         /// names used in DoFillRCFieldsList and in the copy loop in GetDataSet. Adding a column
         /// name that already exists throws, so the method cannot run twice on the same table.
         /// </summary>
         private void PrepareResultDataTable(DataTable dt)
         {
            dt.Clear();
            dt.Columns.Add("CHECK_NO", typeof(string));  // Belge No
            dt.Columns.Add("DUE_DATE", typeof(DateTime));  // Vade
            dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));   // Cari Asıl Borçlu
            dt.Columns.Add("RECEIVED_FROM", typeof(string));   // Girildiği Yer
            dt.Columns.Add("ISSUED_TO", typeof(string));   // Verilen Yer
            dt.Columns.Add("ISSUED_TOCODE", typeof(string));   // Verildiği Kurum Kodu
            dt.Columns.Add("BANK_CODE", typeof(string));   // Banka Kodu
            dt.Columns.Add("ACCOUNT_NO", typeof(string));   // Hesap No
            dt.Columns.Add("SERIAL_NO", typeof(string));   // Çek Seri No
            dt.Columns.Add("CHECK_BRANCH", typeof(string));   // Şube
            dt.Columns.Add("CHECK_CITY", typeof(string));   // Şehir
            dt.Columns.Add("CHECK_DISTRICT", typeof(string));   // İlçe
            dt.Columns.Add("STATE", typeof(char));   // Durum
            dt.Columns.Add("PAY_DATE", typeof(DateTime));  // Ödeme Tarihi
            // AMOUNT, FX_AMOUNT and FX_DIFF default to 0. Rows that skip the currency copy
            // therefore sum as 0 in the footers instead of holding null.
            dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0D;   // Tutar
            dt.Columns.Add("FX_TYPE", typeof(byte));   // Döviz Tipi
            dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0D;   // Dövizli Tutar
            dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0D;  // Kur Farkı
            dt.Columns.Add("AVG_DUEDAY", typeof(int));   // Ortalama Vade Günü
            dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));   // Ortalama Vade Tarihi
            dt.Columns.Add("MONTH_CODE", typeof(int));     // Ay kodu
         }

         /// <summary>
         /// Takes the IGV view of the bridge's basis class inside a using block and keeps that
         /// reference in G_V for GetDataSet.
         /// </summary>
         public CheckListIssuedToReportDM(RCBaseReport parentReport)
         {
            this.parentReport = parentReport;
            using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
            {
               G_V = frBridge.RCBasisClass as RCFRBridge.IGV;
            }
         }

         /// <summary>
         /// Loads the state texts and the only-TL flag, then builds and runs the query sorted by
         /// recipient. It copies each row into the result table while keeping a per-recipient
         /// running total and a weighted sum of days to due. At the end it adds the STATEASNAME
         /// column. The input data must be an IFDOfCheckListGeneral, or the cast throws.
         /// </summary>
         public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
         {
            IFDOfCheckListGeneral fd = (IFDOfCheckListGeneral)reportdata.InputData;
            DataTable dataTable = new DataTable();
            DataTable issuedToDataTable = new DataTable();
            bool onlyTL = false;

            beginSetColumnRTMExpression();
            using (var proxy = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
               MCekParDAL cekPar = proxy.Channel.GetModuleParameter(Dorlevel.Database.LogonDetail.currentLogonDetail, CustCheckParDM) as MCekParDAL;
               // Only_TL equal to the char 'E' turns on onlyTL. That stops the currency columns
               // from being copied further down.
               if (object.Equals(cekPar.Only_TL, 'E'))
               {
                  onlyTL = true;
               }
            }

            using (var command = this.DBConnection.CreateCommand() as IRCDBCommand)
            {
               // CommandText is built by appending, so each fragment carries its own leading comma
               // or space.
               command.CommandText += "SELECT MCEK.*";
               command.CommandText += ", C1.CARI_ISIM CVERENISIM";
               command.CommandText += ", C2.CARI_ISIM CVERILENISIM";

               // BVERILENISIM is selected only when the bank is integrated. The ISSUED_TO branch
               // that reads it has the same guard, so it never reads a column that was not
               // selected.
               if (G_V.BankIntegrated)
               {
                  command.CommandText += ", B2.ACIKLAMA BVERILENISIM";
               }

               command.CommandText += ", M1.HS_ADI MVERILENISIM";

               // All joins are left outer joins, so a check with no matching customer, bank
               // account or ledger account still appears, and the name columns come back null.
               command.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
               command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
               command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";

               if (G_V.BankIntegrated)
               {
                  command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
               }

               command.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";

               // Opens a group that starts with an always-true term. Each condition added by the
               // recipient filter and ApplyFilter can then begin with AND, and the bracket is
               // closed after ApplyFilter.
               command.CommandText += " WHERE ((1 = 1) ";
               if (RCCoreLib.Assigned(fd.CPNGeneralCode))
               {
                  command.CommandText += " AND (MCEK.SC_VERILENK = " + RCDBCoreLib.GetParam("ISSUEDTOCODE") + ") ";

                  // Adds the ISSUEDTOCODE parameter only if the command does not already have it,
                  // so the same name is never registered twice.
                  if (!command.Parameters.Contains(RCDBCoreLib.GetParam("ISSUEDTOCODE")))
                  {
                     command.AddParameter("ISSUEDTOCODE", DBTypeConvert.FromType(typeof(String)), fd.CPNGeneralCode);
                  }
               }

               ApplyFilter(command, fd, CPNTypes.CustomerCheck);
               command.CommandText += ")";

               string orderby = String.Empty;

               // Recipient code is always the first sort key, which makes each recipient's rows
               // contiguous, as the group-reset loop below needs. Because of it orderby is never
               // empty, and the ORDER BY clause is always written.
               orderby += ", MCEK.SC_VERILENK";

               if (fd.Order == OrderType.CPNNumber)
               {
                  orderby += ", MCEK.SC_NO, MCEK.VADETRH";
               }
               else if (fd.Order == OrderType.DueDate)
               {
                  orderby += ", MCEK.VADETRH, MCEK.SC_NO";
               }

               string tmp = ApplySort(fd, CPNTypes.CustomerCheck);
               if (RCCoreLib.Assigned(tmp))
               {
                  orderby += ", " + tmp;
               }

               if (RCCoreLib.Assigned(orderby))
               {
                  // orderby is built with a leading comma on each piece. TrimStart removes only
                  // the leading comma, so ", MCEK.SC_VERILENK, MCEK.SC_NO" becomes "
                  // MCEK.SC_VERILENK, MCEK.SC_NO".
                  command.CommandText += " ORDER BY " + orderby.TrimStart(',');
               }
               
               dataTable = this.Fill(command);
            }

            PrepareResultDataTable(issuedToDataTable);

            double totalAmount = 0;
            double averageDuedate = 0;
            string currentGroup = string.Empty;
            if (dataTable.Rows.Count > 0)
            {
               // Starts from the first row's recipient, so the first row does not trigger a reset.
               // On an empty result it stays empty, and the loop does not run.
               currentGroup = dataTable.Rows[0]["SC_VERILENK"].ToString();
            }

            foreach (DataRow dr in dataTable.Rows)
            {
               // A new recipient code, compared without regard to case, resets the running total
               // and the weighted sum. Each recipient's average therefore covers only its own
               // checks.
               if (currentGroup.ToUpper() != dr["SC_VERILENK"].ToString().ToUpper())
               {
                  totalAmount = 0;
                  averageDuedate = 0;
                  currentGroup = dr["SC_VERILENK"].ToString();
               }
               DataRow issuedToDataRow = issuedToDataTable.NewRow();
               issuedToDataRow["CHECK_NO"] = dr["SC_NO"];
               issuedToDataRow["DUE_DATE"] = dr["VADETRH"];
               issuedToDataRow["ACTUAL_DEBTOR"] = dr["SC_ABORCLU"];
               // Shows "code/name" when the giver's customer name was found, otherwise just the
               // giver code.
               issuedToDataRow["RECEIVED_FROM"] = RCCoreLib.Assigned(dr["CVERENISIM"].ToString())
                  ? dr["SC_VERENK"].ToString() + "/" + dr["CVERENISIM"].ToString() : dr["SC_VERENK"];
               // Holds year and month (yyyymm), so the year is part of the month group
               // key. VADETRH must not be null, because Convert.ToDateTime throws on DBNull, and
               // the average calculation below needs it too.
               issuedToDataRow["MONTH_CODE"] = Convert.ToDateTime(dr["VADETRH"]).Year * 100 + Convert.ToDateTime(dr["VADETRH"]).Month;

               // Kurum Kodu
               issuedToDataRow["ISSUED_TOCODE"] = dr["SC_VERILENK"];

               // For SC_YERI values T or E with SC_VERYCM not E, the ledger account name is used.
               // The same SC_YERI values with SC_VERYCM E use the bank account description, but
               // only when the bank is integrated. Every other row, including that case without
               // bank integration, uses the customer name. Each branch falls back to the raw
               // SC_VERILENK code when no name was found.
               if ((dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E") && dr["SC_VERYCM"].ToString() != "E")
               {
                  issuedToDataRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["MVERILENISIM"].ToString())
                     ? dr["MVERILENISIM"] : dr["SC_VERILENK"];
               }
               else if (G_V.BankIntegrated && (dr["SC_YERI"].ToString() == "T" || dr["SC_YERI"].ToString() == "E"))
               {
                  issuedToDataRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["BVERILENISIM"].ToString())
                     ? dr["BVERILENISIM"] : dr["SC_VERILENK"];
               }
               else
               {
                  issuedToDataRow["ISSUED_TO"] = RCCoreLib.Assigned(dr["CVERILENISIM"].ToString())
                     ? dr["CVERILENISIM"] : dr["SC_VERILENK"];
               }

               // Bank and check details are copied only when they will be printed. Otherwise those
               // columns stay null.
               if (fd.PrintBankInfo)
               {
                  issuedToDataRow["BANK_CODE"] = dr["YERI"];
                  issuedToDataRow["CHECK_BRANCH"] = dr["CEK_SUBE"];
                  issuedToDataRow["CHECK_CITY"] = dr["CEK_IL"];
                  issuedToDataRow["CHECK_DISTRICT"] = dr["CEK_ILCE"];
                  issuedToDataRow["ACCOUNT_NO"] = dr["C_NUMARA"];
                  issuedToDataRow["SERIAL_NO"] = dr["CEKSERI"];
               }

               issuedToDataRow["STATE"] = dr["SC_SONDUR"];
               issuedToDataRow["PAY_DATE"] = dr["SC_ODETRH"];

               // A missing amount is stored as 0. It then adds nothing to the total or to the
               // weighted sum.
               issuedToDataRow["AMOUNT"] = RCCoreLib.Assigned(dr["TUTAR"]) ? Convert.ToDouble(dr["TUTAR"]) : 0;

               totalAmount += Convert.ToDouble(issuedToDataRow["AMOUNT"]);
               // Each amount is weighted by its days from today to due, which is negative for
               // checks already past due.
               averageDuedate += Convert.ToDouble(issuedToDataRow["AMOUNT"]) * Convert.ToDateTime(dr["VADETRH"]).Subtract(DateTime.Today).Days;
               // Stores the running weighted average so far. For 100 due in 10 days, the row shows
               // 1000 / 100 = 10. Adding 300 due in 30 days gives (1000 + 9000) / 400 = 25. The
               // last row of a recipient holds the full average, which the footer's Last reads. A
               // total of 0 or less stores 0.
               issuedToDataRow["AVG_DUEDAY"] = totalAmount > 0 ? (averageDuedate / totalAmount) : 0;
               // Reads back the value stored in the int column and counts that many days from
               // today. An average of 0 therefore gives today's date.
               issuedToDataRow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(issuedToDataRow["AVG_DUEDAY"]));

               // Currency columns are filled only when the system uses foreign currency and
               // only-TL is off. Otherwise their default of 0 remains.
               if (!onlyTL && G_V.FXSystem)
               {

                  issuedToDataRow["FX_TYPE"] = dr["DOVTIP"];
                  issuedToDataRow["FX_AMOUNT"] = dr["DOVTUT"];
                  issuedToDataRow["FX_DIFF"] = dr["KURFARKI"];

               }

               issuedToDataTable.Rows.Add(issuedToDataRow);
            }

            // The expression column is added after the rows are filled, and its value is computed
            // from each row's STATE.
            arrangeDataTableRTMColumns(issuedToDataTable);

            return issuedToDataTable;
         }
      }

      /// <summary>
      /// Copies of the input filter, the IGV switches and the only-TL flag, set in
      /// DoBeforeReportSetup and read when the fields, groups and footers are built.
      /// </summary>
      IFDOfCheckListGeneral fId;
      RCFRBridge.IGV fG_V;
      bool fOnlyTL = false;

      /// <summary>
      /// Positions of the summed columns, written by DoFillRCFieldsList. The footers use them so
      /// that totals sit under the right columns. They stay 0 until that method runs.
      /// </summary>
      int fColIndexAmount = 0;
      int fColIndexFXAmount = 0;
      int fColIndexFXDiff = 0;

      /// <summary>
      /// Row 0 shows the recipient caption, code and name. Row 1 repeats the column captions for
      /// each recipient, following the same optional-block conditions and order as
      /// DoFillRCFieldsList so each caption lines up with its field index.
      /// </summary>
      private FooterFieldDatas CreateGeneralCodeHeaderDataList()
      {
         FooterFieldDatas headerdatalist = new FooterFieldDatas();

         // Verildiği Yer
         headerdatalist.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
         headerdatalist.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TOCODE"]));
         headerdatalist.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["ISSUED_TO"]));

         // i advances exactly as in DoFillRCFieldsList. Without bank info, AMOUNT's caption lands
         // at 6; with it, at 12.
         int i = 0;
         headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Belge No
         headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Vade
         headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Asıl Borçlu
         headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_FROM"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Girildiği Yer

         if (fId.PrintBankInfo)
         {
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Banka Kodu
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Şube
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Şehir
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // İlçe
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Hesap No
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Çek Seri No
         }

         // The caption comes from STATEASNAME, the computed text column, not from raw STATE.
         headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Durum
         headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());   // Ödeme Tarihi
         headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());     // Tutar

         // Same three-part condition as the field list, so the currency captions appear only when
         // the currency fields exist.
         if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
         {
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle()); // Döviz Tipi
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle()); // Dövizli Tutar
            headerdatalist.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle()); // Kur Farkı
         }

         return headerdatalist;
      }

      /// <summary>
      /// Builds a one-row footer with a label and the month's sums, used only for the month group.
      /// </summary>
      private FooterFieldDatas CreateMonthFooterDataList()
      {
         FooterFieldDatas monthfooterlist = new FooterFieldDatas();

         // Places the label one column left of the amount, on the PAY_DATE column: at 5 without
         // bank info, or 11 with it.
         monthfooterlist.AddFooterField(0, (fColIndexAmount - 1), RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));

         // Tutar
         monthfooterlist.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

         if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
         {
            monthfooterlist.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));  // Dövizli Tutar
            monthfooterlist.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));    // Kur Farkı
         }

         return monthfooterlist;
      }

      /// <summary>
      /// Row 0 holds the recipient sums, laid out like the month footer with its own label. Rows 1
      /// and 2 show the average due day and the average due date for the recipient.
      /// </summary>
      private FooterFieldDatas CreateGeneralCodeFooterDataList()
      {
         FooterFieldDatas footerlist = new FooterFieldDatas();


         // The label sits one column left of the amount sum, as in the month footer.
         footerlist.AddFooterField(0, (fColIndexAmount - 1), RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));

         // Tutar
         footerlist.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

         if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
         {
            footerlist.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));  // Dövizli Tutar
            footerlist.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));    // Kur Farkı
         }

         footerlist.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);   // Ortalama Vade Günü
         // Last takes the group's last running value. Rows holding 10 and 25 show 25, the
         // recipient's weighted average.
         footerlist.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));   // Ortalama Vade Günü

         footerlist.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);   // Ortalama Vade Tarihi
         footerlist.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));   // Ortalama Vade Tarihi

         return footerlist;
      }
      /// <summary>
      /// Field order sets the column indexes the header and footers reuse. fColIndexAmount,
      /// fColIndexFXAmount and fColIndexFXDiff are captured just before their fields are added.
      /// fId, fG_V and fOnlyTL must already be set by DoBeforeReportSetup.
      /// </summary>
      protected override void DoFillRCFieldsList(RCReportFields RFields)
      {
         int i = 0;

         NECOPOPS cekPop = new CustomerCheckPOPS();
         cekPop["CheckPromissoryNoteNumber"].CodeID = Catalog.Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;

         // The check number field is tied to a picker whose code id is set to the customer check
         // number catalog code.
         RFields.AddRCReportFieldWithPop("CHECK_NO", i++, cekPop["CheckPromissoryNoteNumber"]).ColumnWidth = 70;  // Belge No
         RFields.AddRCReportDateField("DUE_DATE", i++, 9, 538); // Vade
         RFields.AddRCReportTextField("ACTUAL_DEBTOR", i++, 9, 536); // Asıl Borçlu
         RFields.AddRCReportTextField("RECEIVED_FROM", i++, 9, 565); // Girildiği Yer

         if (fId.PrintBankInfo)
         {
            RFields.AddRCReportTextField("BANK_CODE", i++, 9, 539); // Banka Kodu
            RFields.AddRCReportTextField("CHECK_BRANCH", i++, 9, 1244); // Şube
            RFields.AddRCReportTextField("CHECK_CITY", i++, 1365); // Şehir
            RFields.AddRCReportTextField("CHECK_DISTRICT", i++, 1366); // İlçe
            RFields.AddRCReportTextField("ACCOUNT_NO", i++, 9, 791);    // Hesap No
            RFields.AddRCReportTextField("SERIAL_NO", i++, 9, 214); // Çek Seri No
         }

         RFields.AddRCReportTextField("STATEASNAME", i++, 9, 691);  // Durum
         RFields.AddRCReportDateField("PAY_DATE", i++, 9, 541);   // Ödeme Tarihi

         // Recorded before i++ so it equals AMOUNT's index: 6 without bank info, 12 with it.
         fColIndexAmount = i;
         RFields.AddRCReportFloatPointField("AMOUNT", i++, Data.NDSType.Amount, 9, 544);     // Tutar

         if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
         {
            RFields.AddRCReportIntegerField("FX_TYPE", i++, 9, 560); // Döviz Tipi

            fColIndexFXAmount = i;
            RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, Data.NDSType.CurAmount, 9, 561);  // Dövizli Tutar

            fColIndexFXDiff = i;
            RFields.AddRCReportFloatPointField("FX_DIFF", i++, Data.NDSType.CurAmount, 9, 562);    // Kur Farkı
         }

         // These fields are added after every captioned column. Row 1 of the group header writes
         // no caption for them.
         RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true, 9, 692);
         RFields.AddRCReportDateField("AVG_DUEDATE", i++, true, 9, 693);
         RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, string.Empty);
         RFields.AddRCReportTextField("ISSUED_TO", i++, true, 9, 690);    // Verilen Yer
         RFields.AddRCReportTextField("ISSUED_TOCODE", i++, true, 9, 690);    // Verildiği Kurum Kodu
      }
      /// <summary>
      /// Opens a client DB session for the report's logon detail around the data read. The data
      /// object is disposed once the table has been returned.
      /// </summary>
      protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
      {
         using (new Dorlevel.Database.ClientDBSession(this.GetReportData.LogonDetail, true))
         {
            using (CheckListIssuedToReportDM dm = new CheckListIssuedToReportDM(this))
            {
               return dm.GetDataSet(this.GetReportData);
            }
         }
      }
      /// <summary>
      /// Adds the recipient group at index 0. When rows are ordered by due date, a month group
      /// follows at index 1.
      /// </summary>
      protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
      {
         base.DoFillGroupingInformation(GInfo);

         int index = 0;

         // Verildiği Yer
         RCTableGroup generalCodeGroupInfo = GInfo.AddNewTableGroup(index, 2, 3);
         // The header builder fills rows 0 and 1, and the footer builder fills rows 0 to 2. These
         // match the 2 and 3 passed when this group is created.
         generalCodeGroupInfo.EnableToggling = true;
         generalCodeGroupInfo.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
         generalCodeGroupInfo.GroupFooterDataList = CreateGeneralCodeFooterDataList();
         // Groups on ISSUED_TOCODE, the raw code, not on the shown name, so two recipients with
         // the same name stay in separate groups.
         generalCodeGroupInfo.Grouping.GroupingFieldsList.Add(RCReportFieldList["ISSUED_TOCODE"]);
         index++;

         // Ay kodu
         if (fId.Order == OrderType.DueDate)
         {
            // Added only for due-date order, in which rows inside each recipient are already
            // sorted by VADETRH. MONTH_CODE holds year times 100 plus month, so the same month in
            // two different years forms two groups.
            RCTableGroup monthGroupInfo = GInfo.AddNewTableGroup(index, 0, 1);
            monthGroupInfo.EnableToggling = true;
            monthGroupInfo.GroupFooterDataList = CreateMonthFooterDataList();
            monthGroupInfo.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
         }
      }
      /// <summary>
      /// Runs the base method first, then sets both table-level row counts to -1, replacing
      /// whatever the base set.
      /// </summary>
      protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
      {
         base.DoFillHeaderFooterRowCounts(footerRowDim);

         footerRowDim.TableFooterRowCount = -1;
         footerRowDim.TableHeaderRowCount = -1;
      }

      /// <summary>
      /// Must run before the field and group builders, which read fId, fG_V and fOnlyTL. The
      /// only-TL flag is read here the same way the data class reads it, so the shown currency
      /// columns and the copied data follow the same setting.
      /// </summary>
      protected override void DoBeforeReportSetup()
      {
         base.DoBeforeReportSetup();

         this.fId = this.GetReportData.InputData as IFDOfCheckListGeneral;

         using (FrBridgeGlobal frBridge = new FrBridgeGlobal())
         {
            fG_V = frBridge.RCBasisClass as RCFRBridge.IGV;
         }

         using (var proxy = BllServiceFactory.CreateInstance<IPageBLLManager>())
         {
            var cekPar = proxy.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, CustCheckParDM) as MCekParDAL;

            if (object.Equals(cekPar.Only_TL, 'E'))
            {
               fOnlyTL = true;
            }
         }
      }

      /// <summary>
      /// Passes the report data and id to the base report. All other setup happens in the override
      /// methods.
      /// </summary>
      public CheckListIssuedToReport(ReportData reportData, int reportId)
         : base(reportData, reportId)
      {
      }

   }
}
