using System;
using Dorlevel.Core.Serialization;
using Dorlevel.DAL.Common;
using Dorlevel.Database.DAL;
using Dorlevel.DM.Common;
using Dorlevel.Reporting;

namespace RptService
{
    /// <summary>
    /// Stores one report request as a TBLREPORTING row (owner, description, time, requested
    /// output type, the serialized ReportData) marked Incomplete, and gives back its REPORT_ID;
    /// ExecuteReportWF later fills the row's output and marks it Complete.
    /// </summary>
    public static class ReportingSerialize
    {
        public static int SerializeAndSaveReportData(ReportData reportData)
        {
            using (IReportingDM reportingDM = ReportingFactory.NewReportingOperationDM)
            {
                TBLReportingCommonDAL reportDAL = ReportingFactory.NewReportingOperationDAL;
                reportDAL.UserID = reportData.LogonDetail.UserId;
                reportDAL.ReportDescription = reportData.Description;
                reportDAL.ReportTime = DateTime.Now;
                reportDAL.ReportStatus = ReportStatus.Incomplete;
                FilterInputData filterInputData = reportData.InputData as FilterInputData;
                if (filterInputData != null)
                    reportDAL.ReportContentType = filterInputData.File.OutputContentType;
                reportDAL.SerializedInputData = RCSerialization.SerializeWithVersionInfo(null, reportData).Data;
                reportingDM.AutoSelectIdentityValue = true;
                reportingDM.InsertOne(reportDAL);
                return reportDAL.ReportId;
            }
        }
    }
}
