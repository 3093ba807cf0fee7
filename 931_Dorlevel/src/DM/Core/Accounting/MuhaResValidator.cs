/*
 * Initialises new MUHARES records. After the base new-record handling runs, it stamps the record
 * with the logged-on branch code and sets all 72 monthly figures to zero. Those 72 figures are
 * cumulative credit, cumulative debit and journal, each in a plain and an IAS variant, for months
 * 01 to 12. The type parameter is constrained to TblMuhaResDAL, so the same validator serves both
 * TblMuhaResDM, which uses TblMuhaResDAL, and MuhaResDM, which uses MuhaResDAL.
 * MuhaResDM.CheckLegalRecords relies on this initialisation when it inserts a missing record: the
 * new row carries the branch code its query filters on. It also reports no journal activity until
 * real values are written.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Accounting
{
    public class MuhaResValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL>
            where gtNWPMasDAL : TblMuhaResDAL
    {
        protected override void DoAfterNewRecord(gtNWPMasDAL persistObject)
        {
            // The base hook runs first, so the values set below override whatever it assigns.
            base.DoAfterNewRecord(persistObject);

            #region Branch Code
            // PackageSegmentValue is converted to Int16; a value that cannot be converted, or that
            // exceeds the Int16 range, throws here and the new record is not initialised.
            persistObject.BranchCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue);
            #endregion Branch Code

            #region is log lar kaynaginda yaratilmasina ragmen null gelebiliyor
            // All twelve months of every IAS and plain figure are set explicitly to 0 instead of
            // being left to defaults. MuhaResDM's journal check treats these zeros as no activity.
            persistObject.IASCumulativeCredit01 = 0;
            persistObject.IASCumulativeCredit02 = 0;
            persistObject.IASCumulativeCredit03 = 0;
            persistObject.IASCumulativeCredit04 = 0;
            persistObject.IASCumulativeCredit05 = 0;
            persistObject.IASCumulativeCredit06 = 0;
            persistObject.IASCumulativeCredit07 = 0;
            persistObject.IASCumulativeCredit08 = 0;
            persistObject.IASCumulativeCredit09 = 0;
            persistObject.IASCumulativeCredit10 = 0;
            persistObject.IASCumulativeCredit11 = 0;
            persistObject.IASCumulativeCredit12 = 0;
            persistObject.IASCumulativeDebit01 = 0;
            persistObject.IASCumulativeDebit02 = 0;
            persistObject.IASCumulativeDebit03 = 0;
            persistObject.IASCumulativeDebit04 = 0;
            persistObject.IASCumulativeDebit05 = 0;
            persistObject.IASCumulativeDebit06 = 0;
            persistObject.IASCumulativeDebit07 = 0;
            persistObject.IASCumulativeDebit08 = 0;
            persistObject.IASCumulativeDebit09 = 0;
            persistObject.IASCumulativeDebit10 = 0;
            persistObject.IASCumulativeDebit11 = 0;
            persistObject.IASCumulativeDebit12 = 0;
            persistObject.CumulativeCredit01 = 0;
            persistObject.CumulativeCredit02 = 0;
            persistObject.CumulativeCredit03 = 0;
            persistObject.CumulativeCredit04 = 0;
            persistObject.CumulativeCredit05 = 0;
            persistObject.CumulativeCredit06 = 0;
            persistObject.CumulativeCredit07 = 0;
            persistObject.CumulativeCredit08 = 0;
            persistObject.CumulativeCredit09 = 0;
            persistObject.CumulativeCredit10 = 0;
            persistObject.CumulativeCredit11 = 0;
            persistObject.CumulativeCredit12 = 0;
            persistObject.CumulativeDebit01 = 0;
            persistObject.CumulativeDebit02 = 0;
            persistObject.CumulativeDebit03 = 0;
            persistObject.CumulativeDebit04 = 0;
            persistObject.CumulativeDebit05 = 0;
            persistObject.CumulativeDebit06 = 0;
            persistObject.CumulativeDebit07 = 0;
            persistObject.CumulativeDebit08 = 0;
            persistObject.CumulativeDebit09 = 0;
            persistObject.CumulativeDebit10 = 0;
            persistObject.CumulativeDebit11 = 0;
            persistObject.CumulativeDebit12 = 0;
            persistObject.IASJournal01 = 0;
            persistObject.IASJournal02 = 0;
            persistObject.IASJournal03 = 0;
            persistObject.IASJournal04 = 0;
            persistObject.IASJournal05 = 0;
            persistObject.IASJournal06 = 0;
            persistObject.IASJournal07 = 0;
            persistObject.IASJournal08 = 0;
            persistObject.IASJournal09 = 0;
            persistObject.IASJournal10 = 0;
            persistObject.IASJournal11 = 0;
            persistObject.IASJournal12 = 0;
            persistObject.Journal01 = 0;
            persistObject.Journal02 = 0;
            persistObject.Journal03 = 0;
            persistObject.Journal04 = 0;
            persistObject.Journal05 = 0;
            persistObject.Journal06 = 0;
            persistObject.Journal07 = 0;
            persistObject.Journal08 = 0;
            persistObject.Journal09 = 0;
            persistObject.Journal10 = 0;
            persistObject.Journal11 = 0;
            persistObject.Journal12 = 0;

            #endregion
        }
    }
}
