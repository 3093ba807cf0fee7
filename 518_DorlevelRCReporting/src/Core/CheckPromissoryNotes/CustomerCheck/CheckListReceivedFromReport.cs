/*
 * Builds a grouped report of customer checks, listed by the party each check was received from.
 * DoBeforeReportSetup loads the input filter, the global settings and the module's only-TL flag.
 * The layout methods read these to decide which columns, captions and totals exist.
 * DoFillRCFieldsList records where AMOUNT and the FX amounts fall, and the group footer builders
 * place their sums at those positions. Data comes from the nested DM class. It queries the check
 * table with its joins, copies each row into a fixed result table, keeps running amount-weighted
 * due-day averages per party, and finally adds a computed state-name column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Database.RCCommand;

using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Reporting.Style;

using Dorlevel.Core.UI;
using Dorlevel.Core;
using Dorlevel.Forerunner;

using Dorlevel.Packages;
using Dorlevel.WCF;
using Dorlevel.WCF.WFDMService;
using Dorlevel.POPS.Core.CheckPromissoryNotes;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    /// <summary>
    /// Columns depend on three switches. PrintBankInfo adds six bank columns. The FX columns appear
    /// only when the package is not Lite, the only-TL flag is off and the FX system is on. Every
    /// layout method repeats these checks so that fields, captions and totals stay aligned.
    /// </summary>
    public class CheckListReceivedFromReport : RCStandardReport
    {
        /// <summary>
        /// Input filter taken from the report data in DoBeforeReportSetup; its PrintBankInfo and
        /// Order values decide which columns and groups exist.
        /// </summary>
        private IFDOfCheckListGeneral fId;
        /// <summary>
        /// Global settings object read in DoBeforeReportSetup; its FXSystem value is checked before
        /// any FX column, caption or total is laid out.
        /// </summary>
        private RCFRBridge.IGV fG_V;
        /// <summary>
        /// Set when the check module parameter Only_TL holds the char 'E'; while set, no FX
        /// columns, captions or totals are produced.
        /// </summary>
        private bool fOnlyTL = false;

        /// <summary>
        /// Builds the two rows shown above each received-from group. Row 0 holds the group caption,
        /// the party code and the RECEIVED_FROM text. Row 1 repeats the column captions, which must
        /// follow the same order and conditions as the fields in DoFillRCFieldsList or the captions
        /// drift off their columns.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeHeaderDataList()
        {
            FooterFieldDatas HeaderDataList = new FooterFieldDatas();

            HeaderDataList.AddFooterField(0, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["RECEIVED_FROM"]), new RCReportCellStyle().GetGroupHeaderCellStyle());
            HeaderDataList.AddFooterField(0, 1, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["RECEIVED_FROMCODE"]));
            HeaderDataList.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["RECEIVED_FROM"]));

            // The counter advances with every caption, so later captions shift right by six when
            // the bank block is present, just as the field index does in DoFillRCFieldsList.
            int i = 0;
            HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DUE_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACTUAL_DEBTOR"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ISSUED_TO"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            if (this.fId.PrintBankInfo)
            {
                HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["BANK_CODE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_BRANCH"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_CITY"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["CHECK_DISTRICT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["ACCOUNT_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["SERIAL_NO"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            }

            // STATEASNAME is the computed text column added by the data module, not the raw STATE
            // code.
            HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["STATEASNAME"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["PAY_DATE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
            HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());

            // Same condition as in the field list, so the three FX captions land in the positions
            // directly after AMOUNT.
            if (!PackageLib.IsPrgNetLite && !this.fOnlyTL)
                if (this.fG_V.FXSystem)
                {
                    HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_TYPE"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                    HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_AMOUNT"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                    HeaderDataList.AddFooterField(1, i++, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["FX_DIFF"]), new RCReportCellStyle().GetTableHeaderCellStyle());
                }

            return HeaderDataList;
        }

        /// <summary>
        /// Footer of the per-month group: a caption just left of AMOUNT with the sum of AMOUNT
        /// under it, plus FX sums when the FX columns exist. Relies on the column indexes recorded
        /// by DoFillRCFieldsList.
        /// </summary>
        private FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas FooterDataList = new FooterFieldDatas();

            // fColIndexAmount - 1 is the PAY_DATE position in the field order, so the caption sits
            // right beside the total.
            FooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 734));
            FooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!PackageLib.IsPrgNetLite && !this.fOnlyTL)
                if (this.fG_V.FXSystem)
                {
                    FooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    FooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }

            return FooterDataList;
        }

        /// <summary>
        /// Footer of each received-from group; row 0 repeats the month footer layout with sums over
        /// the whole party, and rows 1 and 2 show the party's average due day and average due date.
        /// </summary>
        private FooterFieldDatas CreateGeneralCodeFooterDataList()
        {
            FooterFieldDatas FooterDataList = new FooterFieldDatas();

            // Same placement as the month footer; only the caption resource differs.
            FooterDataList.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10, 738));
            FooterDataList.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!PackageLib.IsPrgNetLite && !this.fOnlyTL)
                if (this.fG_V.FXSystem)
                {
                    FooterDataList.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                    FooterDataList.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }

            // AVG_DUEDAY and AVG_DUEDATE hold running values per row. The footer shows the last
            // of those row values, which covers the whole party.
            FooterDataList.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            FooterDataList.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            FooterDataList.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            FooterDataList.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            return FooterDataList;
        }

        /// <summary>
        /// Defines report fields in display order. The running index i gives each field its column
        /// position and is recorded for AMOUNT and the two FX amounts so the footer builders can
        /// place their sums. The five fields added last with the extra true argument carry values
        /// used by the group header, footers and grouping rather than captioned table columns.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            int i = 0;
       
            CustomerCheckPOPS fBCheckPop = new CustomerCheckPOPS();

            // Sets CodeID on the CheckPromissoryNoteNumber entry before that entry is passed to
            // the CHECK_NO field below.
            fBCheckPop["CheckPromissoryNoteNumber"].CodeID = Code.Core.CheckPromissoryNotes.CUSTOMER_CHECK_NO;

            RFields.AddRCReportFieldWithPop("CHECK_NO", i++, fBCheckPop["CheckPromissoryNoteNumber"]).ColumnWidth = 70;
            RFields.AddRCReportDateField("DUE_DATE", i++, 9, 538);
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", i++, 9, 536);

            RFields.AddRCReportTextField("ISSUED_TO", i++, 9, 690);

            // Six bank columns, added only when the filter asks for bank info; GetDataSet fills
            // them under the same flag.
            if (this.fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", i++, 9, 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", i++, 9, 1244);
                RFields.AddRCReportTextField("CHECK_CITY", i++, 1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", i++, 1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", i++, 9, 791);
                RFields.AddRCReportTextField("SERIAL_NO", i++, 9, 214);
            }
            RFields.AddRCReportTextField("STATEASNAME", i++, 9, 691);
            RFields.AddRCReportDateField("PAY_DATE", i++, 9, 541);

            // Recorded before the increment on the next line, so it holds AMOUNT's own position.
            fColIndexAmount = i;
			RFields.AddRCReportFloatPointField("AMOUNT", i++, NDSType.Amount, 9, 544);

            // When the FX fields are skipped, fColIndexFXAmount and fColIndexFXDiff are not
            // updated; the footer builders skip them under the same condition.
            if (!PackageLib.IsPrgNetLite && !this.fOnlyTL)
                if (this.fG_V.FXSystem)
                {
                    RFields.AddRCReportIntegerField("FX_TYPE", i++, 9, 560);
                    fColIndexFXAmount = i;
                    RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, NDSType.Price, 9, 561);
                    fColIndexFXDiff = i;
                    RFields.AddRCReportFloatPointField("FX_DIFF", i++, NDSType.Price, 9, 562);
                }

            RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true, 9, 692);
            RFields.AddRCReportDateField("AVG_DUEDATE", i++, true, 9, 693);
            RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, "");
            RFields.AddRCReportTextField("RECEIVED_FROM", i++, true, 9, 565);
            RFields.AddRCReportTextField("RECEIVED_FROMCODE", i++, true, 9, 565);            
        }

        /// <summary>
        /// Data module for this report. GetDataSet runs the check query, reshapes the rows into the
        /// table from PrepareResultDataTable and returns it. It reads its own copies of the global
        /// settings and the only-TL parameter instead of the report's fields.
        /// </summary>
        private class CheckListReceivedFromReportDM : global::RCReporting.Common.CheckPromissoryNotes.Check.CheckCommonDM
        {
            private RCFRBridge.IGV G_V;
            private RCBaseReport parentReport;
            /// <summary>
            /// The four state texts loaded by beginSetColumnRTMExpression, in the order
            /// setColumnRTMExpression pairs with 'B', 'O', 'P' and 'I'.
            /// </summary>
            private string[] fvalues;

            /// <summary>
            /// Loads the four state texts for the current logon in one call; this must happen
            /// before setColumnRTMExpression indexes fvalues.
            /// </summary>
            private void beginSetColumnRTMExpression()
            {
                List<LanguageResource> fReferenceList = new List<LanguageResource>();
                fReferenceList.Add(new LanguageResource(10, 576));
                fReferenceList.Add(new LanguageResource(10, 578));
                fReferenceList.Add(new LanguageResource(10, 580));
                fReferenceList.Add(new LanguageResource(10, 556));
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, fReferenceList);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataColumn expression over STATE, so ADO.NET derives the text
            /// for every row, including rows already in the table. The table passed in is changed
            /// and also returned.
            /// </summary>
            private DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dcSoftCoded1 = new DataColumn("STATEASNAME", typeof(string));
                dcSoftCoded1.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dcSoftCoded1);

                return dt;
            }

            /// <summary>
            /// For the STATE column, asks for a key/value expression pairing 'B', 'O', 'P' and 'I'
            /// with fvalues[0] to fvalues[3], passing string.Empty as the final argument; any other
            /// column gets an empty string.
            /// </summary>
            private string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                    return RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new char[] { 'B', 'O', 'P', 'I' }, new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, string.Empty);

                return string.Empty;
            }
            /// <summary>
            /// Clears rows and defines the result schema on the new table GetDataSet passes in. The
            /// three amount columns default to 0.0, so rows where FX values are not copied still
            /// hold zeros.
            /// </summary>
            private void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("RECEIVED_FROMCODE", typeof(string));
                dt.Columns.Add("BANK_CODE", typeof(string));
                dt.Columns.Add("ACCOUNT_NO", typeof(string));
                dt.Columns.Add("SERIAL_NO", typeof(string));
                dt.Columns.Add("CHECK_BRANCH", typeof(string));
                dt.Columns.Add("CHECK_CITY", typeof(string));
                dt.Columns.Add("CHECK_DISTRICT", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("PAY_DATE", typeof(DateTime));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));
            }

            /// <summary>
            /// Stores the parent report and takes the global settings from a short-lived
            /// FrBridgeGlobal; BankIntegrated and FXSystem on those settings steer the query and
            /// the FX copy.
            /// </summary>
            public CheckListReceivedFromReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal G = new FrBridgeGlobal())
                {
                    this.G_V = G.RCBasisClass as RCFRBridge.IGV;
                }
            }

            /// <summary>
            /// Order matters here. State texts are loaded first, then the query rows are copied
            /// into the result schema with running averages, and the computed STATEASNAME column is
            /// added last.
            /// </summary>
            public DataTable GetDataSet(ReportData reportdata)
            {
                IFDOfCheckListGeneral fData = (IFDOfCheckListGeneral)reportdata.InputData;
                DataTable dtEntries = new DataTable();
                DataTable dtDestination = new DataTable();
                bool OnlyTL = false;

                beginSetColumnRTMExpression();

                using (RCServiceFactory<IPageBLLManager> client = BllServiceFactory.CreateInstance<IPageBLLManager>())
                {
                    // OnlyTL turns true only when Only_TL holds the char 'E'; it then stops FX
                    // values being copied below.
                    MCekParDAL mCekPar = client.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;

                    if (object.Equals(mCekPar.Only_TL, 'E'))
                        OnlyTL = true;
                }


                using (IRCDBCommand toFill = DBConnection.CreateCommand() as IRCDBCommand)
                {

                    // The statement is built by appending to CommandText. C1 names the
                    // received-from party (SC_VERENK). C2, B2 and M1 all join on SC_VERILENK to
                    // offer recipient names. All are left joins, so checks without a match still
                    // appear.
                    toFill.CommandText += "SELECT MCEK.*";
                    toFill.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    toFill.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    if (G_V.BankIntegrated)
                        toFill.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    toFill.CommandText += ", M1.HS_ADI MVERILENISIM";

                    toFill.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    toFill.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    toFill.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";

                    if (G_V.BankIntegrated)
                        toFill.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";

                    toFill.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";

                    // (1 = 1) lets each later condition, including those ApplyFilter adds, start
                    // with AND; the outer parenthesis is closed after ApplyFilter.
                    toFill.CommandText += " WHERE ((1 = 1) ";
                    if (RCCoreLib.Assigned(fData.CPNGeneralCode))
                    {
                        toFill.CommandText += " AND (MCEK.SC_VERENK = " +
                                 RCDBCoreLib.GetParam("RECEIVEDFROMCODE") + ") ";

                        // The parameter is added only if the command does not already carry one
                        // with that name.
                        if (toFill.Parameters.Contains(RCDBCoreLib.GetParam("RECEIVEDFROMCODE")) == false)
                            toFill.AddParameter("RECEIVEDFROMCODE", DBTypeConvert.FromType(typeof(String)), fData.CPNGeneralCode);
                    }

                    ApplyFilter(toFill, fData, CPNTypes.CustomerCheck);
                    toFill.CommandText += ")";

                    // SC_VERENK always leads the sort so each party's rows arrive together. The
                    // running totals below reset only when this code changes, so without it the
                    // averages would mix parties. Each part starts with a comma, which TrimStart
                    // removes from the front.
                    string fOrder = string.Empty;
                    fOrder += ", MCEK.SC_VERENK";

                    // Due-date order keeps each month's rows together within a party; the month
                    // group in DoFillGroupingInformation is added only for this order.
                    if (fData.Order == OrderType.CPNNumber)
                        fOrder += ", MCEK.SC_NO, MCEK.VADETRH";
                    else if (fData.Order == OrderType.DueDate)
                        fOrder += ", MCEK.VADETRH, MCEK.SC_NO";

                    string userSortColumn = ApplySort(fData, CPNTypes.CustomerCheck);
                    if (RCCoreLib.Assigned(userSortColumn))
                        fOrder += ", " + userSortColumn;

                    // Always true here, since fOrder always holds the party code.
                    if (RCCoreLib.Assigned(fOrder))
                        toFill.CommandText += " ORDER BY " + fOrder.TrimStart(',');

                    dtEntries = this.Fill(toFill);
                }

                PrepareResultDataTable(dtDestination);

                DataRow dr;
                double dueDayTotal = 0.0, amountTotal = 0.0;
                string cGeneralCode = string.Empty;

                // Seeds the current party with the first row so the first iteration is not a
                // change. With no rows the loop does nothing and an empty table with its computed
                // column is returned.
                if (dtEntries.Rows.Count > 0)
                    cGeneralCode = dtEntries.Rows[0]["SC_VERENK"].ToString();

                foreach (DataRow dataEntry in dtEntries.Rows)
                {

                    // Compared case-insensitively, so codes that differ only by letter case count
                    // as one party.
                    if (cGeneralCode.ToUpper() != dataEntry["SC_VERENK"].ToString().ToUpper())
                    {

                        // Both totals restart for each new party, so AVG_DUEDAY is a per-party
                        // running figure.
                        amountTotal = 0.0;
                        dueDayTotal = 0.0;

                        cGeneralCode = dataEntry["SC_VERENK"].ToString();
                    }

                    dr = dtDestination.NewRow();

                    dr["CHECK_NO"] = dataEntry["SC_NO"];
                    dr["DUE_DATE"] = dataEntry["VADETRH"];
                    dr["ACTUAL_DEBTOR"] = dataEntry["SC_ABORCLU"];
                    // Shows "code/name" when the party has a name, else the bare code; for
                    // example, code 120 with name A gives 120/A. The report groups on this text.
                    dr["RECEIVED_FROM"] = RCCoreLib.Assigned(dataEntry["CVERENISIM"].ToString()) ? dataEntry["SC_VERENK"].ToString() + "/" + dataEntry["CVERENISIM"].ToString() : dataEntry["SC_VERENK"];
                    // Holds year * 100 + month, so the same month in different years gets its
                    // own code.
                    dr["MONTH_CODE"] = Convert.ToDateTime(dataEntry["VADETRH"]).Year * 100 + Convert.ToDateTime(dataEntry["VADETRH"]).Month;
                    dr["RECEIVED_FROMCODE"] = dataEntry["SC_VERENK"];

                    // Picks the recipient name. With SC_YERI "T" or "E", an SC_VERYCM other than
                    // "E" takes the account plan name. Otherwise it takes the bank description
                    // when bank integration is on, else the party name. The last else belongs to
                    // the SC_YERI test and also uses the party name. Each branch falls back to the
                    // SC_VERILENK code when the name is empty.
                    if (dataEntry["SC_YERI"].ToString() == "T" || dataEntry["SC_YERI"].ToString() == "E")
                        if (dataEntry["SC_VERYCM"].ToString() != "E")
                            dr["ISSUED_TO"] = RCCoreLib.Assigned(dataEntry["MVERILENISIM"].ToString()) ? dataEntry["MVERILENISIM"] : dataEntry["SC_VERILENK"];
                        else if (this.G_V.BankIntegrated)
                            dr["ISSUED_TO"] = RCCoreLib.Assigned(dataEntry["BVERILENISIM"].ToString()) ? dataEntry["BVERILENISIM"] : dataEntry["SC_VERILENK"];
                        else
                            dr["ISSUED_TO"] = RCCoreLib.Assigned(dataEntry["CVERILENISIM"].ToString()) ? dataEntry["CVERILENISIM"] : dataEntry["SC_VERILENK"];
                    else
                        dr["ISSUED_TO"] = RCCoreLib.Assigned(dataEntry["CVERILENISIM"].ToString()) ? dataEntry["CVERILENISIM"] : dataEntry["SC_VERILENK"];

                    // Bank columns stay null unless bank info is requested, matching the optional
                    // bank columns in the layout.
                    if (fData.PrintBankInfo)
                    {
                        dr["BANK_CODE"] = dataEntry["YERI"];
                        dr["CHECK_BRANCH"] = dataEntry["CEK_SUBE"];
                        dr["CHECK_CITY"] = dataEntry["CEK_IL"];
                        dr["CHECK_DISTRICT"] = dataEntry["CEK_ILCE"];
                        dr["ACCOUNT_NO"] = dataEntry["C_NUMARA"];
                        dr["SERIAL_NO"] = dataEntry["CEKSERI"];
                    }

                    dr["STATE"] = dataEntry["SC_SONDUR"];
                    dr["PAY_DATE"] = dataEntry["SC_ODETRH"];

                    // A missing TUTAR counts as 0, so it adds nothing to either total.
                    dr["AMOUNT"] = RCCoreLib.Assigned(dataEntry["TUTAR"]) ? Convert.ToDouble(dataEntry["TUTAR"]) : 0;
                    amountTotal += Convert.ToDouble(dr["AMOUNT"]);
                    // Adds amount-weighted days until due, measured from today, so past-due checks
                    // add negative days. For example, 1000 due in 10 days and then 3000 due in 30
                    // days give 100000 / 4000 = 25 on the second row.
                    dueDayTotal += Convert.ToDouble(dr["AMOUNT"]) * (Convert.ToDateTime(dataEntry["VADETRH"]).Subtract(DateTime.Today)).Days;
                    // While the running amount is zero or negative, the average is stored as 0.
                    dr["AVG_DUEDAY"] = amountTotal > 0 ? dueDayTotal / amountTotal : 0;
                    // Reads back the value held in the integer AVG_DUEDAY column and adds that
                    // many days to today.
                    dr["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dr["AVG_DUEDAY"]));

                    // Only the OnlyTL flag and FXSystem are checked here. When FX values are
                    // skipped, the FX amounts keep their 0.0 defaults and FX_TYPE stays null.
                    if (!OnlyTL)
                        if (this.G_V.FXSystem)
                        {
                            dr["FX_TYPE"] = dataEntry["DOVTIP"];
                            dr["FX_AMOUNT"] = dataEntry["DOVTUT"];
                            dr["FX_DIFF"] = dataEntry["KURFARKI"];
                        }

                    dtDestination.Rows.Add(dr);
                }

                // Added after all rows are in, and the same table object is returned.
                arrangeDataTableRTMColumns(dtDestination);

                return dtDestination;
            }
        }
        /// <summary>
        /// Column positions written by DoFillRCFieldsList and read by the footer builders; they
        /// hold 0 until that method sets them.
        /// </summary>
        private int fColIndexAmount = 0;
        private int fColIndexFXAmount = 0;
        private int fColIndexFXDiff = 0;

        /// <summary>
        /// Opens a client database session around the data module and returns the module's table;
        /// both are disposed when the call ends.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession oSession = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (CheckListReceivedFromReportDM dm = new CheckListReceivedFromReportDM(this))
                    return dm.GetDataSet(this.GetReportData);
            }
        }


        /// <summary>
        /// Adds the outer received-from group with toggling, its two-row header, its three-row
        /// footer and grouping on RECEIVED_FROM; the 2 and 3 passed in match those row counts. For
        /// due-date order a nested month group follows, with no header and the one-row month
        /// footer, grouped on MONTH_CODE.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int i = 0;
            RCTableGroup trgEntryGeneralCode = GInfo.AddNewTableGroup(i, 2, 3);
            trgEntryGeneralCode.EnableToggling = true;
            trgEntryGeneralCode.GroupHeaderDataList = CreateGeneralCodeHeaderDataList();
            trgEntryGeneralCode.GroupFooterDataList = CreateGeneralCodeFooterDataList();
            trgEntryGeneralCode.Grouping.GroupingFieldsList.Add(RCReportFieldList["RECEIVED_FROM"]);

            i++;
            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup trgEntryMonth = GInfo.AddNewTableGroup(i, 0, 1);
                trgEntryMonth.EnableToggling = true;
                trgEntryMonth.GroupFooterDataList = CreateMonthFooterDataList();
                trgEntryMonth.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// Both counts are set to -1 after the base call, replacing whatever the base set.
        /// </summary>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            footerRowDim.TableFooterRowCount = -1;
            footerRowDim.TableHeaderRowCount = -1;
        }

        /// <summary>
        /// Loads fId, fG_V and fOnlyTL, which the layout methods read, using the same module
        /// parameter lookup as the data module.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = this.GetReportData.InputData as IFDOfCheckListGeneral;

            using (FrBridgeGlobal G = new FrBridgeGlobal())
            {

                fG_V = G.RCBasisClass as RCFRBridge.IGV;
            }


            using (RCServiceFactory<IPageBLLManager> client = BllServiceFactory.CreateInstance<IPageBLLManager>())
            {
                MCekParDAL mCekPar = client.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes.CustCheckParDM) as MCekParDAL;

                if (object.Equals(mCekPar.Only_TL, 'E'))
                    fOnlyTL = true;
            }
        }


        public CheckListReceivedFromReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }
}
