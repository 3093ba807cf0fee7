/*
 * Produces an income statement for a budget. It groups budget component accounts from 600 to 699
 * by their two-character code prefix. For each group it shows the realized and planned amounts
 * returned by database functions, plus their difference. DoFillRCFieldsList declares KOD, HESISIM,
 * GERCEKLESEN, PLANLANAN and SAPMA in that order, and the footer sums the realized and planned
 * columns. When the input asks for detail, each row also gets an IncomeStatementSubReport keyed by
 * the row's KOD value. IncomeStatementDM builds the SQL, runs it, then adds SAPMA as a computed
 * DataTable column.
 */
using RCReporting.Core.Budget;
using RCReportingLib = Dorlevel.ReportingService;
using ReportingLib = Dorlevel.Reporting;
using System.Collections.Generic;
using RCDBLib = Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Localization;
using System.Data;
using Dorlevel.Data;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.Budget
{
    public class IncomeStatementReport : RCReportingLib.RCStandardReport
    {
        protected override void DoFillSubReportList(RCReportingLib.RCSubReports subReportList)
        {
            // Sub-report için
            if ((GetReportData.InputData as IFDOfIncomeStatement).IsDetailed)
            {
                // The sub-report receives the current row's KOD value as its KOD parameter, so
                // each group row shows its own detail.
                RCReportingLib.RCSubReport subReport = RCSubReports.CreateSubReport<IncomeStatementSubReport>();
                subReport.AddParameter("KOD", RCRDLExpressionFactory.CreateFieldValueRDLExpression(RCReportFieldList["KOD"]));
                subReportList.Add(subReport);
            }
        }
        /// <summary>
        /// DataSource dan gelen alanlara formüller verilir
        /// </summary>
        /// <param name="footerFields"></param>
        protected override void DoFillPageFooterDataList(RCReportingLib.FooterFieldDatas footerFields)
        {
            footerFields.AddFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134));
            // Columns 2 and 3 match the field indexes of GERCEKLESEN and PLANLANAN; SAPMA at index
            // 4 gets no footer total.
            footerFields.AddFooterField(0, 2, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["GERCEKLESEN"], Dorlevel.ReportingService.RCRDLFunctions.Sum));
            footerFields.AddFooterField(0, 3, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["PLANLANAN"], Dorlevel.ReportingService.RCRDLFunctions.Sum));
        }

        /// <summary>
        /// Gelir gider tablo raporu için...
        /// </summary>
        /// <param name="dataParams"></param>
        /// <returns></returns>
        protected override DataTable DoGetDataTable(RCReportingLib.RCDataParameterCollection dataParams)
        {
            // The session stays open until the DM has filled and returned its table.
            using (RCDBLib.ClientDBSession cds = new RCDBLib.ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (IncomeStatementDM dm = new IncomeStatementDM())
                {
                    return dm.GetDataSet(this.GetReportData, base.RCReportFieldList);
                }
            }
        }


        /// <summary>
        /// Kolonların oluşturulması
        /// </summary>
        /// <param name="RFields"></param>
        protected override void DoFillRCFieldsList(RCReportingLib.RCReportFields RFields)
        {
            NDSType fieldType = NDSType.Amount;
            RFields.AddRCReportTextField("KOD", 0, 12, 503);
            ((RCReportingLib.RCReportField)RFields.AddRCReportTextField("HESISIM", 1, 12, 504)).ColumnWidth = 150;
            RFields.AddRCReportFloatPointField("GERCEKLESEN", 2, fieldType, 45, 560);
            RFields.AddRCReportFloatPointField("PLANLANAN", 3, fieldType, 45, 561);
            // SAPMA does not come from the SQL; GetDataSet adds it after the fill.
            RFields.AddRCReportFloatPointField("SAPMA", 4, NDSType.Amount, 45, 524);
        }



        #region Constructors
        public IncomeStatementReport(ReportingLib.ReportData reportData, int ReportId)
            : base(reportData, ReportId)
        {

        } 
        #endregion


        #region IncomeStatementDM
        class IncomeStatementDM : NECOReportDM
        {
            #region Properties

            #endregion

            #region Public Methods
            public DataTable GetDataSet(ReportingLib.ReportData reportData, RCReportingLib.RCReportFields RFields)
            {
                IFDOfIncomeStatement inputData = reportData.InputData as IFDOfIncomeStatement;

                DataTable incomeStatementDT = null;
                // KOD is the two-character prefix of HESAP_KODU, so '632' and '639' fall into
                // group '63'. HESISIM uses MAX because the name is not in the GROUP BY. The
                // cumulative and plain variants call the same pair of database functions, which
                // differ only in the last argument. 'G' feeds GERCEKLESEN and 'P' feeds PLANLANAN,
                // and the term id goes into each call.
                System.Text.StringBuilder SQLText = new System.Text.StringBuilder( // x. -> 6 ile başlayanlar.
               "SELECT (" + RCDBLib.RCDBCoreLib.GetDBSubString("MAS.HESAP_KODU", 1, 2) + ") KOD," +
                   "MAX(" + (RCDBLib.LogonDetail.currentLogonDetail.Session.Culture != DorlevelCultureType.English ? "GRUP_ISIM" : "INGILIZCE_ISIM") + ") HESISIM," +
                   (inputData.IsCumulative ?
                   RCDBLib.RCDBCoreLib.GetDBFunctionName("NSF_GELIRGIDERKUMULETUTAR") + "( " +
                    RCDBLib.RCDBCoreLib.GetDBSubString("MAS.HESAP_KODU", 1, 2) + " ," + inputData.TermId + ",'G') GERCEKLESEN, " +
                   RCDBLib.RCDBCoreLib.GetDBFunctionName("NSF_GELIRGIDERKUMULETUTAR") + "( " +
                   RCDBLib.RCDBCoreLib.GetDBSubString("MAS.HESAP_KODU", 1, 2) + " ," + inputData.TermId + ",'P') PLANLANAN " :
                   RCDBLib.RCDBCoreLib.GetDBFunctionName("NSF_GELIRGIDERTUTAR") + "( " +
                    RCDBLib.RCDBCoreLib.GetDBSubString("MAS.HESAP_KODU", 1, 2) + " ," + inputData.TermId + ",'G') GERCEKLESEN, " +
                   RCDBLib.RCDBCoreLib.GetDBFunctionName("NSF_GELIRGIDERTUTAR") + "( " +
                   RCDBLib.RCDBCoreLib.GetDBSubString("MAS.HESAP_KODU", 1, 2) + " ," + inputData.TermId + ",'P') PLANLANAN ") +
                   " FROM BUTCEBILESENMAS MAS ");

                // With top components, each one becomes a subquery over NSF_ALTBILESENBUL for that
                // id. These are joined by UNION ALL and inner-joined on INCKEYNO, so only those
                // components' rows take part. Duplicate ids only repeat rows within a group, and
                // GROUP BY collapses them.
                if (RCCoreLib.Assigned(inputData.TopComponents) && inputData.TopComponents.Length > 0)
                {
                    List<string> componentList = new List<string>();
                    for (int i = 0; i < inputData.TopComponents.Length; i++)
                    {
                        //Bütçe id den bütçe bileşenlerini filtrele.
                        componentList.Add("SELECT BILESEN_ID FROM " + RCDBLib.RCDBCoreLib.GetDBFunctionCall("NSF_ALTBILESENBUL(" + inputData.TopComponents[i] + ")"));
                    }

                    SQLText.Append("INNER JOIN " +
                    "( " + string.Join(" UNION ALL ", componentList.ToArray()) + ") TBLALTBIL " +
                    "ON ( MAS.INCKEYNO = TBLALTBIL.BILESEN_ID )");
                }

                // Left join, so a prefix with no row in TBLMUGRUP still appears, with a null name.
                SQLText.Append(" LEFT OUTER JOIN TBLMUGRUP ON ( GRUP_KOD = " + RCDBLib.RCDBCoreLib.GetDBSubString("MAS.HESAP_KODU", 1, 2) + "  ) ");

                // Both branches leave the WHERE open for the account range condition below. The
                // budget id condition is used only when no top components are given.
                if (RCCoreLib.Assigned(inputData.TopComponents) && inputData.TopComponents.Length > 0)  // Üst bileşen varsa
                {
                    SQLText.Append(" WHERE ");
                }
                else
                {
                    SQLText.Append(" WHERE MAS.BUTCE_ID = " + RCDBLib.RCDBCoreLib.GetParam("BID") + " AND ");
                }
                // A string range: '600' and '699' themselves are included, and '700' is not.
                SQLText.Append(" MAS.HESAP_KODU BETWEEN '600' AND '699' " +
                   "GROUP BY " + RCDBLib.RCDBCoreLib.GetDBSubString("MAS.HESAP_KODU", 1, 2) + "");


                List<RCDBLib.DAL.BasicDBParameter> parList = new List<RCDBLib.DAL.BasicDBParameter>();
                // BID is always sent, although only the branch without top components puts its
                // placeholder in the SQL.
                parList.Add(new RCDBLib.DAL.BasicDBParameter { Name = "BID", NativeType = typeof(int), Value = inputData.BudgetId });
                
                incomeStatementDT = this.Fill(SQLText.ToString(), parList.ToArray());
                
                // A DataColumn expression computed by the DataTable itself, for example 1500 -
                // 1200 gives 300. It yields DBNull when either operand is DBNull.
                incomeStatementDT.Columns.Add("SAPMA", typeof(double), "GERCEKLESEN - PLANLANAN");
                return incomeStatementDT;
            }

            #endregion

        } 
        #endregion

    }

}
