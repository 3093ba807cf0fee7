using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Sales target gauge of one CRM user: the sales target and the committed sales. Committed
    /// sales read as all zero until they are set.
    /// </summary>
    [Serializable]
    public class IDOfSummaryGaugeInfo : NECOInputData
    {
        public double SalesTarget
        {
            get { return GetValue<double>("SalesTarget"); }
            set { SetValue<double>("SalesTarget", value); }
        }

        public IDOfCRMCommittedSales CommittedSales
        {
            get { return GetValue<IDOfCRMCommittedSales>("CommittedSales", new IDOfCRMCommittedSales()); }
            set { SetValue<IDOfCRMCommittedSales>("CommittedSales", value); }
        }
    }
}
