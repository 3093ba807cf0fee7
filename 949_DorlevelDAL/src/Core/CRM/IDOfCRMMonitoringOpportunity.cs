/*
 * Bundles the input for opportunity monitoring: the constructor creates one screen DAL and one
 * summary object, and the properties hand back those same instances. The summary adds an
 * opportunity count and a total amount kept through its base's keyed GetValue and SetValue.
 */
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
   public class IDOfOpportunityInfo : IDOfLeadOppActBaseInfo
    {
        public int NumOfOpportunities { get { return GetValue<int>("NumOfOpportunities"); } set { SetValue<int>("NumOfOpportunities", value); } }
        public double TotalAmount { get { return GetValue<double>("TotalAmount"); } set { SetValue<double>("TotalAmount", value); } }
    }

    public class IDOfCRMMonitoringOpportunity : NECOInputData
    {
        UICrmFirsatDAL fCRMFirsatEkrDAL;
        IDOfOpportunityInfo fOppInfo;

        public IDOfCRMMonitoringOpportunity()
        {
            fOppInfo = new IDOfOpportunityInfo();
            fCRMFirsatEkrDAL = new UICrmFirsatDAL();
        }

        public UICrmFirsatDAL CRMOpportunityScrDAL { get { return fCRMFirsatEkrDAL; } }
        public IDOfOpportunityInfo OpportunityInfo { get { return fOppInfo; } }
    }
}
