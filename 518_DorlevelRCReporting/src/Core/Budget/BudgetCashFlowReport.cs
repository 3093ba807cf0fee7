/*
 * Defines a budget cash-flow report whose columns depend on the input's term list. The fixed
 * columns are an account code and name and an opening balance, T_DEVIR. After them comes one
 * amount column per term, named T_ plus the term id, then TOPLAM. The footer walks the same term
 * list, so its sum cells line up with the term columns. The data comes from BudgetCashFlowDM. It
 * receives the field list and the caption loaded in DoAddManualLanguageResource, so that hook must
 * run before DoGetDataTable reads REVOLVING_CASH.
 */
using RCReporting.Core.Budget;
using RCReportingLib = Dorlevel.ReportingService;
using ReportingLib = Dorlevel.Reporting;
using RCDBLib = Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Budget;
using System.Data;
using Dorlevel.Data;
using Dorlevel.Localization;
using Dorlevel.RCReporting.Common;

namespace Dorlevel.RCReporting.Core.Budget
{
    public partial class BudgetCashFlowReport:RCReportingLib.RCStandardReport
    {
        /// <summary>
        /// Null until DoAddManualLanguageResource assigns it; DoGetDataTable dereferences it.
        /// </summary>
        private CaptionResource REVOLVING_CASH; //DÖNEM BAŞI NET NAKİT GİRİŞ/ÇIKIŞ (TX)

        public BudgetCashFlowReport(ReportingLib.ReportData reportData, int ReportId)
            : base(reportData, ReportId) { }
        /// <summary>
        /// Bütçe Nakit Akış Raporu için...
        /// </summary>
        /// <param name="dataParams"></param>
        /// <returns></returns>
        protected override DataTable DoGetDataTable(RCReportingLib.RCDataParameterCollection dataParams)
        {
            using (RCDBLib.ClientDBSession cds = new RCDBLib.ClientDBSession(this.GetReportData.LogonDetail, true))
            {
                using (BudgetCashFlowDM dm = new BudgetCashFlowDM())
                {
                    // The field list is passed so the DM can build the term columns that
                    // DoFillRCFieldsList declared.
                    return dm.GetDataSet(GetReportData, RCReportFieldList, REVOLVING_CASH.Caption);
                }
            }
        }

        /// <summary>
        /// Fill Footer row height.
        /// </summary>
        /// <param name="footerRowDim"></param>
        protected override void DoFillHeaderFooterRowCounts(RCReportingLib.FootersRowDimentions footerRowDim)
        {
            // A single table footer row, matching row index 0 used in DoFillPageFooterDataList.
            footerRowDim.TableFooterRowCount = 1;
        }

        /// <summary>
        /// DataSource dan gelen alanlara formüller verilir
        /// </summary>
        /// <param name="footerFields"></param>
        /// 
        protected override void DoFillPageFooterDataList(RCReportingLib.FooterFieldDatas footerFields)
        {
            footerFields.Add(RCReportingLib.FooterFieldDataFactory.CreateFooterField(0, 0, RCRDLExpressionFactory.CreateCustomRDLExpression(42, 134)));
            // Footer column counter: T_DEVIR takes 1 and each term takes the next one. With three
            // terms they get 2, 3 and 4.
            int i = 1;
            footerFields.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["T_DEVIR"], Dorlevel.ReportingService.RCRDLFunctions.Sum));
            // If InputData is not an IFDOfBudgetCashFlow, the as-cast yields null and reading
            // TermDataList throws NullReferenceException.
            foreach (TermData tdItem in (GetReportData.InputData as IFDOfBudgetCashFlow).TermDataList)
            {
                // The field name must match the one built in DoFillRCFieldsList, or the lookup
                // fails.
                footerFields.AddFooterField(0, i++, RCRDLExpressionFactory.CreateFunctionedRDLExpression(RCReportFieldList["T_" + tdItem.TermId.ToString()], Dorlevel.ReportingService.RCRDLFunctions.Sum));
            }
        }

        //Kendimiz Capitonada oluşturduk. Litikani kullanan raporlar için
        protected override void DoAddManualLanguageResource(RCReportingLib.LanguageResFactory LanguageBag)
        {
            // Base resources are added first, then the report's own caption.
            base.DoAddManualLanguageResource(LanguageBag);
            REVOLVING_CASH = LanguageBag.New(1448);//DÖNEM BAŞI NET NAKİT GİRİŞ/ÇIKIŞ (TX)
        }

        /// <summary>
        /// Kolonların oluşturulması
        /// </summary>
        /// <param name="RFields"></param>
        protected override void DoFillRCFieldsList(RCReportingLib.RCReportFields RFields)
        {
            NDSType fieldType = NDSType.Amount;
            // Shared running index, so term columns follow T_DEVIR in list order and TOPLAM always
            // comes last.
            int fieldIndex = 0;
            RFields.AddRCReportTextField("HESAP_KODU", fieldIndex++, true, -1);
            ((RCReportingLib.RCReportField)RFields.AddRCReportTextField("HESAP_ISMI", fieldIndex++, 45, 679)).ColumnWidth = 150;

            //DÖNEM BAŞI KASA VE BANKA BAKİYESİ
            RFields.AddRCReportFloatPointField("T_DEVIR", fieldIndex++, fieldType, 45, 680);

            foreach (TermData tdItem in (GetReportData.InputData as IFDOfBudgetCashFlow).TermDataList)
            {
                // For example, terms with ids 5 and 7 become T_5 at index 3 and T_7 at index 4,
                // and TOPLAM then gets index 5. The term's own name is the header.
                RFields.AddRCReportFloatPointField("T_" + tdItem.TermId.ToString(), fieldIndex++, fieldType, tdItem.TermName);
            }
            RFields.AddRCReportFloatPointField("TOPLAM", fieldIndex++, fieldType, 1299);
        }

        #region BudgetCashFlowDM
        partial class BudgetCashFlowDM : NECOReportDM
        {
            /// <summary>
            /// Holds an account code together with its name.
            /// </summary>
            class AccountInfo
            {
                public string AccountCode;
                public string AccountName;
            }

        } 
        #endregion
    }
}
