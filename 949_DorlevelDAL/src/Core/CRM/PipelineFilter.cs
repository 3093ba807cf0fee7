/*
 * Data-contract filter holding a current-opportunities flag, a date range and a list of CRM user
 * codes, serialized through the four DataMember properties rather than the private fields.
 */
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CRM
{
    [DataContract]
    public class PipelineFilter
    {
        private bool fCurrentOpportunities;
        private DateTime fBeginDate;
        private DateTime fEndDate;
        private string[] fCrmUsersCodes;

        [DataMember]
        public bool CurrentOpportunities
        {
            get { return fCurrentOpportunities; }
            set { fCurrentOpportunities = value; }
        }

        [DataMember]
        public DateTime BeginDate
        {
            get { return fBeginDate; }
            set { fBeginDate = value; }
        }

        [DataMember]
        public DateTime EndDate
        {
            get { return fEndDate; }
            set { fEndDate = value; }
        }

        [DataMember]
        public String[] CrmUserCodes
        {
            get { return fCrmUsersCodes; }
            set { fCrmUsersCodes = value; }
        }

        /// <summary>
        /// These defaults apply only to objects built in code, because DataContractSerializer does
        /// not run constructors. CrmUserCodes is left null.
        /// </summary>
        public PipelineFilter()
            : base()
        {
            this.fCurrentOpportunities = true;
            // Both dates start at SqlDateTime.MinValue, the lowest value SQL Server's datetime
            // type accepts, because DateTime.MinValue falls below that range.
            this.fBeginDate = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            this.fEndDate= System.Data.SqlTypes.SqlDateTime.MinValue.Value;
        }
    }
}
