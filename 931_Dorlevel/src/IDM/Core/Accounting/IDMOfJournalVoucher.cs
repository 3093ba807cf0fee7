/*
 * Defines the journal voucher report. It supplies the report's caption resource and class name.
 * DoSetDefaultValues fills the input form with starting values: the current month as the period,
 * all voucher types, and the widest voucher number range. Voucher and document dates span the
 * current month. Two text-length limits are read from the MUHASEBE group of custom parameters and
 * fall back to 0 when the parameter is absent.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Database;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Forerunner;

namespace Dorlevel.IDM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for IDMOfJournalVoucher
    /// </summary>
    public class IDMOfJournalVoucher : RDMOfTSCommon<IFDOfJournalVoucher>
    {
        /// <summary>
        /// The caption comes from language resource group 12, entry 2249.
        /// </summary>
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 2249);
        }

        public override string ReportClassName { get { return Report.Core.Accounting.JOURNAL_VOUCHER; } }

        protected override void DoSetDefaultValues(IFDOfJournalVoucher inputData)
        {
            using (FrBridgeGlobal currentFrBridge = new FrBridgeGlobal())
            {
                RCFRBridge.IRCBasisClass currentRCBasis = currentFrBridge.RCBasisClass;
                // The month code is today's month as a byte, from 1 to 12.
                inputData.MonthCode = Convert.ToByte(DateTime.Now.Month);
            }

            inputData.AccountNameType = DAL.Core.Common.AccountNameType.Turkish;
            inputData.DateVoucherIntervalType = DAL.Core.Common.DateVoucherIntervalType.VoucherDate;
            inputData.VoucherType = DAL.Core.Common.VoucherType.All;
            inputData.PrintOperationFX = true;
            inputData.PrintFirmFX = true;
            // The voucher number bounds are fifteen-digit strings covering every number from 1 up
            // to fifteen nines.
            inputData.VoucherNoLowerBound = "000000000000001";
            inputData.VoucherNoUpperBound = "999999999999999";
            // Both date ranges run from the first to the last day of the current month.
            // DaysInMonth handles short months, so the upper bound is day 29 in a leap-year
            // February and day 30 in April.
            inputData.VoucherDateLowerBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            inputData.VoucherDateUpperBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            inputData.DocumentDateLowerBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            inputData.DocumentDateUpperBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            using (FrBridgeGlobal currentFrBridge = new FrBridgeGlobal())
            {
                // FindGrpVal checks that the parameter exists before it is read. The stored string
                // is converted with Convert.ToInt32, so a non-numeric value throws here. A missing
                // parameter gives 0.
                if (currentFrBridge.RCBasisClass.CustomParams.FindGrpVal("MUHASEBE", "YEVBASIMACIKLAMA"))
                {
                    inputData.LengthOfDescription = Convert.ToInt32(currentFrBridge.RCBasisClass.CustomParams.get_GrpStrValue("MUHASEBE", "YEVBASIMACIKLAMA"));
                }
                else
                {
                    inputData.LengthOfDescription = 0;
                }
                if (currentFrBridge.RCBasisClass.CustomParams.FindGrpVal("MUHASEBE", "YEVBASIMHESAPADI"))
                {
                    inputData.LengthOfAccountName = Convert.ToInt32(currentFrBridge.RCBasisClass.CustomParams.get_GrpStrValue("MUHASEBE", "YEVBASIMHESAPADI"));
                }
                else
                {
                    inputData.LengthOfAccountName = 0;
                }
            }
            // Unlike the two lengths above, the account code length is always 0, since no custom
            // parameter is consulted.
            inputData.LengthOfAccountCode = 0;

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;

            inputData.PrintAccountCode = true;
            inputData.PrintAccountName = true;
            inputData.PrintDescription = true;
        }
    }
}
