/*
 * Manages report sharing records. TBLReportSharingTSDM builds one sharing row, takes its branch
 * from the current database segment, and inserts it through the validator supplied below.
 * ReportSharingTSDM adds nothing to its base.
 */
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DM.Common;

namespace Dorlevel.DM.Core.Common
{
    public class TBLReportSharingTSDM : TBLReportSharingCommonDM<TBLReportSharingTSDAL>
    {
        public void InsertRSRecord(int repID,short userID, string canComment, string canDelete, DateTime timeStamp)
        {
            TBLReportSharingTSDAL dal = new TBLReportSharingTSDAL();
            dal.StartNewRecord();
            dal.ReportId = repID;
            // The branch is not passed in; it comes from the current database segment value,
            // converted to int.
            dal.BranchId = Convert.ToInt32(RCGlobals.Current.CurrentDB.DBSegmentValue);
            dal.UserId = userID;
            dal.CanComment = canComment;
            dal.CanDelete = canDelete;
            // On insert the validator replaces this value with the current local time, so the
            // timeStamp argument is not what gets stored.
            dal.TimeStamp = timeStamp;
            dal.CommitNewRecord();
            Insert(dal);
        }
               

        protected override DALBaseValidation<TBLReportSharingTSDAL> GetDALValidationInstance()
        {
            return new TblReportSharingTSValidator<TBLReportSharingTSDAL>();  
        }
    }

    public class ReportSharingTSDM : TBLReportSharingCommonDM<ReportSharingTSDAL>
    {
    }
}
