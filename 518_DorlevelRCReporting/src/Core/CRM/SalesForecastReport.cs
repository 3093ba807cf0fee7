/*
 * Builds a CRM sales forecast report for one CRM user. The report declares its columns, groups on
 * DONEMTIP and writes a header naming that user. It fills its data table through the nested
 * CRMSalesForecastDM, which builds one SQL query over CRMFORECAST. Depending on NECOReportDM
 * flags, that query adds either an item-group subquery over invoice lines or an invoice-total
 * subquery, plus a PERFORMANS ratio. After the query runs, each row's DONEMTIP code is replaced
 * with a readable period label built from DONEMBAS and DONEMBIT, so the grouping works on those
 * labels rather than on the raw codes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dorlevel.ReportingService;
using Dorlevel.Core;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Database;
using Dorlevel.Reporting;
using Dorlevel.Reporting.Grouping;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Catalog;
using System.Data;
using Dorlevel.Database.DAL;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.CRM
{
    public class SalesForecastReport : RCStandardReport
    {
        public SalesForecastReport(ReportData reportData, int reportId)
            : base(reportData, reportId)
        {
        }

        /// <summary>
        /// Field indexes follow the query's column order from 0 to 10. URUNGRUP takes index 9 only
        /// when NECOReportDM.isItemBased() is true, and PERFORMANS keeps index 10 either way, so in
        /// the other case index 9 is simply absent.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            RFields.AddRCReportDateField("TEKLIFTARIHI", 0, 42, 402);
            RFields.AddRCReportTextField("DONEMTIP", 1, true, 42, 200);
            RFields.AddRCReportFloatPointField("ENIYI", 2, NDSType.Amount, 42, 404);
            RFields.AddRCReportFloatPointField("TAHMIN", 3, NDSType.Amount, 42, 405);
            RFields.AddRCReportFloatPointField("ENKOTU", 4, NDSType.Amount, 42, 406);
            RFields.AddRCReportFloatPointField("TOPLAM", 5, NDSType.Amount, 42, 407);
            RFields.AddRCReportFloatPointField("AGIRTOPLAM", 6, NDSType.Amount, 42, 408);
            RFields.AddRCReportFloatPointField("GERCEKLESEN", 7, NDSType.Amount, 42, 409);
            RFields.AddRCReportFloatPointField("SATILAN", 8, NDSType.Amount, 42, 410);
            if (NECOReportDM.isItemBased())
            {
                RFields.AddRCReportTextField("URUNGRUP", 9, 42, 1324);
            }
            RFields.AddRCReportFloatPointField("PERFORMANS", 10, NDSType.Amount, 42, 411);
        }

        /// <summary>
        /// Creates one table group keyed on DONEMTIP, with its header from FillGroupHeaderDataList,
        /// before calling the base implementation. Because setPeriods has already replaced the
        /// codes with labels, rows whose periods render the same text fall into one group, for
        /// example two 'Y' rows that start in the same year.
        /// </summary>
        protected override void DoFillGroupingInformation(RCReportGroupingInformation GInfo)
        {
            RCTableGroup tGroup = GInfo.AddNewTableGroup(0, 1, 0);

            tGroup.Grouping.GroupingFieldsList.Add(RCReportFieldList["DONEMTIP"]);
            tGroup.GroupHeaderDataList = FillGroupHeaderDataList();
            base.DoFillGroupingInformation(GInfo);
        }

        /// <summary>
        /// Row 0 of the header gets two cells: column 0 shows the DONEMTIP caption and column 1 its
        /// value. The final argument is 9 or 8, chosen by the same isItemBased check that decides
        /// whether URUNGRUP is added to the field list.
        /// </summary>
        private FooterFieldDatas FillGroupHeaderDataList()
        {
            FooterFieldDatas GroupHeaderDataList = new FooterFieldDatas();
            GroupHeaderDataList.Add(FooterFieldDataFactory.CreateFooterField(0, 0,
                RCRDLExpressionFactory.CreateColumnCaptionRDLExpression(RCReportFieldList["DONEMTIP"])));
            FooterFieldData dt = FooterFieldDataFactory.CreateFooterField(0, 1,
                RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["DONEMTIP"]),
                RCReporting.Common.NECOReportDM.isItemBased() ? (byte)9 : (byte)8);
            GroupHeaderDataList.Add(dt);
            return GroupHeaderDataList;
        }

        /// <summary>
        /// The header text is the resource label, then " : ", then the user's display name. The CRM
        /// user code is first mapped to a user code, which is then passed with the logon's package
        /// segment value to the user-management call. When no name comes back, the text after the
        /// separator is empty. InputData must be an IFDOfCrmSalesForecast, because the as-cast
        /// yields null otherwise.
        /// </summary>
        protected override void DoFillReportHeaderDescriptionText(ReportDescription reportDescription)
        {
            IFDOfCrmSalesForecast o = (this.GetReportData.InputData as IFDOfCrmSalesForecast);
            int userCode = Convert.ToInt32(this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_KULLANP, "GetUserCodeFromCrmUserCode", o.UserCode));
            object name = this.InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.UserManagement.USERMANAGEMENT_KULLANP, "GetUserClearName",
                Convert.ToInt32(this.GetReportData.LogonDetail.PackageSegmentValue), userCode);
            string userclearName = (name.Assigned()) ? name.ToString() : string.Empty;
            reportDescription.SetReportDescription(LangResFactory.New(42, 1), (CaptionResource)" : ", (CaptionResource)userclearName);
        }
        /// <summary>
        /// The query runs inside a ClientDBSession opened from the logon detail. The data module
        /// and then the session are disposed as soon as the filled table is returned.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParams)
        {
            using (ClientDBSession dbs = new ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (CRMSalesForecastDM sfm = new CRMSalesForecastDM())
                {
                    return sfm.GetDataSet(this.GetReportData, this.RCReportFieldList);
                }
            }
        }
        /// <summary>
        /// Captions and the fiscal year start are cached in fields, so a single instance reuses
        /// them across every row of one report run.
        /// </summary>
        private class CRMSalesForecastDM : StandardReportDM
        {
            private string fQ1 = string.Empty;
            /// <summary>
            /// Q1 to Q4 and MonthTitle share one pattern: the first read looks the caption up
            /// through LanguageContext while the backing field is unassigned, and later reads
            /// return the field.
            /// </summary>
            private string Q1
            {
                get
                {
                    if (fQ1.NotAssigned())
                    {
                        fQ1 = LanguageContext.GetResource(new LanguageResource(42, 1927));
                    }
                    return fQ1;
                }
            }
            private string fQ2 = string.Empty;
            private string Q2
            {
                get
                {
                    if (fQ2.NotAssigned())
                    {
                        fQ2 = LanguageContext.GetResource(new LanguageResource(42, 1928));
                    }
                    return fQ2;

                }
            }
            private string fQ3 = string.Empty;
            private string Q3
            {
                get
                {
                    if (fQ3.NotAssigned())
                    {
                        fQ3 = LanguageContext.GetResource(new LanguageResource(42, 1929));
                    }
                    return fQ3;

                }
            }
            private string fQ4 = string.Empty;
            private string Q4
            {
                get
                {
                    if (fQ4.NotAssigned())
                    {
                        fQ4 = LanguageContext.GetResource(new LanguageResource(42, 1930));
                    }
                    return fQ4;

                }
            }
            private string fMonthTitle = string.Empty;
            private string MonthTitle
            {
                get
                {
                    if (fMonthTitle.NotAssigned())
                    {
                        fMonthTitle = LanguageContext.GetResource(new LanguageResource(42, 239));
                    }
                    return fMonthTitle;

                }
            }
            System.Collections.Hashtable htCultures = new System.Collections.Hashtable();
            private DateTime fFiscalYearStart;

            public CRMSalesForecastDM()
                : base()
            {

            }

            /// <summary>
            /// Builds one SELECT over CRMFORECAST filtered by the CRM user code, fills a DataTable
            /// with it and relabels DONEMTIP. Parameters are added as the text grows, so every
            /// placeholder written by RCDBCoreLib.GetParam has a matching BasicDBParameter.
            /// SALESMANCODE is added only when a salesman code exists, EXCHRATE only in the
            /// invoice-total branch, and USERCODE always.
            /// </summary>
            public DataTable GetDataSet(ReportData rdSalesForecast, RCReportFields rcReportFieldList)
            {
                IFDOfCrmSalesForecast salesForecast = (IFDOfCrmSalesForecast)rdSalesForecast.InputData;
                DataTable dtSalesForecast;

                StringBuilder sbSqlQuery = new StringBuilder("");
                string fxfield = string.Empty;
                string exchvalue = string.Empty;
                string totalSufficient = string.Empty;
                string cnd = string.Empty;
                string grpp = string.Empty;
                float exchrate = 0;
                List<BasicDBParameter> parameters = new List<BasicDBParameter>();

                sbSqlQuery.Append("SELECT GONTARIH TEKLIFTARIHI, DONEMTIP, DONEMBAS, DONEMBIT, ENIYI,TAHMIN,ENKOTU,TOPLAM,AGIRTOPLAM,GERCEKLESEN,");
                #region 'view with currency type'
                // With FX follow-up, the invoice column DOVIZTUT and the line price STHAR_DOVFIAT
                // are used; otherwise GENELTOPLAM and STHAR_NF.
                if (NECOReportDM.isFXFollowup())
                {
                    fxfield = "DOVIZTUT";
                    exchvalue = "STHAR_DOVFIAT";
                }
                else
                {
                    fxfield = "GENELTOPLAM";
                    exchvalue = "STHAR_NF";
                }
                #endregion
                #region 'item group total part.'
                // Adds a correlated subquery per forecast row. It sums STHAR_GCMIK over lines of
                // invoices with TIPI 1 to 6 dated within DONEMBAS to DONEMBIT, whose item group
                // column equals the row's URUNGRUP. Lines with STHAR_GCKOD 'G' count as negative.
                // Item-based mode multiplies quantity by exchvalue, so a 10-unit line at 5 and a
                // 2-unit 'G' line at 5 give 50 - 10 = 40.
                if (NECOReportDM.isItemBased() || NECOReportDM.isQuantityBased())
                {
                    grpp = "URUNGRUP,";
                    if (NECOReportDM.isQuantityBased())
                    {
                        sbSqlQuery.Append("(SELECT SUM(CASE WHEN STHAR.STHAR_GCKOD='G' THEN -1*STHAR_GCMIK ELSE STHAR_GCMIK END) FURUNGRUPSATILAN ");
                    }
                    else
                    {
                        sbSqlQuery.Append(grpp + "(SELECT SUM(CASE WHEN STHAR.STHAR_GCKOD='G' THEN -1*STHAR_GCMIK*" + exchvalue + " ELSE STHAR_GCMIK*" + exchvalue + " END) FURUNGRUPSATILAN ");
                    }

                    // getItemGroup runs its own query each time this text is built and returns an
                    // STSABIT column name that is spliced into the SQL.
                    sbSqlQuery.Append("FROM FATUIRS FATIRS INNER JOIN (SELECT STHAR_GCKOD,STHAR_GCMIK," + exchvalue + ",STHAR_ACIKLAMA,FISNO,STHAR_FTIRSIP FROM STHAR INNER JOIN STSABIT ON (STHAR.STOK_KODU = STSABIT.STOK_KODU) WHERE STSABIT." + getItemGroup() + " =CRMFORECAST.URUNGRUP) STHAR ON (STHAR.FISNO = FATIRS.FATIRS_NO AND STHAR_FTIRSIP = FATIRS.FTIRSIP AND STHAR_ACIKLAMA = FATIRS.CARI_KODU) WHERE (FATIRS.TIPI BETWEEN 1 AND  6) AND (TARIH>=CRMFORECAST.DONEMBAS AND TARIH<=CRMFORECAST.DONEMBIT)) FURUNGRUPSATILAN,");
                }
                #endregion
                #region 'sales total part.'
                else
                {
                    // When PrintTL is false the sum is multiplied by 1, leaving amounts as stored;
                    // when true it is scaled by the input's ExchRate.
                    if (!salesForecast.PrintTL)
                    {
                        exchrate = 1f;
                    }
                    else
                    {
                        exchrate = salesForecast.ExchRate;
                    }

                    // With returned control, invoices of TIPI 4 or 5 subtract. A type 1 invoice of
                    // 1000 and a type 4 invoice of 200 at EXCHRATE 1 give 800, and without it they
                    // give 1200.
                    if (isReturnedControl())
                    {
                        totalSufficient = "(SELECT (SUM(CASE WHEN FATUIRS.TIPI IN (4, 5) THEN -FATUIRS." + fxfield + "" +
                        " ELSE FATUIRS." + fxfield + " END) * " + RCDBCoreLib.GetParam("EXCHRATE") + ")";
                    }
                    else
                    {
                        totalSufficient = "(SELECT (SUM(FATUIRS." + fxfield + ") * " + RCDBCoreLib.GetParam("EXCHRATE") + ") ";
                    }
                   sbSqlQuery.Append(totalSufficient);
                   sbSqlQuery.Append(" FROM FATUIRS WHERE ");
                    // A user without a salesman code is matched against invoices whose PLA_KODU is
                    // NULL. getSalesmanCode queries again when the parameter is added below.
                    if (string.IsNullOrEmpty(getSalesmanCode(salesForecast.UserCode)))
                    {
                        cnd = "PLA_KODU IS NULL ";
                    }
                    else
                    {
                        cnd = "PLA_KODU = " + RCDBCoreLib.GetParam("SALESMANCODE") + " ";
                        parameters.Add(new BasicDBParameter { Name = "SALESMANCODE", NativeType = typeof(string), Value = getSalesmanCode(salesForecast.UserCode) });
                    }

                    sbSqlQuery.Append(cnd);
                    sbSqlQuery.Append("AND TARIH >=CRMFORECAST.DONEMBAS AND TARIH<=CRMFORECAST.DONEMBIT) SATILAN, ");
                    parameters.Add(new BasicDBParameter { Name = "EXCHRATE", NativeType = typeof(float), Value = exchrate });
                }
                #endregion
                // PERFORMANS is GERCEKLESEN as a percentage of TAHMIN and is 0 when TAHMIN is NULL
                // or 0. For example, 750 against 1000 gives 75.
                sbSqlQuery.Append("CASE WHEN " + RCDBCoreLib.RCDBIsNull("TAHMIN", "0") + "=0 THEN 0 " +
                               "ELSE (GERCEKLESEN/TAHMIN)*100 END PERFORMANS FROM CRMFORECAST WHERE CRMKULKOD = " + RCDBCoreLib.GetParam("USERCODE"));

                parameters.Add(new BasicDBParameter { Name = "USERCODE", NativeType = typeof(string), Value = salesForecast.UserCode });

                dtSalesForecast = this.Fill(sbSqlQuery.ToString(), parameters.ToArray());
                // Must follow Fill, because it reads DONEMBAS and DONEMBIT from the result and
                // rewrites DONEMTIP in place on the same table.
                setPeriods(dtSalesForecast);

                return dtSalesForecast;
            }

            /// <summary>
            /// Each row's DONEMTIP must hold a single character, since Convert.ToChar throws for
            /// longer strings. DONEMBAS and DONEMBIT must convert to dates.
            /// </summary>
            private DataTable setPeriods(DataTable dtSalesForecast)
            {
                foreach (DataRow dr in dtSalesForecast.Rows)
                {
                    dr["DONEMTIP"] = findPeriod(Convert.ToChar(dr["DONEMTIP"]), Convert.ToDateTime(dr["DONEMBAS"]), Convert.ToDateTime(dr["DONEMBIT"]));
                }
                return dtSalesForecast;
            }

            /// <summary>
            /// 'H' gives week numbers against the fiscal year start. 'A' gives MonthTitle with the
            /// begin and end month names in the session language's culture. 'Q' gives both dates'
            /// quarter captions relative to the fiscal start, 'Y' gives the begin year, and any
            /// other code gives an empty string.
            /// </summary>
            private string findPeriod(char perType, DateTime dtBeginPeriod, DateTime dtEndPeriod)
            {

                string result = string.Empty;
                System.Globalization.CultureInfo cultureInfo = ReportingService.RCReportCommonInfo.GetCurrentLanguageInfo(LogonDetail.currentLogonDetail.Session.Language);
                DateTime fsd;

                switch (perType)
                {
                    case 'H':
                        fsd = getFiscalYearStart();
                        result = getWeekOfYearAsExpression(fsd, dtBeginPeriod, dtEndPeriod);
                        return result;
                    case 'A':
                        result = string.Format("{0}: {1:MMMM} - {2:MMMM}", MonthTitle, dtBeginPeriod.ToString("MMMM", cultureInfo), dtEndPeriod.ToString("MMMM", cultureInfo));
                        return result;
                    case 'Q':
                        fsd = getFiscalYearStart();
                        return string.Format("{0} - {1}", getQuarter(dtBeginPeriod, fsd), getQuarter(dtEndPeriod, fsd));
                    case 'Y':
                        return dtBeginPeriod.Year.ToString();
                }
                return "";
            }

            /// <summary>
            /// Weeks start on Monday, counted from 1 January of the fiscal start's year, and dDiff
            /// runs from 0 for Monday to 6 for Sunday. If 1 January is a Wednesday, dDiff is 2, so
            /// 6 January gives (5 + 2) / 7 + 1 = 2 and 5 January gives (4 + 2) / 7 + 1 = 1.
            /// </summary>
            private int getWeekOfYear(DateTime dtPeriod, DateTime dtFiscalBegin)
            {
                DateTime dt = new DateTime(dtFiscalBegin.Year, 1, 1);
                int dDiff = ((int)dt.DayOfWeek + 6) % 7;
                int dDy = dtPeriod.DayOfYear;
                int d2 = Convert.ToInt32((dDy - 1 + dDiff) / 7) + 1;


                return d2;
            }

            /// <summary>
            /// Compares calendar years with the fiscal start year Y. If both dates fall after Y,
            /// both weeks are labelled Y+1; if only the end does, the begin gets its own year and
            /// the end gets Y+1; otherwise both get Y. With Y 2023 and weeks 50 and 2, the middle
            /// case gives "50.hafta (2023) - 2.hafta (2024)".
            /// </summary>
            private string getWeekOfYearAsExpression(DateTime dtFiscalYearBegin, DateTime dtBeginPeriod, DateTime dtEndPeriod)
            {
                string expression = string.Empty;
                if (dtBeginPeriod.Year > dtFiscalYearBegin.Year && dtEndPeriod.Year > dtFiscalYearBegin.Year)
                {
                    expression = string.Format("{1}.{0} - {2}.{0} ({3})", "hafta", getWeekOfYear(dtBeginPeriod, dtFiscalYearBegin).ToString(),
                   getWeekOfYear(dtEndPeriod, dtFiscalYearBegin).ToString(), (dtFiscalYearBegin.Year + 1).ToString());
                }
                else if (dtEndPeriod.Year > dtFiscalYearBegin.Year)
                {
                    expression = string.Format("{1}.{0} ({3}) - {2}.{0} ({4})", "hafta", getWeekOfYear(dtBeginPeriod, dtFiscalYearBegin).ToString(),
                       getWeekOfYear(dtEndPeriod, dtFiscalYearBegin).ToString(), dtBeginPeriod.Year.ToString(), (dtFiscalYearBegin.Year + 1).ToString());

                }
                else
                {
                    expression = string.Format("{1}.{0} - {2}.{0} ({3})", "hafta", getWeekOfYear(dtBeginPeriod, dtFiscalYearBegin).ToString(),
                           getWeekOfYear(dtEndPeriod, dtFiscalYearBegin).ToString(), dtFiscalYearBegin.Year.ToString());
                }
                
                return expression;
            }

            /// <summary>
            /// The checks run in order, and a date exactly on a quarter boundary gets the quarter
            /// that starts there. Dates outside the fiscal year give an empty string.
            /// </summary>
            private string getQuarter(DateTime dtPeriod, DateTime dtFiscalBegin)
            {
                // With a fiscal start of 1 April 2023, 15 May is Q1, 1 July is Q2, and both 31
                // March and 1 April 2024 are Q4, since the last upper bound uses <=.
                if ((DateTime.Compare(dtPeriod, dtFiscalBegin) >= 0 && DateTime.Compare(dtPeriod, dtFiscalBegin.AddMonths(3)) < 0))
                {
                    return Q1;
                }
                if ((DateTime.Compare(dtPeriod, dtFiscalBegin.AddMonths(3)) >= 0 && DateTime.Compare(dtPeriod, dtFiscalBegin.AddMonths(6)) < 0))
                {
                    return Q2;
                }
                if ((DateTime.Compare(dtPeriod, dtFiscalBegin.AddMonths(6)) >= 0 && DateTime.Compare(dtPeriod, dtFiscalBegin.AddMonths(9)) < 0))
                {
                    return Q3;
                }
                if ((DateTime.Compare(dtPeriod, dtFiscalBegin.AddMonths(9)) >= 0 && DateTime.Compare(dtPeriod, dtFiscalBegin.AddYears(1)) <= 0))
                {
                    return Q4;
                }
                return "";
            }
            /// <summary>
            /// Uses URUNBAZHEDEFTIP from the first TBLCRMPARAM row as an index into code, so 0
            /// gives GRUP_KODU and 3 gives KOD_3. The table needs at least one row, and the value
            /// must be between 0 and 5.
            /// </summary>
            private string getItemGroup()
            {
                string[] code = { "GRUP_KODU", "KOD_1", "KOD_2", "KOD_3", "KOD_4", "KOD_5" };
                DataTable dtUrunBaz = new DataTable();
                string selectUrunBaz = "SELECT URUNBAZHEDEFTIP FROM TBLCRMPARAM CRMPARAM";
                using (System.Data.IDbCommand cmd = this.DBConnection.CreateCommand())
                {
                    Dorlevel.Database.RCCommand.IRCDBCommand cmd2 = cmd as Dorlevel.Database.RCCommand.IRCDBCommand;
                    cmd2.CommandText = selectUrunBaz;
                    dtUrunBaz = this.Fill(cmd2);
                    return code[Convert.ToByte(dtUrunBaz.Rows[0].ItemArray[0])];
                }
            }
            /// <summary>
            /// Reads the first CRMKULLANP row for the user. A NULL or empty PLASIYERKODU comes back
            /// as string.Empty, which GetDataSet turns into a PLA_KODU IS NULL filter.
            /// </summary>
            private string getSalesmanCode(string usercode)
            {
                string selectSlsmnCod = "SELECT PLASIYERKODU FROM CRMKULLANP " +
                                       "WHERE CRMKULKOD=" + RCDBCoreLib.GetParam("USERCODE");
                using (System.Data.IDbCommand cmd = this.DBConnection.CreateCommand())
                {
                    Dorlevel.Database.RCCommand.IRCDBCommand cmd2 = cmd as Dorlevel.Database.RCCommand.IRCDBCommand;
                    cmd2.CommandText = selectSlsmnCod;
                    cmd2.AddParameter("USERCODE", System.Data.DbType.AnsiString, usercode);
                    DataTable dts = this.Fill(cmd2);
                    if (string.IsNullOrEmpty(Convert.ToString(dts.Rows[0].ItemArray[0])))
                    {
                        return string.Empty;
                    }
                    return Convert.ToString(dts.Rows[0].ItemArray[0].ToString());
                }
            }

            /// <summary>
            /// Fetches CRM_PARAM through the page BLL service only while fFiscalYearStart is
            /// unassigned. Once it is set, later 'H' and 'Q' rows reuse it without another service
            /// call.
            /// </summary>
            private DateTime getFiscalYearStart()
            {
                if (fFiscalYearStart.NotAssigned())
                {
                    using (Dorlevel.WCF.RCServiceFactory<Dorlevel.WCF.WFDMService.IPageBLLManager> service = Dorlevel.WCF.WFDMService.BllServiceFactory.CreateInstance<Dorlevel.WCF.WFDMService.IPageBLLManager>())
                    {
                        CRMParamDal tblParam = service.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, Dorlevel.Catalog.Catalogs.DM.Core.CRM.CRM_PARAM) as CRMParamDal;
                        fFiscalYearStart = tblParam.FiscalYearStart;
                    }
                }
                return fFiscalYearStart;
            }
        }
    }
}
