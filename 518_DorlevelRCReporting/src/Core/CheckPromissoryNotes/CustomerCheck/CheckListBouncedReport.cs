/*
 * Builds a report of customer checks from the MCEK table, joined with customer, bank-account and
 * account-plan names. The nested data class runs the filtered, sorted query and copies each row
 * into a fixed result table, adding a yyyyMM month code, a running amount-weighted average due
 * day, and a STATEASNAME column that shows the state code as a localized label. The outer report
 * reads the input and global settings in DoBeforeReportSetup, then declares the columns in
 * DoFillRCFieldsList and records the column indexes of the amount columns there. The page footer,
 * the month group footer and the due-date grouping all depend on those indexes and on the same
 * bank-info and FX conditions.
 */
using System;
using System.Collections.Generic;
using Dorlevel.ReportingService;
using Dorlevel.Reporting.Grouping;
using Dorlevel.Database;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using System.Data;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.DAL;
using static Dorlevel.Catalog.Catalogs.Code.Core.CheckPromissoryNotes;
using static Dorlevel.Catalog.Catalogs.DM.Core.CheckPromissoryNotes;
using RCFRBridge;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CheckPromissoryNotes.Reports;
using Dorlevel.Packages;

namespace Dorlevel.RCReporting.Core.CheckPromissoryNotes.CustomerCheck
{
    public class CheckListBouncedReport : RCStandardReport
    {
        /// <summary>
        /// Report input, taken from GetReportData in DoBeforeReportSetup; the field list and the
        /// grouping read its PrintBankInfo and Order values.
        /// </summary>
        IFDOfCheckListGeneral fId;
        /// <summary>
        /// Global settings from the bridge; FXSystem decides whether the FX columns and their
        /// footer sums exist.
        /// </summary>
        IGV fG_V;
        /// <summary>
        /// Set while DoFillRCFieldsList adds columns; footers put their sums at this index and
        /// their caption one column to the left.
        /// </summary>
        int fColIndexAmount;
        /// <summary>
        /// Assigned only when the FX columns are added; footers read it only under the same
        /// condition.
        /// </summary>
        int fColIndexFXAmount;
        int fColIndexFXDiff;
        /// <summary>
        /// True when the module parameter Only_TL is 'E'; when true, the FX columns and sums are
        /// left out.
        /// </summary>
        bool fOnlyTL;

        class CheckListBouncedReportDM : global::RCReporting.Common.CheckPromissoryNotes.Check.CheckCommonDM
        {

            IGV G_V;

            RCBaseReport parentReport;

            /// <summary>
            /// The four localized state labels, in the same order as the keys 'B', 'O', 'P', 'I';
            /// beginSetColumnRTMExpression must run before setColumnRTMExpression indexes this
            /// array.
            /// </summary>
            string[] fvalues;

            /// <summary>
            /// Loads the four labels in one resource call; the order of the Add calls fixes which
            /// label belongs to which state key.
            /// </summary>
            void beginSetColumnRTMExpression()
            {
                List<Dorlevel.Core.LanguageResource> lresource = new List<Dorlevel.Core.LanguageResource>();
                lresource.Add(new Dorlevel.Core.LanguageResource(10, 576));
                lresource.Add(new Dorlevel.Core.LanguageResource(10, 578));
                lresource.Add(new Dorlevel.Core.LanguageResource(10, 580));
                lresource.Add(new Dorlevel.Core.LanguageResource(10, 556));
                fvalues = Dorlevel.Core.LanguageContext.GetResources(LogonDetail.currentLogonDetail, lresource);
            }

            /// <summary>
            /// Adds STATEASNAME as a DataTable expression column; the expression is computed from
            /// STATE when it is read, so rows added before this call still get their labels.
            /// </summary>
            DataTable arrangeDataTableRTMColumns(DataTable dt)
            {
                DataColumn dc = new DataColumn("STATEASNAME", typeof(string));
                dc.Expression = setColumnRTMExpression(dt.Columns["STATE"]);
                dt.Columns.Add(dc);
                return dt;
            }

            /// <summary>
            /// Returns an expression only for the STATE column and an empty string for any other
            /// column; the empty last argument is the text used for an unmatched code.
            /// </summary>
            string setColumnRTMExpression(DataColumn dc)
            {
                if (dc.ColumnName.Equals("STATE", StringComparison.InvariantCultureIgnoreCase))
                {
                    return RTMColumnExpressionAttribute.GetKeyValueExpression(
                        "STATE",
                        new char[] { 'B', 'O', 'P', 'I' },
                        new string[] { fvalues[0], fvalues[1], fvalues[2], fvalues[3] },
                        string.Empty);
                }
                return string.Empty;
            }

            /// <summary>
            /// Adds all columns to the given table, so the table must not already have any of them,
            /// or Add throws a duplicate-name error; GetDataSet passes a new, empty table.
            /// </summary>
            void PrepareResultDataTable(DataTable dt)
            {
                dt.Clear();
                dt.Columns.Add("CHECK_NO", typeof(string));
                dt.Columns.Add("DUE_DATE", typeof(DateTime));
                dt.Columns.Add("ACTUAL_DEBTOR", typeof(string));
                dt.Columns.Add("RECEIVED_FROM", typeof(string));
                dt.Columns.Add("ISSUED_TO", typeof(string));
                dt.Columns.Add("BANK_CODE", typeof(string));
                dt.Columns.Add("ACCOUNT_NO", typeof(string));
                dt.Columns.Add("SERIAL_NO", typeof(string));
                dt.Columns.Add("CHECK_BRANCH", typeof(string));
                dt.Columns.Add("CHECK_CITY", typeof(string));
                dt.Columns.Add("CHECK_DISTRICT", typeof(string));
                dt.Columns.Add("STATE", typeof(char));
                dt.Columns.Add("AMOUNT", typeof(double)).DefaultValue = 0D;
                dt.Columns.Add("FX_TYPE", typeof(byte));
                // The FX columns default to 0 because rows fill them only when FX is enabled;
                // otherwise they stay 0 and add nothing to the sums.
                dt.Columns.Add("FX_AMOUNT", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("FX_DIFF", typeof(double)).DefaultValue = 0.0;
                dt.Columns.Add("AVG_DUEDAY", typeof(int));
                dt.Columns.Add("AVG_DUEDATE", typeof(DateTime));
                dt.Columns.Add("MONTH_CODE", typeof(int));

            }


            /// <summary>
            /// Reads the global settings through a short-lived bridge that is disposed as soon as
            /// the value is taken; the as cast leaves G_V null if the object is not an IGV.
            /// </summary>
            public CheckListBouncedReportDM(RCBaseReport parentReport)
            {
                this.parentReport = parentReport;
                using (FrBridgeGlobal bridgeGlobal = new FrBridgeGlobal())
                {
                    G_V = bridgeGlobal.RCBasisClass as IGV;
                }
            }

            /// <summary>
            /// Loads the module parameter and the labels, builds and runs the query, then converts
            /// each fetched row into the report's result table.
            /// </summary>
            public DataTable GetDataSet(Dorlevel.Reporting.ReportData reportdata)
            {
                IFDOfCheckListGeneral id = (IFDOfCheckListGeneral)reportdata.InputData;
                DataTable fDtIn = new DataTable();

                DataTable fDtOut = new DataTable();
                // Reads the same Only_TL parameter as the outer report's DoBeforeReportSetup, so
                // the data and the column layout agree on whether FX values appear.
                bool onlytl = false;

                beginSetColumnRTMExpression();

                using (WCF.RCServiceFactory<WCF.WFDMService.IPageBLLManager> Manage = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
                {
                    MCekParDAL CekPar = Manage.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, CustCheckParDM) as MCekParDAL;
                    if (CekPar.Only_TL.Equals('E'))
                    {
                        onlytl = true;
                    }
                }

                using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
                {
                    cmd.CommandText += "SELECT MCEK.*";

                    cmd.CommandText += ", C1.CARI_ISIM CVERENISIM";
                    cmd.CommandText += ", C2.CARI_ISIM CVERILENISIM";
                    // The bank join and its BVERILENISIM column exist only when BankIntegrated is
                    // set; the row loop reads that column only under the same flag.
                    if (G_V.BankIntegrated)
                        cmd.CommandText += ", B2.ACIKLAMA BVERILENISIM";
                    cmd.CommandText += ", M1.HS_ADI MVERILENISIM";
                    cmd.CommandText += " FROM " + RCDBCoreLib.GetDBFromTable("MCEK");
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C1") + " ON (C1.CARI_KOD = MCEK.SC_VERENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("CASABIT C2") + " ON (C2.CARI_KOD = MCEK.SC_VERILENK)";
                    if (G_V.BankIntegrated)
                        cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("BNKHESSABIT B2") + " ON (B2.NETHESKODU = MCEK.SC_VERILENK)";
                    cmd.CommandText += " LEFT OUTER JOIN " + RCDBCoreLib.GetDBFromTable("MUPLAN M1") + " ON (M1.HESAP_KODU = MCEK.SC_VERILENK)";

                    // The always-true 1 = 1 lets every condition that follows start with AND; the
                    // group is closed after ApplyFilter appends its conditions.
                    cmd.CommandText += " WHERE ((1 = 1) ";

                    //filter GeneralCpnCode
                    if (id.CPNGeneralCode.Assigned())
                    {
                        // Filters with LIKE on the actual debtor, so any wildcard characters in
                        // CPNGeneralCode act as a pattern.
                        cmd.CommandText += " AND (MCEK.SC_ABORCLU LIKE " + RCDBCoreLib.GetParam("ACTUALDEBTOR") + ") ";
                        // Adds the parameter only when it is not already present, so a name that
                        // is already bound is not added twice.
                        if (!cmd.Parameters.Contains(RCDBCoreLib.GetParam("ACTUALDEBTOR")))
                        {
                            cmd.AddParameter("ACTUALDEBTOR", DBTypeConvert.FromType(typeof(string)), id.CPNGeneralCode);
                        }
                    }
                    ApplyFilter(cmd, id, CPNTypes.CustomerCheck);
                    cmd.CommandText += ")";

                    // Each part starts with ", " and only the first comma is trimmed off; for
                    // example, DueDate order plus an extra sort "X" gives ", MCEK.VADETRH,
                    // MCEK.SC_NO, X", which becomes "ORDER BY  MCEK.VADETRH, MCEK.SC_NO, X".
                    string theSortCriterion = string.Empty;
                    if (id.Order == OrderType.CPNNumber)
                    {
                        theSortCriterion += ", MCEK.SC_NO, MCEK.VADETRH";
                    }
                    else if (id.Order == OrderType.DueDate)
                    {
                        theSortCriterion += ", MCEK.VADETRH, MCEK.SC_NO";
                    }


                    string theAppliedSortCriterion = ApplySort(id, CPNTypes.CustomerCheck);
                    if (theAppliedSortCriterion.Assigned())
                    {
                        theSortCriterion += ", " + theAppliedSortCriterion;
                    }

                    if (theSortCriterion.Assigned())
                    {
                        // If neither an order type nor an extra sort is set, no ORDER BY clause is
                        // added.
                        cmd.CommandText += " ORDER BY " + theSortCriterion.TrimStart(',');
                    }


                    fDtIn = Fill(cmd);

                }

                PrepareResultDataTable(fDtOut);

                DataRow dr;
                // Running totals over the rows so far, used for the weighted average due day.
                double totalAmount = 0;
                double sumDueday = 0;
                foreach (DataRow rw in fDtIn.Rows)
                {
                    dr = fDtOut.NewRow();
                    dr["CHECK_NO"] = rw["SC_NO"];
                    dr["DUE_DATE"] = rw["VADETRH"];
                    dr["ACTUAL_DEBTOR"] = rw["SC_ABORCLU"];
                    // Shows "code/name" when a customer name was joined, for example
                    // "120.01/Name", and only the code when it was not.
                    dr["RECEIVED_FROM"] = rw["CVERENISIM"].ToString().Assigned() ? (rw["SC_VERENK"].ToString() + "/" + rw["CVERENISIM"].ToString()) : rw["SC_VERENK"];
                    // Year and month are combined (yyyyMM), so checks from the same month of
                    // different years fall into separate groups.
                    dr["MONTH_CODE"] = Convert.ToDateTime(rw["VADETRH"]).Year * 100 + Convert.ToDateTime(rw["VADETRH"]).Month;
                    // Chooses where the ISSUED_TO name comes from: the account-plan name when
                    // SC_YERI is T or E and SC_VERYCM is not E; the bank-account name when
                    // SC_VERYCM is E and bank integration is on; otherwise the customer name. Each
                    // choice falls back to the raw SC_VERILENK code.
                    if ((rw["SC_YERI"].ToString() == "T" || rw["SC_YERI"].ToString() == "E") && rw["SC_VERYCM"].ToString() != "E")
                    {
                        dr["ISSUED_TO"] = rw["MVERILENISIM"].ToString().Assigned() ? rw["MVERILENISIM"] : rw["SC_VERILENK"];
                    }
                    else if (G_V.BankIntegrated && (rw["SC_YERI"].ToString() == "T" || rw["SC_YERI"].ToString() == "E"))
                    {
                        dr["ISSUED_TO"] = rw["BVERILENISIM"].ToString().Assigned() ? rw["BVERILENISIM"] : rw["SC_VERILENK"];
                    }
                    else
                    {
                        dr["ISSUED_TO"] = rw["CVERILENISIM"].ToString().Assigned() ? rw["CVERILENISIM"] : rw["SC_VERILENK"];
                    }

                    // The bank columns are filled only when they are printed; the field list adds
                    // these columns under the same flag.
                    if (id.PrintBankInfo)
                    {
                        dr["BANK_CODE"] = rw["YERI"];
                        dr["CHECK_BRANCH"] = rw["CEK_SUBE"];
                        dr["CHECK_CITY"] = rw["CEK_IL"];
                        dr["CHECK_DISTRICT"] = rw["CEK_ILCE"];
                        dr["ACCOUNT_NO"] = rw["C_NUMARA"];
                        dr["SERIAL_NO"] = rw["CEKSERI"];
                    }

                    dr["STATE"] = rw["SC_SONDUR"];

                    // A TUTAR value that is not Assigned counts as 0, so it adds nothing to the
                    // total.
                    dr["AMOUNT"] = rw["TUTAR"].Assigned() ? Convert.ToDouble(rw["TUTAR"]) : 0;
                    totalAmount += Convert.ToDouble(dr["AMOUNT"]);
                    // Weights days until due (negative once overdue) by amount. For example, 100
                    // due in 10 days gives 1000/100 = 10; adding 300 due 2 days ago gives (1000 -
                    // 600)/400 = 1. Each row holds the average of itself and the rows before it.
                    sumDueday += Convert.ToDouble(dr["AMOUNT"]) * (Convert.ToDateTime(rw["VADETRH"]).Subtract(DateTime.Today)).Days;
                    // If the running total is 0 or negative, the average is set to 0 instead of
                    // dividing.
                    dr["AVG_DUEDAY"] = totalAmount > 0 ? sumDueday / totalAmount : 0;
                    // The average due date is today shifted by the running average in days.
                    dr["AVG_DUEDATE"] = DateTime.Today.AddDays(Convert.ToInt32(dr["AVG_DUEDAY"]));

                    // Copies the FX values only when Only_TL is off and the FX system is on; the
                    // field list also requires a non-Lite package before it shows these columns.
                    if (!onlytl && G_V.FXSystem)
                    {
                        dr["FX_TYPE"] = rw["DOVTIP"];
                        dr["FX_AMOUNT"] = rw["DOVTUT"];
                        dr["FX_DIFF"] = rw["KURFARKI"];
                    }

                    fDtOut.Rows.Add(dr);
                }

                // The label column is added after all rows are in the table, using the labels
                // loaded at the start.
                fDtOut = arrangeDataTableRTMColumns(fDtOut);


                return fDtOut;

            }
        }


        /// <summary>
        /// Builds the subtotal footer for each month group: a caption in the column left of AMOUNT,
        /// the AMOUNT sum, and the FX sums under the same condition that created the FX columns.
        /// </summary>
        FooterFieldDatas CreateMonthFooterDataList()
        {
            FooterFieldDatas ffd = new FooterFieldDatas();

            ffd.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10
                , 734));

            ffd.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            {
                if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
                {
                    ffd.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));

                    ffd.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
                }
            }

            return ffd;
        }

        /// <summary>
        /// The order of the calls sets each column's index through i; the FX columns and the bank
        /// columns move the indexes of every column after them.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {

            int i = 0;

            CustomerCheckPOPS CCPOPS = new CustomerCheckPOPS();
            // Sets the code id on the check-number popup before it is attached to CHECK_NO.
            CCPOPS["CheckPromissoryNoteNumber"].CodeID = CUSTOMER_CHECK_NO;

            RFields.AddRCReportFieldWithPop("CHECK_NO", i++, CCPOPS["CheckPromissoryNoteNumber"]).ColumnWidth = 70;

            RFields.AddRCReportDateField("DUE_DATE", i++, 9, 538);

            RFields.AddRCReportTextField("ACTUAL_DEBTOR", i++, 9
                , 536);

            RFields.AddRCReportTextField("RECEIVED_FROM", i++, 9
                , 565);

            RFields.AddRCReportTextField("ISSUED_TO", i++, 9
                , 690);

            if (fId.PrintBankInfo)
            {
                RFields.AddRCReportTextField("BANK_CODE", i++, 9
                    , 539);
                RFields.AddRCReportTextField("CHECK_BRANCH", i++, 9
                    , 1244);
                RFields.AddRCReportTextField("CHECK_CITY", i++, 
                    1365);
                RFields.AddRCReportTextField("CHECK_DISTRICT", i++, 
                    1366);
                RFields.AddRCReportTextField("ACCOUNT_NO", i++, 9
                    , 791);
                RFields.AddRCReportTextField("SERIAL_NO", i++, 9
                    , 214);
            }

            RFields.AddRCReportTextField("STATEASNAME", i++, 9
                , 691);

            // The index is recorded before i is incremented, so it points at AMOUNT itself.
            fColIndexAmount = i;
            RFields.AddRCReportFloatPointField("AMOUNT", i++, NDSType.Amount, 9
                , 544);

            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                RFields.AddRCReportIntegerField("FX_TYPE", i++, 9
                    , 560);

                fColIndexFXAmount = i;
                RFields.AddRCReportFloatPointField("FX_AMOUNT", i++, NDSType.Amount, 9
                    , 561);

                fColIndexFXDiff = i;
                RFields.AddRCReportFloatPointField("FX_DIFF", i++, NDSType.Amount, 9
                    , 562);
            }

            RFields.AddRCReportIntegerField("AVG_DUEDAY", i++, true, 9
                , 692);

            RFields.AddRCReportDateField("AVG_DUEDATE", i++, true, 9
                , 693);

            // MONTH_CODE is the key that DoFillGroupingInformation groups by when rows are ordered
            // by due date.
            RFields.AddRCReportIntegerField("MONTH_CODE", i++, true, "");
        }

        /// <summary>
        /// Keeps a client database session open while the data class runs its query, and disposes
        /// both when the table is returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession clientDBSession = new ClientDBSession(GetReportData.LogonDetail, true))
            {
                using (CheckListBouncedReportDM dm = new CheckListBouncedReportDM(this))
                {
                    return dm.GetDataSet(GetReportData);
                }
            }
        }

        /// <summary>
        /// Row 0 holds the caption and the totals at the recorded column indexes; rows 1 and 2 pair
        /// the captions of the average columns with their values.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            base.DoFillPageFooterDataList(footerFields);
            footerFields.AddFooterField(0, fColIndexAmount - 1, RCRDLExpressionFactory.CreateCustomRDLExpression(10
                , 738));

            footerFields.AddFooterField(0, fColIndexAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AMOUNT"], RCRDLFunctions.Sum));

            if (!PackageLib.IsPrgNetLite && !fOnlyTL && fG_V.FXSystem)
            {
                footerFields.AddFooterField(0, fColIndexFXAmount, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_AMOUNT"], RCRDLFunctions.Sum));
                footerFields.AddFooterField(0, fColIndexFXDiff, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["FX_DIFF"], RCRDLFunctions.Sum));
            }

            footerFields.AddFooterField(1, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDAY"]), 2);
            // Takes the last per-row running average, which covers every row.
            footerFields.AddFooterField(1, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDAY"], RCRDLFunctions.Last));

            footerFields.AddFooterField(2, 0, RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["AVG_DUEDATE"]), 2);
            // The last row's running average date likewise covers all rows.
            footerFields.AddFooterField(2, 1, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["AVG_DUEDATE"], RCRDLFunctions.Last));

        }

        /// <summary>
        /// Groups by MONTH_CODE only when rows are ordered by due date; that order keeps each
        /// month's rows together, so each group has one block of rows with its own subtotal footer.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            base.DoFillGroupingInformation(GInfo);

            int i = 0;

            if (fId.Order == OrderType.DueDate)
            {
                RCTableGroup RCTGroup = GInfo.AddNewTableGroup(i, 0, 1);
                RCTGroup.EnableToggling = true;
                RCTGroup.GroupFooterDataList = CreateMonthFooterDataList();
                RCTGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["MONTH_CODE"]);
            }
        }

        protected override void DoFillHeaderFooterRowCounts(FootersRowDimentions footerRowDim)
        {
            base.DoFillHeaderFooterRowCounts(footerRowDim);

            // Three table footer rows, the same count as the row indexes 0, 1 and 2 that
            // DoFillPageFooterDataList fills.
            footerRowDim.TableFooterRowCount = 3;
        }

        /// <summary>
        /// Loads the input, the global settings and the Only_TL flag that the field list, footers
        /// and grouping read later.
        /// </summary>
        protected override void DoBeforeReportSetup()
        {
            base.DoBeforeReportSetup();

            fId = GetReportData.InputData as IFDOfCheckListGeneral;

            using (FrBridgeGlobal bridgeGlobal = new FrBridgeGlobal())
            {
                fG_V = bridgeGlobal.RCBasisClass as IGV;
            }

            using (WCF.RCServiceFactory<WCF.WFDMService.IPageBLLManager> Manage = WCF.WFDMService.BllServiceFactory.CreateInstance<WCF.WFDMService.IPageBLLManager>())
            {
                MCekParDAL CekPar = Manage.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, CustCheckParDM) as MCekParDAL;
                if (CekPar.Only_TL.Equals('E'))
                {
                    fOnlyTL = true;
                }
            }
        }

        public CheckListBouncedReport(Dorlevel.Reporting.ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }
    }
}
