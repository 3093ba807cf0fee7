/*
 * Builds a CRM performance report that shows, for each selected CRM user, the realized sales
 * amount, the target and the success percentage for every month in a chosen year and month range.
 * DoFillRCFieldsList declares a user-name column and then a Realized, Target and Success field for
 * each month. DoFillPageFooterDataList adds footer sums for the Realized and Target fields.
 * DoGetDataTable hands off to the nested CRMPerformanceDM, which runs an SQL Server or Oracle
 * pivot query and reshapes the result into one row per user. The row's column names come from the
 * same GenerateFieldName helper, so the field list, the footer and the data table columns must be
 * built with the same month walk to stay in step.
 */
using Dorlevel.RCReporting.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using Dorlevel.Reporting;
using Dorlevel.Database;
using Dorlevel.RCReporting.Common;
using Dorlevel.Data;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.ReportingService;
using Dorlevel.Database.DAL;
using Dorlevel.Localization;
using Dorlevel.Core;

namespace Dorlevel.RCReporting.Core.CRM
{
    /// <summary>
    /// Bireysel veya birim hedefleri ve başarıyı takip edebilmek için oluşturulan CRM dalında performans raporudur.
    /// Seçilen zaman aralığındaki ay bilgisine göre, hedef ve gerçekleşen değerleri ve başarı yüzdelerini içermektedir.
    /// </summary>
    public class PerformanceReport : RCStandardReport
    {
        #region Fields

        /// <summary>
        /// Field names are not constant, so a running int is used to construct a program loop of add column.
        /// </summary>
        private int colIndex = 0;

        /// <summary>
        /// Turkish or English month names
        /// </summary>
        private string[] fMonthNames;
        
        /// <summary>
        /// Turkish or English column names
        /// </summary>
        private string[] fColTypeNames ;

        private Hashtable htCultures = new Hashtable();
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Only forwards the report data and report id to RCStandardReport; the caption arrays and
        /// the column counter are filled later by DoFillRCFieldsList.
        /// </summary>
        public PerformanceReport(Dorlevel.Reporting.ReportData reportData, int reportId) :base(reportData,reportId)
        {

        }
        #endregion

        #region enum
        /// <summary>
        /// The numeric values (Realized 0, Success 1, Target 2) index fColTypeNames, and the member
        /// names become part of every field and column name through GenerateFieldName. Renaming or
        /// reordering members therefore changes both captions and the names that the field list,
        /// the footer and the data table match on.
        /// </summary>
        private enum colType : int
        {
            Realized,
            Success,
            Target
        }
        #endregion

        #region Public Method

        #endregion Public Method

        #region Protected Method

        /// <summary>
        /// Declares the report columns: a user-name text column followed by three numeric fields
        /// per month. When start and end year are equal, all twelve months of that year are added
        /// whatever MonthBegin and MonthEnd are. Otherwise the start year runs from MonthBegin to
        /// 12, each year strictly between gets 1 to 12, and the end year runs from 1 to MonthEnd.
        /// Example: month 10 of one year to month 2 two years later gives 3 + 12 + 2 = 17 months,
        /// so 51 numeric fields after the name column.
        /// </summary>
        protected override void DoFillRCFieldsList(RCReportFields RFields)
        {
            // The as cast yields null for any other input type, and reading DateBegin on the next
            // line then throws.
            var id = GetReportData.InputData as IFDOfCrmPerformance;
            short dateBegin = id.DateBegin;
            short dateEnd = id.DateEnd;
            byte batamo = id.MonthBegin;
            byte edamo = id.MonthEnd;
            // Must run before AddRCFieldsHelper, because the captions it builds read fMonthNames
            // and fColTypeNames.
            PrepareColAndMonthNames();

            // On a fresh report colIndex is 0 here, so the name column takes index 0 and the first
            // month's Realized field takes index 1. colIndex is not reset anywhere in this class,
            // so a second call would keep counting from where the first stopped.
            RFields.AddRCReportTextField("KULLANICI_ISIM", colIndex++, 42, 395);
            
            if (dateBegin == dateEnd)
            {
                for (int mo = 1; mo < 13; mo++)
                {
                    AddRCFieldsHelper(iYear: dateBegin, imo: mo);
                }
            }
            else
            {
                for (int mo = batamo; mo < 13; mo++)
                {
                    AddRCFieldsHelper(iYear: dateBegin, imo: mo);
                }
                // Both bounds are exclusive, so only the years strictly between start and end get
                // full twelve-month blocks; for adjacent years this loop does not run.
                for (int y = dateBegin + 1; y < dateEnd; y++)
                {
                    for (int mo = 1; mo < 13; mo++)
                    {
                        AddRCFieldsHelper(iYear: y, imo: mo);
                    }
                }
                for (int mo = 1; mo <= edamo; mo++)
                {
                    AddRCFieldsHelper(iYear: dateEnd, imo: mo);
                }
            }
        }


        /// <summary>
        /// Adds the Realized, Target and Success fields for one month, in that order, each taking
        /// the next colIndex. For month 3 of 2023 the names are Month_3_Realized_2023,
        /// Month_3_Target_2023 and Month_3_Success_2023. The two amounts are declared with
        /// NDSType.Amount and the Success percentage with NDSType.None.
        /// </summary>
        private void AddRCFieldsHelper(int iYear, int imo)
        {
            RCReportFieldList.AddRCReportFloatPointField(GenerateFieldName(imo, colType.Realized, iYear), colIndex++, NDSType.Amount
                , GenerateFieldCaption(imo, colType.Realized, iYear));
            RCReportFieldList.AddRCReportFloatPointField(GenerateFieldName(imo, colType.Target, iYear), colIndex++, NDSType.Amount
                , GenerateFieldCaption(imo, colType.Target, iYear));
            RCReportFieldList.AddRCReportFloatPointField(GenerateFieldName(imo, colType.Success, iYear), colIndex++, NDSType.None
                , GenerateFieldCaption(imo, colType.Success, iYear));
        }


        /// <summary>
        /// Opens a client database session from the report's logon details for as long as the query
        /// runs. The using blocks dispose the data manager and the session once the table has been
        /// returned; the table's column names match the field names declared in DoFillRCFieldsList.
        /// </summary>
        protected override DataTable DoGetDataTable(RCDataParameterCollection dataParameters)
        {
                using (new ClientDBSession(GetReportData.LogonDetail, true))
                {
                    using (CRMPerformanceDM dm = new CRMPerformanceDM(this))
                    {
                        return dm.GetDataSet(GetReportData, RCReportFieldList);
                    }
                }
        }

        /// <summary>
        /// Shared by the report and the nested data manager, so field names and DataTable column
        /// names match exactly. The format is Month_{month}_{type}_{year} with no zero padding: (7,
        /// Target, 2024) gives Month_7_Target_2024.
        /// </summary>
        private static string GenerateFieldName(int month,colType colType,int year)
        {
            return string.Format("{0}_{1}_{2}", "Month_" + month, colType.ToString(), year);
        }

        /// <summary>
        /// Builds the footer position by position. Position 0 holds a custom expression. Then each
        /// month gets a Sum of its Realized field and a Sum of its Target field, and the third
        /// position is skipped. Positions thus line up with the column indexes from
        /// DoFillRCFieldsList (name 0, then three per month). The month walk here repeats that
        /// method's walk exactly, because every field is looked up by its generated name in
        /// RCReportFieldList.
        /// </summary>
        protected override void DoFillPageFooterDataList(FooterFieldDatas footerFields)
        {
            var id = GetReportData.InputData as IFDOfCrmPerformance;
            short dateBegin = id.DateBegin;
            short dateEnd = id.DateEnd;
            byte batamo = id.MonthBegin;
            byte edamo = id.MonthEnd;

            int footerFieldPosition = 0;
            footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134)));

            if (dateBegin == dateEnd)
            {
                for (int mo = 1; mo < 13; mo++)
                {
                    footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo,colType.Realized, dateBegin)]
                        , RCRDLFunctions.Sum)));
                    footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo, colType.Target, dateBegin)]
                        , RCRDLFunctions.Sum)));
                    // Leaves this month's Success position without a total, so the next month's
                    // Realized sum lands on that month's own column position.
                    footerFieldPosition++;
                }
            }
            else
            {
                for (int mo = batamo; mo < 13; mo++)
                {
                    footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo, colType.Realized,dateBegin)]
                        , RCRDLFunctions.Sum)));
                    footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo, colType.Target, dateBegin)]
                        , RCRDLFunctions.Sum)));
                    footerFieldPosition++;
                }
                for (int y = dateBegin + 1; y < dateEnd; y++)
                {
                    for (int mo = 1; mo < 13; mo++)
                    {
                        footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                            RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo,colType.Realized,y)]
                            , RCRDLFunctions.Sum)));
                        footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                            RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo, colType.Target,y)]
                            , RCRDLFunctions.Sum)));
                        footerFieldPosition++;
                    }
                }
                for (int mo = 1; mo <= edamo; mo++)
                {
                    footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo,colType.Realized,dateEnd)]
                        , RCRDLFunctions.Sum)));
                    footerFields.Add(FooterFieldDataFactory.CreateFooterField(0, footerFieldPosition++,
                        RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList[GenerateFieldName(mo, colType.Target,dateEnd)]
                        , RCRDLFunctions.Sum)));
                    footerFieldPosition++;
                }
            }
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Loads the caption pieces that GenerateFieldCaption uses: month names from the culture of
        /// the current session language, and three type captions from language resources. The
        /// requests are added in the order Actual, Success, Target. This matches the enum values
        /// Realized 0, Success 1, Target 2, which GenerateFieldCaption uses as the index into
        /// fColTypeNames.
        /// </summary>
        private void PrepareColAndMonthNames()
        {
            // Identifiers passed to LanguageResource; resType is the shared first argument for all
            // three captions.
            const int resType = 42, resTarget = 1270,resActual=334, resSuccess = 336;

            CultureInfo ci = RCReportCommonInfo.GetCurrentLanguageInfo(LogonDetail.currentLogonDetail.Session.Language);
            DateTimeFormatInfo dtfi = DateTimeFormatInfo.GetInstance(ci);
            // In .NET MonthNames has 13 entries with the first month at index 0, which is why
            // GenerateFieldCaption reads month m at m - 1.
            fMonthNames = dtfi.MonthNames;
            List<LanguageResource> resList = new List<LanguageResource>();

            resList.Add(new LanguageResource(resType, resActual));
            resList.Add(new LanguageResource(resType, resSuccess));
            resList.Add(new LanguageResource(resType, resTarget));
           
            fColTypeNames = LanguageContext.GetResources(resList);
        }

        /// <summary>
        /// Builds the display caption "&lt;month name&gt; &lt;type caption&gt; &lt;year&gt;". For m
        /// = 3, Realized and y = 2023 it joins fMonthNames[2], fColTypeNames[0] and 2023. m must be
        /// 1 to 12, and PrepareColAndMonthNames must already have run.
        /// </summary>
        private string GenerateFieldCaption(int m, colType colType, int y)
        {
            return string.Format("{0} {1} {2}", fMonthNames[m - 1], fColTypeNames[(int)colType], y);
        }

        #endregion Private Method

        #region Public Class

        /// <summary>
        /// Data manager that fetches the pivoted sales and target rows and turns them into the
        /// report table. GetDataSet runs SqlPerformanceStatement. setTable then builds one empty
        /// output row per user with all the month columns, and getTable copies realized values,
        /// targets and success ratios into those rows.
        /// </summary>
        public class CRMPerformanceDM : StandardReportDM
        {
            #region fields
            private RCBaseReport parent;
            private Hashtable htCultures = new Hashtable();
            #endregion fields
            #region Constructor
            /// <summary>
            /// Registers a CultureInfo for each listed culture type in htCultures, keyed by
            /// DorlevelCultureType; getCultureInfo reads them back by that key.
            /// </summary>
            public CRMPerformanceDM(RCBaseReport parent)
            {
                htCultures.Add(DorlevelCultureType.nctTurkey, new System.Globalization.CultureInfo("tr-TR"));
                htCultures.Add(DorlevelCultureType.English, new System.Globalization.CultureInfo("en-US"));
                htCultures.Add(DorlevelCultureType.Farsi, new System.Globalization.CultureInfo("fa-IR"));
                htCultures.Add(DorlevelCultureType.Russian, new System.Globalization.CultureInfo("ru-RU"));
                htCultures.Add(DorlevelCultureType.Azerbaijan, new System.Globalization.CultureInfo("az-Latn-AZ"));
                htCultures.Add(DorlevelCultureType.Ukraine, new System.Globalization.CultureInfo("uk-UA"));
                this.parent = parent;
            }
            #endregion Constructor

            /// <summary>
            /// SqlPerformanceStatement class'ında oluşturulan query'den gelen DataTable'ı düzenleyen fonksiyonlara göndererek,
            /// Verilen zaman aralığındaki aylara karşılık  gelen gerçekleşen değerleri ve hedefe uygun başarıları döndüren metottur.
            /// </summary>
            /// <param name="rdPerformance"></param>
            /// <returns>DataTable</returns>
            public DataTable GetDataSet(ReportData rdPerformance, RCReportFields rcReportFieldList)
            {
                // This is a direct cast, so a different input type throws InvalidCastException
                // here instead of producing null.
                IFDOfCrmPerformance idPerformance = (IFDOfCrmPerformance)rdPerformance.InputData;
                DataTable dtGeneral = new DataTable();
                SqlPerformanceStatement statement = new SqlPerformanceStatement(this, idPerformance);
                // C# evaluates arguments left to right, so statement.ToString() runs before
                // GetParamenters(). The parameter list is only created inside GetMSSQL or
                // GetOraSQL, and GetParamenters returns null until one of them has run.
                dtGeneral = Fill(statement.ToString(), statement.GetParamenters().ToArray());
                // setTable only creates the per-user skeleton; getTable then fills it from the
                // same raw rows, which is why the raw table is passed to both.
                DataTable newTable = setTable(idPerformance, dtGeneral);
                return getTable(idPerformance, dtGeneral, newTable);
            }

            /// <summary>
            /// The Hashtable indexer returns null for a culture type that the constructor did not
            /// register.
            /// </summary>
            private CultureInfo getCultureInfo(DorlevelCultureType cultType)
            {
                return (CultureInfo)htCultures[cultType];
            }

            /// <summary>
            /// Takes the distinct (KULKOD, KULLANICI_ISIM) pairs of the query result as output
            /// rows. The raw result can hold several rows per user, differing in target year
            /// HEDEFYIL or sales year YILI. Month columns are added with the same walk as
            /// DoFillRCFieldsList, including all twelve months for a single-year range.
            /// </summary>
            private DataTable setTable(IFDOfCrmPerformance idPerformance, DataTable dtPerformance)
            {
                byte batamo = idPerformance.MonthBegin;
                byte edamo = idPerformance.MonthEnd;
                short dateBegin = idPerformance.DateBegin;
                short dateEnd = idPerformance.DateEnd;
                DataView dvTable = new DataView(dtPerformance);
                DataTable dt = dvTable.ToTable("Forecast", true, new string[] { "KULKOD", "KULLANICI_ISIM" });
                // KULKOD becomes the key that Rows.Find uses in getTable, so each user code must
                // occur once among the distinct pairs.
                dt.PrimaryKey = new DataColumn[] { dt.Columns["KULKOD"] };
                if (dateBegin == dateEnd)
                {
                    for (int mo = 1; mo < 13; mo++)
                    {
                        ColumnAdderHelper(dt, dateBegin, mo);
                    }
                }
                else
                {
                    for (int mo = batamo; mo < 13; mo++)
                    {
                        ColumnAdderHelper(dt, dateBegin, mo);
                    }
                    for (int k = dateBegin + 1; k < dateEnd; k++)
                    {
                        for (int mo = 1; mo < 13; mo++)
                        {
                            ColumnAdderHelper(dt, k, mo);
                        }
                    }
                    for (int mo = 1; mo <= edamo; mo++)
                    {
                        ColumnAdderHelper(dt, dateEnd, mo);
                    }
                }
                return dt;
            }

            /// <summary>
            /// Adds the three float columns for one month, named exactly like the report fields.
            /// They are non-nullable with default 0.0, so a month the query has no data for reads
            /// as 0 rather than DBNull.
            /// </summary>
            private static void ColumnAdderHelper(DataTable dt, int y, int m)
            {
                dt.Columns.Add(new DMDataColumn(GenerateFieldName(m, colType.Realized, y), typeof(float), false, 0.0));
                dt.Columns.Add(new DMDataColumn(GenerateFieldName(m, colType.Target, y), typeof(float), false, 0.0));
                dt.Columns.Add(new DMDataColumn(GenerateFieldName(m, colType.Success, y), typeof(float), false, 0.0));
                
            }

            /// <summary>
            /// Ticari faaliyetlerin performansının daha iyi değerlendirilebilmesi amacıyla, gerçekleştirilen satış faaliyetlerini değerlendirerek,
            /// yılsonu beklenebilecek başarı oranları ile ilgili tahminleri belirlemek ve satış yönetimi üzerinde 
            /// performans genel ile ilgili daha net analizler yapabilmek için ortalama başarı oranının ve 
            /// ayların başarı oranlarının bulunduğu metottur.
            /// </summary>
            /// <param name="dtPerformance"></param>
            /// <returns>DataTable</returns>
            private DataTable setSuccessRatio(DataTable dtPerformance)
            {
                // Writes BASARI for each row from GERCEKLESEN and the VALIDHEDEF column of the
                // row's AY month. Example: GERCEKLESEN 150 against VALIDHEDEF3 200 for AY 3 gives
                // 150 * 100 / 200 = 75. With a null or zero target the result is 150 * 100 =
                // 15000, and a null GERCEKLESEN gives 0.0.
                foreach (DataRow row in dtPerformance.Rows)
                {
                    if (!Object.Equals(row["GERCEKLESEN"], DBNull.Value))
                    {
                        // Target is not zero then success ratio should be calculated
                        //Hedef değiştiği halde gerçekleşen atanmadığında hedef filtresine van edilmediği için hedef boş geliyor kontrolü eklendi
                        if ((!Object.Equals(row["VALIDHEDEF" + row["AY"].ToString()], DBNull.Value)) && (!Object.Equals(row["VALIDHEDEF" + row["AY"].ToString()], 0)))
                        {
                            row["BASARI"] = Convert.ToDouble(row["GERCEKLESEN"]) * 100 / Convert.ToDouble(row["VALIDHEDEF" + row["AY"].ToString()]);
                        }
                        else
                        {
                            row["BASARI"] = Convert.ToDouble(row["GERCEKLESEN"]) * 100;
                        }
                    }
                    else
                    {
                        row["BASARI"] = 0.0;
                    }
                }
                return dtPerformance;
            }

            /// <summary>
            /// Bu method aynı sayfa altında yazılan setAnnualRealized ve setAnnualTarget fonksiyonlarındaki ortak hareketleri
            /// toplayıp tek method olarak değerleri döndürür.
            /// </summary>
            /// <param name="idPerformance"></param>
            /// <param name="dtPerformance"></param>
            /// <param name="dt"></param>
            /// <returns>DataTable</returns>
            private DataTable getTable(IFDOfCrmPerformance idPerformance, DataTable dtPerformance, DataTable dt)
            {
                // Fills the output rows year by year: for each raw row, each year k in the range
                // gets a month window. That window is MonthBegin to 12 for the start year, 1 to 12
                // for middle years and 1 to MonthEnd for the end year. When start and end year are
                // equal it is MonthBegin to MonthEnd, and the other months keep their default 0.0.
                // Example: month 10 to month 2 two years later covers 10 to 12, then 1 to 12, then
                // 1 to 2, which matches the columns setTable created.
                byte batamo = idPerformance.MonthBegin;
                byte edamo = idPerformance.MonthEnd;
                short dateBegin = idPerformance.DateBegin;
                short dateEnd = idPerformance.DateEnd;
                CultureInfo currCultInfo;
                // Only the English culture is looked up here and passed on to the fill helpers.
                currCultInfo = getCultureInfo(DorlevelCultureType.English);

                // Inside the year loop edamo is assigned again before it is first read, so these
                // values never reach the helpers.
                if (Equals(dateBegin, idPerformance.DateEnd))
                {
                    edamo = idPerformance.MonthEnd;
                }
                else
                {
                    edamo = 12;
                }
                foreach (DataRow dr in dtPerformance.Rows)
                {
                    for (short k = dateBegin; k <= dateEnd; k++)
                    {
                        if (k == dateEnd)
                        {
                            edamo = idPerformance.MonthEnd;
                        }
                        else
                        {
                            edamo = 12;
                        }
                        // The output row is always found, because setTable built its keys from
                        // this same raw table.
                        DataRow row = dt.Rows.Find(dr["KULKOD"]);
                        // Restores MonthBegin for the start year of each new raw row, since batamo
                        // is set to 1 at the end of every year iteration.
                        if (Equals(k, idPerformance.DateBegin))
                        {
                            batamo = idPerformance.MonthBegin;
                        }
                        // Realized values are written only for the row's sales year YILI, and
                        // targets only for its target year HEDEFYIL, so a row that pairs one
                        // year's target with another year's sales fills each into its own year's
                        // columns. A null YILI or HEDEFYIL, which the left outer joins give a user
                        // with no sales or no target, skips that part.
                        if ((!Equals(dr["YILI"], DBNull.Value)) && (Equals(Convert.ToInt16(dr["YILI"]), k)))
                        {
                            setAnnualRealized(row, dr, batamo, edamo, k, currCultInfo);
                        }
                        if ((!Equals(dr["HEDEFYIL"], DBNull.Value)) && (Equals(Convert.ToInt16(dr["HEDEFYIL"]), k)))
                        {
                            setAnnualTarget(row, dr, batamo, edamo, k, currCultInfo);
                        }
                        // From the second year of the range onward, the window starts at month 1.
                        batamo = 1;
                    }
                }
                return dt;
            }

            /// <summary>
            /// Verilen zaman aralığındaki ayların başarı oranlarını bulan metottur.
            /// </summary>
            /// <param name="found"></param>
            /// <param name="row"></param>
            /// <param name="beginmonth"></param>
            /// <param name="endmonth"></param>
            /// <param name="iyear"></param>
            /// <param name="cult"></param>
            private void setAnnualRealized(
                DataRow found,
                DataRow row,
                int beginmonth,
                int endmonth,
                int iyear,
                CultureInfo cult)
            {
                // Column j.ToString() holds the pivoted realized sum for month j, and VALIDHEDEFj
                // holds that month's target. A zero or null realized value leaves the Realized
                // column at its default 0.0. Success is written whenever realized is not null: 150
                // against a target of 200 gives 75, while a null or zero target gives realized *
                // 100, so 150 becomes 15000.
                for (int j = beginmonth; j <= endmonth; j++)
                {
                    if ((!Equals(row[j.ToString()], 0)) && (!Equals(row[j.ToString()], DBNull.Value)))
                    {
                        found[GenerateFieldName(j, colType.Realized, iyear)] = Convert.ToDouble(row[j.ToString()]);
                    }
                    if (!Equals(row[j.ToString()], DBNull.Value))
                    {
                        // Target is not zero then success ratio should be calculated
                        //Hedef değiştiği halde gerçekleşen atanmadığında hedef filtresine van edilmediği için hedef boş geliyor kontrolü eklendi
                        if ((!Equals(row["VALIDHEDEF" + j.ToString()], DBNull.Value)) && (Convert.ToDouble(row["VALIDHEDEF" + j.ToString()]) != 0))
                        {
                            found[GenerateFieldName(j, colType.Success, iyear)] =Convert.ToDouble(row[j.ToString()]) * 100 / Convert.ToDouble(row["VALIDHEDEF" + j.ToString()]);
                        }
                        else
                        {
                            found[GenerateFieldName(j, colType.Success, iyear)] = Convert.ToDouble(row[j.ToString()]) * 100;
                        }
                    }
                }
            }

            /// <summary>
            /// Verilen zaman aralığındaki aylara karşılık gelen hedefleri bulan metottur.
            /// </summary>
            private void setAnnualTarget(
                DataRow found,
                DataRow row,
                int beginmonth,
                int endmonth,
                int iyear,
                CultureInfo cult)
            {
                // Copies the monthly target VALIDHEDEFj into the Target column for each month in
                // the window; a null target leaves the default 0.0.
                for (int j = beginmonth; j <= endmonth; j++)
                {
                    if ((!Equals(row["VALIDHEDEF" + j.ToString()], DBNull.Value)) && (!Equals(row["VALIDHEDEF" + j.ToString()], 0)))
                    {
                        found[GenerateFieldName(j, colType.Target, iyear)] = 
                            Convert.ToDouble(row["VALIDHEDEF" + j.ToString()]);
                    }
                }
            }

            /// <summary>
            /// Kullanıcının veritabanından almak istediği zaman aralığındaki yılları filtrelemek için gerekli metottur.
            /// </summary>
            /// <returns>string</returns>
            private string getYears(int beginyear, int endyear, List<BasicDBParameter> parameters)
            {
                // Builds a comma-separated list of parameter placeholders, one for each year from
                // beginyear to endyear inclusive, and adds an Int32 parameter named YEAR plus the
                // year for each. Example: 2022 to 2024 gives three placeholders and the parameters
                // YEAR2022, YEAR2023 and YEAR2024. When beginyear is not below endyear, only
                // endyear is added. The text goes into the YIL IN (...) filter of the target
                // subquery.
                StringBuilder years = new StringBuilder("");
                for (int k = beginyear; k < endyear; k++)
                {
                    years.Append(RCDBCoreLib.GetParam("YEAR") + k.ToString());
                    years.Append(",");
                    parameters.Add(new BasicDBParameter { Name = "YEAR" + k.ToString(), NativeType = typeof(Int32), Value = k });
                }
                // The last year is appended after the loop, so the list ends without a trailing
                // comma.
                years.Append(RCDBCoreLib.GetParam("YEAR") + endyear.ToString());
                parameters.Add(new BasicDBParameter { Name = "YEAR" + endyear.ToString(), NativeType = typeof(Int32), Value = endyear });
                return years.ToString();
            }



            /// <summary>
            /// Value giriş formatı hatalıysa ay sonunun hangi tarih olduğunu hesaplayan metottur.
            /// </summary>
            /// <returns>DateTime</returns>
            private DateTime getLastDate(int year, int month)
            {
                // Moves from day 1 to day 1 of the following month, then steps back one day, so
                // month length and leap years need no special handling. February of a leap year
                // gives day 29, and month 12 gives day 31 of the same year.
                DateTime dt = new DateTime(year, month, 1);
                try
                {
                    dt = dt.AddMonths(1).AddDays(-1.0);
                    return dt;
                }
                catch (System.FormatException e)
                {
                    Console.WriteLine("Message: {0}", e.Message);
                    Console.WriteLine("Source of Exception is {0}", e.Source);

                    return dt;
                }
            }

            /// <summary>
            /// Value giriş formatı hatalıysa ayın başlangıcının hangi tarih olduğunu hesaplayan metottur.
            /// </summary>
            /// <returns>DateTime</returns>
            private DateTime getFirstDate(int year, int month)
            {
                // Returns midnight on day 1 of the given month, used as the inclusive lower bound
                // BEGINDATE of the sales filter.
                DateTime dt = new DateTime(year, month, 1);
                try
                {
                    return dt;
                }
                catch (System.FormatException e)
                {
                    Console.WriteLine("Message: {0}", e.Message);
                    Console.WriteLine("Source of Exception is {0}", e.Source);

                    return dt;
                }
            }

            #region Private Classes

            /// <summary>
            /// Builds the database-specific SQL text and its parameter list for the performance
            /// query. GetMSSQL and GetOraSQL produce matching statements that differ only in month
            /// and year extraction, alias syntax and pivot column syntax. Each of them replaces the
            /// parameters list, so GetParamenters reflects the statement built last.
            /// </summary>
            private class SqlPerformanceStatement : DBSQLStatement
            {
                #region Fields

                private CRMPerformanceDM parent;
                private IFDOfCrmPerformance idPerformance;
                private List<BasicDBParameter> parameters;
                #endregion Fields

                #region Constructor
                public SqlPerformanceStatement(CRMPerformanceDM parent, IFDOfCrmPerformance idPerformance)
                {
                    this.idPerformance = idPerformance;
                    this.parent = parent;

                }

                #endregion Constructor

                #region Public Method

                public List<BasicDBParameter> GetParamenters() { return parameters; }

                #endregion Public Method

                #region Protected Method
                /// <summary>
                /// Mikro(MSSQL) veritabanında performans raporunu almak için oluşturulan query metodudur.
                /// </summary>
                /// <returns>string</returns>
                protected override String GetMSSQL()
                {
                    // The inner sales subquery sums FATUIRS amounts with TIPI 1 to 6 per CRM user,
                    // month AY and year YILI, for the selected users between BEGINDATE and
                    // ENDDATE. It is joined onto CRMKULLANP together with the target subquery for
                    // the requested years. VALIDHEDEFn is the yearly target scaled by that month's
                    // percentage: HEDEF 12000 with HEDEFORAN3 10 gives VALIDHEDEF3 = 1200.
                    string[] users = idPerformance.UserIDs;
                    StringBuilder sqlStatement = new StringBuilder("");
                    // Recreated on every call, so building the SQL again does not pile up
                    // duplicate parameters.
                    parameters = new List<BasicDBParameter>();
                    string exch, safeTL, xATSN;
                    // The amount column is DOVIZTUT when NECOReportDM.isFXFollowup() is true and
                    // GENELTOPLAM otherwise. With FX follow-up and PrintTL set, the amount is also
                    // multiplied by the EXCHRATE parameter, which is only added in that case.
                    if (NECOReportDM.isFXFollowup())
                    {
                        exch = "DOVIZTUT";
                        if (idPerformance.PrintTL)
                        {
                            safeTL = "*" + RCDBCoreLib.GetParam("EXCHRATE") + " ";
                            parameters.Add(new BasicDBParameter { Name = "EXCHRATE", NativeType = typeof(double) , Value= idPerformance.ExchRate});
                        }
                        else
                        {
                            safeTL = "";
                        }
                    }
                    else
                    {
                        exch = "GENELTOPLAM";
                        safeTL = "";
                    }
                    // When isReturnedControl() is true, invoices of TIPI 6 are summed with a
                    // negative sign, so they lower the realized total instead of raising it.
                    if (parent.isReturnedControl())
                    {
                        xATSN = "SUM(CASE FATUIRS.TIPI  WHEN 6 THEN -FATUIRS." + exch + safeTL + " ELSE FATUIRS." + exch + safeTL + " END) AS " +
                             "GERCEKLESEN,";

                    }
                    else
                    {
                        xATSN = "SUM(FATUIRS." + exch + safeTL + ") AS " +
                            "GERCEKLESEN,";
                    }

                    sqlStatement.Append(
                        "SELECT KULKOD,KULLANICI_ISIM,HEDEF,HEDEFYIL,YILI,VALIDHEDEF1,VALIDHEDEF2,VALIDHEDEF3,VALIDHEDEF4,VALIDHEDEF5,VALIDHEDEF6,VALIDHEDEF7,VALIDHEDEF8,VALIDHEDEF9,VALIDHEDEF10,VALIDHEDEF11,VALIDHEDEF12,[1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12] FROM (");
                    // Both subqueries are left outer joined to CRMKULLANP, so a selected user with
                    // no target or no sales still appears, with null HEDEF and HEDEFYIL or null
                    // GERCEKLESEN and YILI.
                    sqlStatement.Append("SELECT CRMKULLANP.CRMKULKOD KULKOD,KULLANICI_ISIM,AY,CRMHEDEF.HEDEF HEDEF,CRMHEDEF.YIL HEDEFYIL,YILI, GERCEKLESEN,"
                        + "((HEDEF*HEDEFORAN1)/100) VALIDHEDEF1,((HEDEF*HEDEFORAN2)/100) VALIDHEDEF2,((HEDEF*HEDEFORAN3)/100) VALIDHEDEF3,((HEDEF*HEDEFORAN4)/100) VALIDHEDEF4,((HEDEF*HEDEFORAN5)/100) VALIDHEDEF5,((HEDEF*HEDEFORAN6)/100) VALIDHEDEF6,((HEDEF*HEDEFORAN7)/100) VALIDHEDEF7,((HEDEF*HEDEFORAN8)/100) VALIDHEDEF8,((HEDEF*HEDEFORAN9)/100) VALIDHEDEF9,((HEDEF*HEDEFORAN10)/100) VALIDHEDEF10,((HEDEF*HEDEFORAN11)/100) VALIDHEDEF11,((HEDEF*HEDEFORAN12)/100) VALIDHEDEF12 " +
                            "FROM CRMKULLANP LEFT OUTER JOIN " +
                            "(SELECT HEDEF,CRMKULKOD, YIL,HEDEFORAN1,HEDEFORAN2,HEDEFORAN3,HEDEFORAN4,HEDEFORAN5,HEDEFORAN6,HEDEFORAN7,HEDEFORAN8,HEDEFORAN9,HEDEFORAN10,HEDEFORAN11,HEDEFORAN12 FROM CRMHEDEF " +
                            " CROSS JOIN CRMPARAM WHERE YIL IN (" + parent.getYears(idPerformance.DateBegin, idPerformance.DateEnd, parameters) + ")) AS CRMHEDEF " +
                            "ON CRMHEDEF.CRMKULKOD = CRMKULLANP.CRMKULKOD LEFT OUTER JOIN " +
                            "(SELECT CRMKULKOD," + xATSN + "MONTH(TARIH) AY, YEAR(TARIH) YILI FROM FATUIRS LEFT OUTER JOIN CRMKULLANP ON PLASIYERKODU=FATUIRS.PLA_KODU WHERE (FATUIRS.TIPI BETWEEN 1 AND  6) AND CRMKULLANP.CRMKULKOD IN ");
                    // The placeholder text from addUsersSql is appended here and again in the
                    // outer WHERE; the user parameters themselves are added once, right after
                    // this.
                    sqlStatement.Append(parent.addUsersSql(users));
                    parent.addUserParameters(users, parameters);
                    sqlStatement.Append(" AND (TARIH >= " + RCDBCoreLib.GetParam("BEGINDATE") + " ");
                    // BEGINDATE is day 1 of MonthBegin in DateBegin, and ENDDATE is the last day
                    // of MonthEnd in DateEnd; the TARIH filter includes both.
                    parameters.Add(new BasicDBParameter { Name = "BEGINDATE", NativeType = typeof(DateTime), Value = parent.getFirstDate(idPerformance.DateBegin, idPerformance.MonthBegin) });
                    parameters.Add(new BasicDBParameter { Name = "ENDDATE", NativeType = typeof(DateTime), Value = parent.getLastDate(idPerformance.DateEnd, idPerformance.MonthEnd) });
                    sqlStatement.Append("AND TARIH <= " + RCDBCoreLib.GetParam("ENDDATE") + " )");
                    sqlStatement.Append (
                            "GROUP BY CRMKULKOD,MONTH(TARIH),YEAR(TARIH))AS FATUIRS ON (FATUIRS.CRMKULKOD = CRMKULLANP.CRMKULKOD) ");
                    sqlStatement.Append("WHERE CRMKULLANP.CRMKULKOD IN ");
                    sqlStatement.Append(parent.addUsersSql(users));
                    // The pivot sums GERCEKLESEN per month into columns named 1 to 12, which
                    // setAnnualRealized reads through j.ToString(). All other selected columns act
                    // as the grouping, so one raw row comes out for each distinct combination of
                    // them.
                    sqlStatement.Append(") AS TEMP PIVOT " +
                        "(   SUM(GERCEKLESEN) FOR [AY] IN ([1], [2], [3], [4], [5], [6], [7], [8], [9], [10], [11], [12])) AS P");
                    return sqlStatement.ToString();
                }
                /// <summary>
                /// Dorlevel(ORACLE) veritabanında performans raporunu almak için oluşturulan query metodudur.
                /// </summary>
                /// <returns>string</returns>
                protected override String GetOraSQL()
                {
                    // Oracle form of the same query. EXTRACT replaces MONTH and YEAR, subquery
                    // aliases drop AS, and the pivot lists plain numbers 1 to 12, which Oracle
                    // uses as the output column names. The result columns thus match those that
                    // setAnnualRealized reads.
                    string[] users = idPerformance.UserIDs;
                    StringBuilder sqlStatement = new StringBuilder("");
                    parameters = new List<BasicDBParameter>();

                    string exch, safeTL, xATSN;
                    if (NECOReportDM.isFXFollowup())
                    {
                        exch = "DOVIZTUT";
                        if (idPerformance.PrintTL)
                        {
                            safeTL = "*" + RCDBCoreLib.GetParam("EXCHRATE") + " ";
                            parameters.Add(new BasicDBParameter { Name = "EXCHRATE", NativeType = typeof(double) , Value = idPerformance.ExchRate});
                        }
                        else
                        {
                            safeTL = "";
                        }
                    }
                    else
                    {
                        exch = "GENELTOPLAM";
                        safeTL = "";
                    }
                    if (parent.isReturnedControl())
                    {
                        xATSN = "SUM(CASE FATUIRS.TIPI  WHEN 6 THEN -FATUIRS." + exch + safeTL + " ELSE FATUIRS." + exch + safeTL + " END) AS " +
                             "GERCEKLESEN,";

                    }
                    else
                    {
                        xATSN = "SUM(FATUIRS." + exch + safeTL + ") AS " +
                            "GERCEKLESEN,";
                    }

                    // P.* returns every column the pivot produces: the non-pivoted columns plus
                    // one column per month.
                    sqlStatement.Append(
                        "SELECT P.*" +
                        "FROM (");
                    sqlStatement.Append(
                        "SELECT CRMKULLANP.CRMKULKOD KULKOD,"+ 
                        "KULLANICI_ISIM,AY,CRMHEDEF.HEDEF HEDEF,CRMHEDEF.YIL HEDEFYIL,YILI, "+ 
                        "GERCEKLESEN,"+ 
                        "((HEDEF*HEDEFORAN1)/100) VALIDHEDEF1,((HEDEF*HEDEFORAN2)/100) VALIDHEDEF2,"+
                        "((HEDEF*HEDEFORAN3)/100) VALIDHEDEF3,((HEDEF*HEDEFORAN4)/100) VALIDHEDEF4,"+
                        "((HEDEF*HEDEFORAN5)/100) VALIDHEDEF5,((HEDEF*HEDEFORAN6)/100) VALIDHEDEF6,"+
                        "((HEDEF*HEDEFORAN7)/100) VALIDHEDEF7,((HEDEF*HEDEFORAN8)/100) VALIDHEDEF8,"+
                        "((HEDEF*HEDEFORAN9)/100) VALIDHEDEF9,((HEDEF*HEDEFORAN10)/100) VALIDHEDEF10,"+
                        "((HEDEF*HEDEFORAN11)/100) VALIDHEDEF11,((HEDEF*HEDEFORAN12)/100) VALIDHEDEF12 " +
                        "FROM CRMKULLANP LEFT OUTER JOIN " +
                        "(SELECT HEDEF,CRMKULKOD, YIL,"+
                        "HEDEFORAN1,HEDEFORAN2,HEDEFORAN3,HEDEFORAN4,HEDEFORAN5,HEDEFORAN6,"+
                        "HEDEFORAN7,HEDEFORAN8,HEDEFORAN9,HEDEFORAN10,HEDEFORAN11,HEDEFORAN12 "+ 
                        "FROM CRMHEDEF" +
                        " CROSS JOIN CRMPARAM WHERE YIL IN (" + parent.getYears(idPerformance.DateBegin, idPerformance.DateEnd, parameters) + ")) CRMHEDEF " +
                        "ON CRMHEDEF.CRMKULKOD = CRMKULLANP.CRMKULKOD LEFT OUTER JOIN " +
                        "(SELECT CRMKULKOD," + xATSN + "EXTRACT(Month FROM TARIH) as AY, EXTRACT(Year FROM TARIH) as YILI FROM FATUIRS " +
                        "LEFT OUTER JOIN CRMKULLANP ON PLASIYERKODU=FATUIRS.PLA_KODU WHERE (FATUIRS.TIPI BETWEEN 1 AND  6) AND CRMKULLANP.CRMKULKOD IN "
                        );
                    sqlStatement.Append(parent.addUsersSql(users));
                    parent.addUserParameters(users, parameters);
                    sqlStatement.Append(" AND (TARIH >= " + RCDBCoreLib.GetParam("BEGINDATE") + " ");
                    parameters.Add(new BasicDBParameter { Name = "BEGINDATE", NativeType = typeof(DateTime), Value = parent.getFirstDate(idPerformance.DateBegin, idPerformance.MonthBegin) });
                    parameters.Add(new BasicDBParameter { Name = "ENDDATE", NativeType = typeof(DateTime), Value = parent.getLastDate(idPerformance.DateEnd, idPerformance.MonthEnd) });
                    sqlStatement.Append("AND TARIH <= " + RCDBCoreLib.GetParam("ENDDATE") + " )");
                    sqlStatement.Append(
                            "GROUP BY CRMKULKOD,EXTRACT(Month FROM TARIH),EXTRACT(Year FROM TARIH)) FATUIRS ON (FATUIRS.CRMKULKOD = CRMKULLANP.CRMKULKOD) ");
                    sqlStatement.Append("WHERE CRMKULLANP.CRMKULKOD IN ");
                    sqlStatement.Append(parent.addUsersSql(users));
                    sqlStatement.Append(") TEMP PIVOT " +
                        "(   SUM(GERCEKLESEN) FOR AY IN (1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12)) P");
                    return sqlStatement.ToString();
                }


                #endregion Protected Method
            }

            /// <summary>
            /// DataSet'e kolon eklerken o kolonun nullable olup olmadığını ve başlangıç değerini belirlemek için oluşturulan sınıftır.
            /// </summary>
            internal class DMDataColumn : DataColumn
            {
                /// <summary>
                /// Sets nullability and the default value after the base constructor has fixed the
                /// name and type. With allowNull false and a default, a row created without a value
                /// for the column gets the default instead of DBNull.
                /// </summary>
                public DMDataColumn(string columnName, Type dataType, bool allowNull, Object initValue):base(columnName, dataType)
                {
                    this.AllowDBNull = allowNull;
                    this.DefaultValue = initValue;
                }
            }

            #endregion Private Classes
        }
        #endregion Public Class
    }
    }
