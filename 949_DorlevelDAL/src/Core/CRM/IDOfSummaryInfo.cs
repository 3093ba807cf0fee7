using System;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// CRM monitoring summary of a set of users for a date range (SummaryInfoPOPS): opportunity
    /// counts, then opportunity and sales amounts. Committed sales read as all zero until they
    /// are set.
    /// </summary>
    [Serializable]
    public class IDOfSummaryInfo : NECOInputData
    {
        /// <summary>
        /// Each value is stored under a key string equal to the property name. The key, not the
        /// property, is what is stored, so a rename has to change both together.
        /// </summary>
        public int ClosedOpportunities
        {
            get { return GetValue<int>("ClosedOpportunities"); }
            set { SetValue<int>("ClosedOpportunities", value); }
        }

        public int ReminingOpportunities
        {
            get { return GetValue<int>("ReminingOpportunities"); }
            set { SetValue<int>("ReminingOpportunities", value); }
        }

        public int TotalOpportunities
        {
            get { return GetValue<int>("TotalOpportunities"); }
            set { SetValue<int>("TotalOpportunities", value); }
        }

        public double TotalOpportunityAmount
        {
            get { return GetValue<double>("TotalOpportunityAmount"); }
            set { SetValue<double>("TotalOpportunityAmount", value); }
        }

        public double WeightedOpportunityAmount
        {
            get { return GetValue<double>("WeightedOpportunityAmount"); }
            set { SetValue<double>("WeightedOpportunityAmount", value); }
        }

        public double TargetOpportunityAmount
        {
            get { return GetValue<double>("TargetOpportunityAmount"); }
            set { SetValue<double>("TargetOpportunityAmount", value); }
        }

        public IDOfCRMCommittedSales CommittedSales
        {
            // The getter builds a new IDOfCRMCommittedSales on every call as the default, so an
            // unset value reads as an empty object instead of null.
            get { return GetValue<IDOfCRMCommittedSales>("CommittedSales", new IDOfCRMCommittedSales()); }
            set { SetValue<IDOfCRMCommittedSales>("CommittedSales", value); }
        }

        public double SalesEstimate
        {
            get { return GetValue<double>("SalesEstimate"); }
            set { SetValue<double>("SalesEstimate", value); }
        }

        public double SalesTarget
        {
            get { return GetValue<double>("SalesTarget"); }
            set { SetValue<double>("SalesTarget", value); }
        }
    }
}
