/*
 * Immutable data-contract reply for a report request: a boolean result and an integer report id,
 * set once by the constructor and exposed only through getters; both private fields are serialized
 * as DataMembers.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Reporting
{
    [DataContract]
    public class ReportResultData
    {
        [DataMember]
        private Boolean fResult;

        [DataMember]
        private int fReportUniqueId;

        public ReportResultData(Boolean result, int reportUniqueId)
        {
            fResult = result;
            fReportUniqueId = reportUniqueId;
        }

        public int ReportUniqueId
        {
            get
            {
                return (fReportUniqueId);
            }
        }

        public Boolean Result
        {
            get
            {
                return (fResult);
            }
        }

    }
}
