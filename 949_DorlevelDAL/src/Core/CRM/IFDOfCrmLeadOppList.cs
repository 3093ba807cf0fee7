using System;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Filter of the lead and opportunity list report. RecordType chooses leads or opportunities;
    /// each LB/UB pair is an inclusive range, and the code lists keep only the rows whose owner or
    /// sales level is listed.
    /// </summary>
    [Serializable]
    public class IFDOfCrmLeadOppList : TSInputFilterData
    {
        /// <summary>
        /// Every property keeps its value under the key string with its own name, and its getter
        /// and setter must use the same key.
        /// </summary>
        public LeadOppRecordType RecordType { get { return GetValue<LeadOppRecordType>("RecordType"); } set { SetValue<LeadOppRecordType>("RecordType", value); } }
        public GroupBy GroupBy { get { return GetValue<GroupBy>("GroupBy"); } set { SetValue<GroupBy>("GroupBy", value); } }
        public RecordStatus Status { get { return GetValue<RecordStatus>("Status"); } set { SetValue<RecordStatus>("Status", value); } }

        /// <summary>
        /// Each LB/UB pair bounds one field inclusively: CustomerCodeLB goes with CustomerCodeUB,
        /// ProbabilityLB with ProbabilityUB, and the date pairs likewise.
        /// </summary>
        public string CustomerCodeLB { get { return GetValue<string>("CustomerCodeLB"); } set { SetValue<string>("CustomerCodeLB", value); } }
        public string CustomerCodeUB { get { return GetValue<string>("CustomerCodeUB"); } set { SetValue<string>("CustomerCodeUB", value); } }
        public string MarketingActivityCodeLB { get { return GetValue<string>("MarketingActivityCodeLB"); } set { SetValue<string>("MarketingActivityCodeLB", value); } }
        /// <summary>
        /// Both code lists filter by membership: a row stays only when its owner or sales level
        /// appears in the list.
        /// </summary>
        public string[] LeadOppOwners { get { return GetValue<string[]>("LeadOppOwners"); } set { SetValue<string[]>("LeadOppOwners", value); } }
        public string[] SalesLevelCodes { get { return GetValue<string[]>("SalesLevelCodes"); } set { SetValue<string[]>("SalesLevelCodes", value); } }

        public double ProbabilityLB { get { return GetValue<double>("ProbabilityLB"); } set { SetValue<double>("ProbabilityLB", value); } }
        public double ProbabilityUB { get { return GetValue<double>("ProbabilityUB"); } set { SetValue<double>("ProbabilityUB", value); } }
        public DateTime EstimatedClosingDateLB { get { return GetValue<DateTime>("EstimatedClosingDateLB"); } set { SetValue<DateTime>("EstimatedClosingDateLB", value); } }
        public DateTime EstimatedClosingDateUB { get { return GetValue<DateTime>("EstimatedClosingDateUB"); } set { SetValue<DateTime>("EstimatedClosingDateUB", value); } }
        public DateTime InsertDateLB { get { return GetValue<DateTime>("InsertDateLB"); } set { SetValue<DateTime>("InsertDateLB", value); } }
        public DateTime InsertDateUB { get { return GetValue<DateTime>("InsertDateUB"); } set { SetValue<DateTime>("InsertDateUB", value); } }
    }
}
