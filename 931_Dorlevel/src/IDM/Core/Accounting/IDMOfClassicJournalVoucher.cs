using System;

using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Core;
using static Dorlevel.Catalog.Catalogs;
using Dorlevel.Forerunner;

namespace Dorlevel.IDM.Core.Accounting
{
    /// <summary>
    /// Business Rule Logic for the classic journal voucher report. Its defaults are those of the
    /// journal voucher report (IDMOfJournalVoucher) for the fields both share.
    /// </summary>
    public class IDMOfClassicJournalVoucher : RDMOfTSCommon<IFDOfClassicJournalVoucher>
    {
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 221);
        }

        public override string ReportClassName { get { return Report.Core.Accounting.CLASSIC_JOURNAL_VOUCHER; } }

        protected override void DoSetDefaultValues(IFDOfClassicJournalVoucher inputData)
        {
            // DateTime.Month is 1 to 12, so the conversion to byte cannot overflow.
            inputData.MonthCode = Convert.ToByte(DateTime.Now.Month);
            inputData.AccountNameType = DAL.Core.Common.AccountNameType.Turkish;
            inputData.DateVoucherIntervalType = DAL.Core.Common.DateVoucherIntervalType.VoucherDate;
            inputData.VoucherType = DAL.Core.Common.VoucherType.All;
            inputData.PrintOperationFX = true;
            inputData.PrintFirmFX = true;
            inputData.VoucherNoLowerBound = "000000000000001";
            inputData.VoucherNoUpperBound = "999999999999999";
            // The default voucher range is the whole current month, e.g. in February 2024 it runs
            // from the 1st to the 29th.
            inputData.VoucherDateLowerBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            inputData.VoucherDateUpperBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
            // Document dates start with the same month range as voucher dates.
            inputData.DocumentDateLowerBound = inputData.VoucherDateLowerBound;
            inputData.DocumentDateUpperBound = inputData.VoucherDateUpperBound;
            // The bridge is disposed once both custom parameters have been read.
            using (FrBridgeGlobal currentFrBridge = new FrBridgeGlobal())
            {
                // A missing custom parameter gives 0; a value that is not an integer makes
                // Convert.ToInt32 throw FormatException.
                inputData.LengthOfDescription = currentFrBridge.RCBasisClass.CustomParams.FindGrpVal("MUHASEBE", "YEVBASIMACIKLAMA")
                    ? Convert.ToInt32(currentFrBridge.RCBasisClass.CustomParams.get_GrpStrValue("MUHASEBE", "YEVBASIMACIKLAMA")) : 0;
                inputData.LengthOfAccountName = currentFrBridge.RCBasisClass.CustomParams.FindGrpVal("MUHASEBE", "YEVBASIMHESAPADI")
                    ? Convert.ToInt32(currentFrBridge.RCBasisClass.CustomParams.get_GrpStrValue("MUHASEBE", "YEVBASIMHESAPADI")) : 0;
            }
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
