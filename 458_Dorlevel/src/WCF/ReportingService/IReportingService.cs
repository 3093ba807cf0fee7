/*
 * Declares the reporting WCF contract: GenerateReport turns ReportData into ReportResultData, and
 * GetDataTable returns a DataTable for a report id, a data string and parameters. Both operations
 * declare RCExceptionDetail faults, so service errors reach clients as typed faults.
 */
using System.Data;
using System.ServiceModel;

using Dorlevel.Core;
using Dorlevel.ReportingService;
using Dorlevel.Reporting;

namespace Dorlevel.WCF.ReportingService
{
    [ServiceContract(Namespace = RCConstants.RC_SERVICE_NAMESPACE)]
    [AllowNonSerializableTypes]
    [ServiceKnownType("GetKnownTypes", typeof(KnownTypeHelper))]
    public interface IReportingService
    {
        #region Contracts 

        [OperationContract()]
        [FaultContract(typeof(RCExceptionDetail))]
        ReportResultData GenerateReport(Dorlevel.Reporting.ReportData reportData		 );

        [OperationContract()]
        [FaultContract(typeof(Dorlevel.Core.RCExceptionDetail))]
        DataTable GetDataTable(string reportDataString, 
                               string reportId, RCDataParameterCollection dataParams);

        #endregion
    }
}
