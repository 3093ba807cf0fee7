/*
 * Builds the report of customer promissory notes held in portfolio. DoBeforeReportSetup reads the
 * input filter, the program-mode flags and the only-TL module parameter. DoFillRCFieldsList then
 * declares the columns and records where the amount columns fall, and the footer and grouping
 * methods place their sums at those positions. DoGetDataTable hands loading to the nested data
 * module. That module queries notes whose SC_YERI is 'P', maps each row into a fixed-shape result
 * table, keeps a running amount-weighted average due day, and adds a computed state-name column at
 * the end. The foreign-currency columns appear only when the program is not the lite package, the
 * only-TL parameter is off and the FX system is on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dorlevel.Catalog;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Reporting;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.WCF.WFDMService;
using RCFRBridge;
using RCReporting.Common.CheckPromissoryNotes.PromissoryNotes;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerPNotes {
    /// <summary>
    /// Müþteri portföyündeki senetlerin raporlandýðý sinýf
    /// </summary>
    public class PNotesListInPortfolioReport : RCStandardReport {
        /// <summary>
        /// Input filter of the report, cast in DoBeforeReportSetup. Its PrintBankInfo adds the bank
        /// columns, and its Order decides whether the month grouping exists.
        /// </summary>
        private IFDOfDetailPNotesList fId;

        /// <summary>
        /// Program-mode flags taken from the bridge. FXSystem is checked in the field, page-footer
        /// and month-footer methods.
        /// </summary>
        private RCFRBridge.IGV fG_V;

        /// <summary>
        /// When set, the foreign-currency columns and their sums are left out of the report.
        /// </summary>
        private bool fOnlyTL;
        /// <summary>
        /// Column positions captured while the fields are declared, so the footers can put sums
        /// under the right columns. They stay zero until DoFillRCFieldsList has run.
        /// </summary>
        private int fColIndexAmount;
        private int fColIndexFXAmount;
        private int fColIndexFXDiff;

        //AY ARALIKLARI ÜZERÝNDEKÝ GRUP SONUNDAKÝ FOOTER
        private FooterFieldDatas CreateMonthFooterDataList() {
            // Footer of each month group. Row 0 holds a caption in the column just left of the
            // amount, followed by the sums of the amount columns within that month.
            FooterFieldDatas retFooterFieldDatas = new FooterFieldDatas();

            //Toplam Tutar
            retFooterFieldDatas.AddFooterField(0, (fColIndexAmount - 1), RCRDLExpressionFactory.CreateCustomRDLExpression(7, 734));
            retFooterFieldDatas.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            // This condition must match the one in DoFillRCFieldsList. Otherwise fColIndexFXAmount
            // and fColIndexFXDiff would still be zero, and the sums would land in the first
            // column.
            if(!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {//Döviz Toplam Tutar
                retFooterFieldDatas.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));

                //Döviz Fark
                retFooterFieldDatas.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            return retFooterFieldDatas;
        }

        /// <summary>
        /// Report üretici alanlarýný bildirmek için oluþturulan method. Bu alanlar rapordaki sütunlara karþýlýk gelir. 
        /// </summary>
        /// <param name="RFields">Bu rapordaki alanlarýn tanýmlanýp eklendiði koleksiyon</param>
        protected override void DoFillRCFieldsList(RCReportFields RFields) {
            // Running column index where each field takes the next value, so every field after the
            // optional bank block shifts by six when PrintBankInfo is set. Example: without bank
            // info AMOUNT gets index 6, with it 12.
            Int32 i = 0;
        
            CustomerPNotePOPS cpp = new CustomerPNotePOPS();
            // Points the note number pop at the customer note number code before the pop is
            // attached to the PNOTES_NO field.
            cpp["CheckPromissoryNoteNumber"].CodeID = Catalogs.Code.Core.CheckPromissoryNotes.CUSTOMER_PNOTE_NO;

            //Senet No
            RFields.AddRCReportFieldWithPop("PNOTES_NO", i++, cpp["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            //VADETRH
            RFields.AddRCReportDateField("DUE_DATE", i++, 7, 538);

            //Asil Borclu            
            RFields.AddRCReportTextField("ACTUAL_DEBTOR", i++, 7, 536);

            //Alýnan Lehine
            RFields.AddRCReportTextField("RECEIVED_FROM", i++, 7, 565);

            if(fId.PrintBankInfo)
            {
                //Banka Kodu
                RFields.AddRCReportTextField("BANK_CODE", i++, 7, 539);

                //Sube
                RFields.AddRCReportTextField("CHECK_BRANCH", i++, 7, 1244);

                //Sehir
                RFields.AddRCReportTextField("CHECK_CITY", i++, 1365);

                //Ilce
                RFields.AddRCReportTextField("CHECK_DISTRICT", i++, 1366);

                //Hesap No
                RFields.AddRCReportTextField("ACCOUNT_NO", i++, 7, 791);

                //Seri No
                RFields.AddRCReportTextField("SERIAL_NO", i++, 7, 214);
            }

            //DURUMASADI
            RFields.AddRCReportTextField("STATEASNAME", i++, 7, 691);

            //ODETRH
            RFields.AddRCReportDateField("PAY_DATE", i++, 7, 541);

            //Tutar
            fColIndexAmount = i;
            // fColIndexAmount is recorded before AMOUNT takes index i. The caption placed at
            // fColIndexAmount - 1 therefore falls on PAY_DATE, the column declared just before it.
            RFields.AddRCReportFloatPointField("AMOUNT", i++, NDSType.Amount, 7, 544);

            // The FX columns sit directly after AMOUNT: FX_TYPE at fColIndexAmount + 1, FX_AMOUNT
            // at + 2 and FX_DIFF at + 3.
            if(!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem) {
                //FX_TYPE
                RFields.AddRCReportIntegerField("FX_TYPE", i++, 7, 560);

                fColIndexFXAmount = i;
                //FX_AMOUNT
                RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, NDSType.CurAmount, 7, 561);

                fColIndexFXDiff = i;
                //FX_DIFF
                RFields.AddRCReportFloatPointField("FX_DIFF", i++, NDSType.CurAmount, 7, 562);
            }

            //AVG_DUEDAY
            RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true,
                7, 692);

            //AVG_DUEDATE
            RFields.AddRCReportDateField("AVG_DUEDATE", i++, true,
                7, 693);

            //MONTH_CODE
            RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, "");
        }

        /// <summary>
        /// Rapor verisinin DataTable olarak üretildiði method
        /// </summary>
        /// <param name="dataParams">Rapor parametreleri</param>
        /// <returns>Rapor verisi</returns>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams) {
            // The client database session stays open while the data module runs its query, and is
            // disposed after the table is returned.
            using(ClientDBSession clientDBSession = new ClientDBSession(GetReportData.LogonDetail, true)) {
                using(PNotesListInPortfolioReportDM dataModule = new PNotesListInPortfolioReportDM(parentReport: this)) {
                    return dataModule.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Sayfa sonlarýnda çýkan kýsýmýn datalarýnýn düzenlendiði method
        /// </summary>
        /// <param name="footerFields">Page footerýnda bulunan kýsýmlarýn doldurulduðu parametre</param>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields) {
            // Footer rows 0 to 3 are filled here, matching the four table footer rows set in
            // DoFillHeaderFooterRowCounts. Row 0 sums the amounts over the whole report, rows 1
            // and 2 show the averages, and row 3 shows the note count.
            base.DoFillPageFooterDataList(footerFields);
            
            //ÝLGÝLÝ KOLON ÜZERÝNDEN TOTAL ALDIRILANI KULLAN
            //Toplam Form Tutarý
            footerFields.AddFooterField(0, (fColIndexAmount - 1), RCRDLExpressionFactory.CreateCustomRDLExpression(7, 738));
            footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if(!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {//Döviz Toplam Tutarý
                footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));

                //Döviz Fark
                footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            //Ortalama Vade Gün
            footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Takes the last running per-row average, which covers every note.
            footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            //Ortalama Vade Tarihi
            footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            // AVG_DUEDATE is also taken from the last row, since each row's date is today plus
            // that row's running average day.
            footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));
            
            //Senet Sayýsý
            footerFields.AddFooterField(3, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(7, 603), 2);
            // Counting PNOTES_NO gives the number of notes in the report.
            footerFields.AddFooterField(3, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["PNOTES_NO"], RCRDLFunctions.Count));
        }

        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo) {
            base.DoFillGroupingInformation(GInfo);

            Int32 kGroupLevel = 0;

            // The month group is added only when notes are ordered by due date, so notes of the
            // same month are listed next to each other. MONTH_CODE is its grouping key.
            if(fId.Order == OrderType.DueDate)
            {
                //AY ARALIKLARI ÜZERÝNDE GRUP FOOTERI OLUÞMASI ÝÇÝN
                RCTableGroup aMonthGroup = GInfo.AddNewTableGroup(kGroupLevel, 0, 1);
                aMonthGroup.EnableToggling = true;
                aMonthGroup.GroupFooterDataList = CreateMonthFooterDataList();
                aMonthGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        /// <summary>
        /// Rapor sonundaki baþlýk ve satýrlarýnýn boyutlarýnýn belirlendiði method
        /// </summary>
        /// <param name="footerRowDim">Raporun footerýnda bulunan baþlýk ve satýrlarýn doldurulduðu parametre</param>
        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim) {
            base.DoFillHeaderFooterRowCounts(footerRowDim);
            // Four footer rows: the sums, the average due day, the average due date and the note
            // count.
            footerRowDim.TableFooterRowCount = 4;
        }

        protected override void DoBeforeReportSetup() {
            base.DoBeforeReportSetup();

            //Rapordan gelen girdi verilerinin alýndýðý parametre
            fId = GetReportData.InputData as IFDOfDetailPNotesList;

            // The program mode is read once per report setup, and the reference stays in fG_V
            // after the bridge is disposed.
            using(FrBridgeGlobal frBridle = new FrBridgeGlobal()) {
                fG_V = frBridle.RCBasisClass as RCFRBridge.IGV;   //Programýn çalýþma sekline dair verileri barýndýran parametre.
            }

            // Loads the customer note module parameters through the page service. fOnlyTL stays
            // false unless Only_TL equals 'E'.
            using(WCF.RCServiceFactory<IPageBLLManager> pageBLL = BllServiceFactory.CreateInstance<IPageBLLManager>()) {
                MSenParDAL fSenPar = pageBLL.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                if(Equals(fSenPar.Only_TL, 'E')) {
                    fOnlyTL = true;
                }
            }
        }

        /// <summary>
        /// Report üretici sýnýfýn yapýcý metodu
        /// </summary>
        /// <param name="reportData">Rapor verileri</param>
        /// <param name="reportId">Rapor ID</param>
        public PNotesListInPortfolioReport(ReportData reportData, int reportId) : base(reportData, reportId) {
        }

        //////////////////////////////////////////////////////////////////
        //Data Module
        //////////////////////////////////////////////////////////////////
        /// <summary>
        /// Rapor verisinin DataTable olarak üretildiði sýnýf. Ýlgili rapora göre özelleþtirilir.
        /// </summary>
        private class PNotesListInPortfolioReportDM : PNotesCommonDM {
            /// <summary>
            /// This class's own copy of the program-mode flags, read in the constructor.
            /// BankIntegrated shapes the query and the issued-to lookup, and FXSystem decides
            /// whether the currency values are filled.
            /// </summary>
            private RCFRBridge.IGV G_V;

            private RCBaseReport parentReport;

            /// <summary>
            /// Holds the four state names in the order they are requested in
            /// beginSetColumnRTMExpression. setColumnRTMExpression indexes 0 to 3, so this must be
            /// filled before the STATEASNAME column is built.
            /// </summary>
            private String[] fvalues;

            /// <summary>
            /// Senet durum adlarýný dil kaynaklarýndan yükler.
            /// </summary>
            private void beginSetColumnRTMExpression() {
                // The order of these four resources decides which state code each name is paired
                // with in setColumnRTMExpression.
                List<LanguageResource> messages = new List<LanguageResource>();
                messages.Add(new LanguageResource(7, 576));   //VERILDI
                messages.Add(new LanguageResource(7, 578));   //IADE
                messages.Add(new LanguageResource(7, 580));   //BORCLU YAZILDI
                messages.Add(new LanguageResource(7, 556));   //KASA
                fvalues = LanguageContext.GetResources(LogonDetail.currentLogonDetail, messages);
            }

            /// <summary>
            /// STATEASNAME kolonunu ekler.
            /// </summary>
            /// <param name="dt">Kolonun ekleneceði tablo</param>
            /// <returns>Datatable dönen metod.</returns>
            private DataTable arrangeDataTableRTMColumns(DataTable dt) {
                // STATEASNAME is a computed column. The DataTable evaluates its expression from
                // each row's STATE value, so it can be added after the rows are filled.
                DataColumn re = new DataColumn("STATEASNAME", typeof(string));
                re.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(re);
                return dt;
            }

            /// <summary>
            /// String deðer döndüren metod.
            /// </summary>
            /// <param name="dc">string bir deðer aktarmak için istenilen bir deðer</param>
            /// <returns>string bir deðer dönen metod.</returns>
            private String setColumnRTMExpression(DataColumn dc) {
                String ret = String.Empty;
                // Pairs the state codes B, O, P and I, in turn, with the four loaded names. A
                // column not named STATE yields an empty expression.
                if(dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase)) ret = RTMColumnExpressionAttribute.GetKeyValueExpression("STATE", new Char[] { 'B', 'O', 'P', 'I' }, new String[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] }, "");
                return ret;
            }

            private void PrepareResultDataTable(DataTable dt) {
                // Clear removes rows only, and adding an existing column name throws. The table
                // passed in must therefore not already have these columns.
                dt.Clear();
                dt.Columns.Add("PNOTES_NO", typeof(System.String));
                dt.Columns.Add("DUE_DATE", typeof(System.DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(System.String));
                dt.Columns.Add("RECEIVED_FROM", typeof(System.String));

                dt.Columns.Add("ISSUED_TO", typeof(System.String));
                dt.Columns.Add("STATE", typeof(System.Char));
                dt.Columns.Add("PAY_DATE", typeof(System.DateTime));
                // Amount columns default to 0, so rows whose FX values are never set still sum as
                // zero.
                dt.Columns.Add("AMOUNT", typeof(System.Double)).DefaultValue = 0D;

                //Döviz Alanlarý
                dt.Columns.Add("FX_TYPE", typeof(System.Byte));
                dt.Columns.Add("FX_AMOUNT", typeof(System.Double)).DefaultValue = 0D;
                dt.Columns.Add("FX_DIFF", typeof(System.Double)).DefaultValue = 0D;

                // AVG_DUEDAY is Int32, so the double average assigned in GetDataSet is stored
                // converted to a whole number of days.
                dt.Columns.Add("AVG_DUEDAY", typeof(System.Int32));
                dt.Columns.Add("AVG_DUEDATE", typeof(System.DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(System.Int32));
            }

            public PNotesListInPortfolioReportDM(RCBaseReport parentReport) {
                this.parentReport = parentReport;

                // Reads the program-mode flags once per data module instance.
                using(FrBridgeGlobal frBridle = new FrBridgeGlobal()) {
                    G_V = frBridle.RCBasisClass as RCFRBridge.IGV;   //Programýn çalýþma sekline dair verileri barýndýran parametre.
                }
            }

            public DataTable GetDataSet(ReportData reportdata) {
                // A direct cast, so input data of another type makes it throw.
                IFDOfDetailPNotesList fId = (IFDOfDetailPNotesList)reportdata.InputData;

                DataTable fORTable = new DataTable();
                DataTable fRTable = new DataTable();

                // Read again here from the same module parameter, separately from the report's own
                // fOnlyTL.
                Boolean fOnlyTL = false;
                using(WCF.RCServiceFactory<IPageBLLManager> pageBLL = (BllServiceFactory.CreateInstance<IPageBLLManager>())) {
                    MSenParDAL fSenPar = pageBLL.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Catalogs.DM.Core.CheckPromissoryNotes.CustPNotesParDM) as MSenParDAL;

                    if(Equals(fSenPar.Only_TL, 'E')) fOnlyTL = true;
                }
                // State names must be loaded now, because arrangeDataTableRTMColumns uses them at
                // the end.
                this.beginSetColumnRTMExpression();
                using(IRCDBCommand fOSelect = DBConnection.CreateCommand() as IRCDBCommand) {
                    //[DATA_QUERY]
                    fOSelect.CommandText += "SELECT MSEN.*";
                    fOSelect.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    fOSelect.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // BVERILENISIM is selected only when bank integration is on. The row loop
                    // reads it only under that same flag.
                    if(G_V.BankIntegrated) fOSelect.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    fOSelect.CommandText += ", M1.HS_ADI MVERILENISIM";
                    fOSelect.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MSEN");
                    fOSelect.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MSEN.SC_VERENK)";
                    fOSelect.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MSEN.SC_VERILENK)";
                    if(G_V.BankIntegrated) fOSelect.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MSEN.SC_VERILENK)";
                    fOSelect.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MSEN.SC_VERILENK)";
                    // The outer parenthesis opened here stays open, so whatever ApplyFilter
                    // appends falls inside it; it is closed on the next line. 1 = 1 keeps the
                    // clause valid however the conditions are joined.
                    fOSelect.CommandText += " WHERE ((1 = 1) AND (MSEN.SC_YERI = 'P')";
                    ApplyFilter(fOSelect, fId, CPNTypes.CustomerPromisoryNotes);
                    fOSelect.CommandText += ")";
                    // Sort terms are collected with a leading comma each, and the first comma is
                    // trimmed off below. Example: due date order plus user sort X gives ',
                    // MSEN.VADETRH, MSEN.SC_NO, X', which becomes ' MSEN.VADETRH, MSEN.SC_NO, X'.
                    String fO_a = String.Empty;
                    if(fId.Order == OrderType.CPNNumber) {
                        fO_a += ", MSEN.SC_NO, MSEN.VADETRH";
                    }
                    else if(fId.Order == OrderType.DueDate) {
                        fO_a += ", MSEN.VADETRH, MSEN.SC_NO";
                    }

                    String fUserOrder = ApplySort(fId, CPNTypes.CustomerPromisoryNotes);
                    if(RCCoreLib.Assigned(fUserOrder)) {
                        fO_a += ", " + fUserOrder;
                    }

                    // With neither order type and no user sort the string stays empty, and no
                    // ORDER BY is added.
                    if(RCCoreLib.Assigned(fO_a)) {
                        fOSelect.CommandText += " ORDER BY " + fO_a.TrimStart(new Char[] { ',' });
                    }
                    
                    fORTable = Fill(fOSelect);
                }
                PrepareResultDataTable(fRTable);
                DataRow fOSenetORow;
                // fOrt accumulates the amounts, and fSumOfMulti accumulates each amount times its
                // days until due, over the rows seen so far.
                Double fOrt = 0;
                Double fSumOfMulti = 0;
                foreach(DataRow fIt in fORTable.Rows) {
                    fOSenetORow = fRTable.NewRow();
                    fOSenetORow["PNOTES_NO"] = fIt["SC_NO"];
                    fOSenetORow["DUE_DATE"] = fIt["VADETRH"];
                    fOSenetORow["ACTUAL_DEBTOR"] = fIt["SC_ABORCLU"];

                    // Shows code/name when the giver's name was joined, otherwise the bare
                    // SC_VERENK code.
                    fOSenetORow["RECEIVED_FROM"] = RCCoreLib.Assigned(fIt["CVERENISIM"].ToString()) ? fIt["SC_VERENK"].ToString() + "/" + fIt["CVERENISIM"].ToString() : fIt["SC_VERENK"];
                    // Holds the year and month as yyyymm, so notes due in the same month of
                    // different years get different codes and separate month groups.
                    fOSenetORow["MONTH_CODE"] = Convert.ToDateTime(fIt["VADETRH"]).Year * 100 + Convert.ToDateTime(fIt["VADETRH"]).Month;

                    if((fIt["SC_YERI"].ToString() == "T" || fIt["SC_YERI"].ToString() == "E") && fIt["SC_VERYCM"].ToString() != "E") {
                        fOSenetORow["ISSUED_TO"] = RCCoreLib.Assigned(fIt["MVERILENISIM"].ToString()) ? fIt["MVERILENISIM"] : fIt["SC_VERILENK"];
                    }
                    else if(G_V.BankIntegrated && (fIt["SC_YERI"].ToString() == "T" || fIt["SC_YERI"].ToString() == "E")) {
                        fOSenetORow["ISSUED_TO"] = RCCoreLib.Assigned(fIt["BVERILENISIM"].ToString()) ? fIt["BVERILENISIM"] : fIt["SC_VERILENK"];
                    }
                    else {
                        fOSenetORow["ISSUED_TO"] = RCCoreLib.Assigned(fIt["CVERILENISIM"].ToString()) ? fIt["CVERILENISIM"] : fIt["SC_VERILENK"];
                    }

                    fOSenetORow["STATE"] = fIt["SC_SONDUR"];
                    fOSenetORow["PAY_DATE"] = fIt["SC_ODETRH"];

                    // A missing TUTAR counts as 0, so it adds nothing to either running total.
                    fOSenetORow["AMOUNT"] = RCCoreLib.Assigned(fIt["TUTAR"]) ? Convert.ToDouble(fIt["TUTAR"]) : 0D;

                    #region Ortalama Hesaplar
                    fOrt += Convert.ToDouble(fOSenetORow["AMOUNT"]);

                    // Days until due are counted from today, so notes past their due date
                    // contribute negative days.
                    fSumOfMulti += Convert.ToDouble(fOSenetORow["AMOUNT"]) * Convert.ToDateTime(fIt["VADETRH"]).Subtract(DateTime.Today).Days;

                    // Example: a note of 100 due in 10 days gives 1000/100 = 10. Adding a second
                    // note of 300 due in 30 days gives (1000 + 9000)/400 = 25. While the running
                    // amount total is not positive, the average is 0.
                    fOSenetORow["AVG_DUEDAY"] = fOrt > 0 ? fSumOfMulti / fOrt : 0;
                    // Convert.ToInt32 reads back the whole-day value just stored in AVG_DUEDAY.
                    // Today plus those days is the row's average due date.
                    fOSenetORow["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(fOSenetORow["AVG_DUEDAY"]));
                    #endregion

                    #region Döviz Hesaplarý
                    // When only TL is in use or FX is off, FX_AMOUNT and FX_DIFF keep their 0
                    // defaults and FX_TYPE stays empty.
                    if(!fOnlyTL && G_V.FXSystem) {
                        fOSenetORow["FX_TYPE"] = fIt["DOVTIP"];
                        fOSenetORow["FX_AMOUNT"] = fIt["DOVTUT"];
                        fOSenetORow["FX_DIFF"] = fIt["KURFARKI"];
                    }
                    #endregion

                    fRTable.Rows.Add(fOSenetORow);
                }
                // The computed state-name column is added last, once every row is in the table.
                arrangeDataTableRTMColumns(fRTable);
                return fRTable;
            }
        }
    }
}
