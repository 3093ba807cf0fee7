/*
 * Defines the legal journal report. It supplies the caption resource and class name, and defaults
 * the input to the current month. The voucher number range is limited to the logged-on segment's
 * prefix, and branches or entities are excluded. CheckLegalRecords passes through to MuhaResDM, so
 * asking whether legal records exist may also insert an empty MUHARES record.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.IDM.Core.Common;
using Dorlevel.DAL.Core.Accounting.Reports;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.DM.Core.Accounting;
using static Dorlevel.Catalog.Catalogs;

namespace Dorlevel.IDM.Core.Accounting
{
    #region IDMOfLegalJournal
    /// <summary>
    /// Business Rule Logic for IDMOfLegalJournal
    /// </summary>
    public class IDMOfLegalJournal : RDMOfTSCommon<IFDOfLegalJournal>
    {
        #region Methods
        protected override LanguageResource DoGetReportCaptionLangRes()
        {
            return new LanguageResource(12, 141);
        }

        public override string ReportClassName { get { return Report.Core.Accounting.LEGAL_JOURNAL; } }

        /// <summary>
        /// The account dates cover the current month from day 1 to its last day, as given by
        /// DaysInMonth.
        /// </summary>
        protected override void DoSetDefaultValues(IFDOfLegalJournal inputData)
        {
            inputData.MonthCode = Convert.ToByte(DateTime.Now.Month);
            inputData.AccountDateLowerBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            inputData.AccountDateUpperBound = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));

            inputData.AccountNameType = DAL.Core.Common.AccountNameType.Turkish;

            // Each bound is the segment value left-padded to five digits plus ten more digits. For
            // segment value 3, the lower bound is 00003 followed by ten zeros and the upper bound
            // is 00003 followed by ten nines, so only that segment's vouchers fall in range.
            inputData.VoucherNoLowerBound = Convert.ToString(LogonDetail.currentLogonDetail.PackageSegmentValue).PadLeft(5, '0') + "0".PadLeft(10, '0');
            inputData.VoucherNoUpperBound = Convert.ToString(LogonDetail.currentLogonDetail.PackageSegmentValue).PadLeft(5, '0') + "9".PadLeft(10, '9');

            inputData.IncludeBranchesOrEntities = false;

            inputData.Printer.PrintCompanyName = true;
            inputData.Printer.PrintPageNumber = true;
            inputData.Printer.PrintTimeStamp = true;
        }

        /// <summary>
        /// A new MuhaResDM is created and disposed for each call. The result and the possible
        /// insert of a missing record come from MuhaResDM.CheckLegalRecords.
        /// </summary>
        public bool CheckLegalRecords(bool PrintAdjustedValues)
        {
            using (MuhaResDM dm = new MuhaResDM())
            {
                return dm.CheckLegalRecords(PrintAdjustedValues);
            }
        }
        #endregion
    }
    #endregion
}
