/*
 * Defines the subsidiary ledger report, supplying its caption resource and class name.
 * DoSetDefaultValues fills the input with whole-year voucher and document date ranges and monthly
 * grouping. It also selects operation-currency account amounts in the main currency, includes
 * zero-balance accounts, excludes branches and entities, and prints the header details.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Database;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.IDM.Core.Accounting
{
    #region IDMOfSubsidiaryLedger
    /// <summary>
    /// Business Rule Logic for IDMOfSubsidiaryLedger
    /// </summary>
    public class IDMOfSubsidiaryLedger : RDMOfTSCommon<IFDOfSubsidiaryLedger>
    {
        #region Method(s)

        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 107);
        }

        public override string ReportClassName { get { return Report.Core.Accounting.SUBSIDIARY_LEDGER; } }

        /// <summary>
        /// Unlike the journal reports, the defaults span the entire current calendar year, from
        /// January 1 to December 31, for both voucher and document dates.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfSubsidiaryLedger inputData)
        {
            inputData.AccountNameType = DAL.Core.Common.AccountNameType.Turkish;

            inputData.DateVoucherIntervalType = DAL.Core.Common.DateVoucherIntervalType.VoucherDate;
            inputData.VoucherDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.VoucherDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);
            inputData.DocumentDateLowerBound = new DateTime(DateTime.Today.Year, 1, 1);
            inputData.DocumentDateUpperBound = new DateTime(DateTime.Today.Year, 12, 31);

            inputData.IncludeBranchesOrEntities = false;
            inputData.SumOnMonthCodeGrouping = true;
            inputData.AccountFXType = DAL.Core.Accounting.AccountFXType.OperationFX;

            inputData.IncludeZeroBalance = true;
            // FXType is stored as a byte, so the enum value is cast.
            inputData.FXType = (byte)DAL.Core.Accounting.FXType.MainCurrency;

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }
        #endregion Method(s)
    }
    #endregion
}
