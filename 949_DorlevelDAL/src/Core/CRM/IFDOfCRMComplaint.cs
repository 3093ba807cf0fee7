/*
 * Holds filter input for complaint reports as keyed values in the TSInputFilterData store, mostly
 * lower and upper bound pairs on dates, status, group, project and tracing codes. The status
 * bounds are stored as characters and exposed again as ComplaintStatus through DBComplaintStatus
 * conversions. IFDOfCRMComplaintList extends the base with code ranges, an overdue switch, print
 * options and grouping for the list report, writing into the same store.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    public class IFDOfCRMComplaint : TSInputFilterData
    {
        /// <summary>
        /// Each bound pair is two independent keys; nothing here checks that the lower bound is not
        /// after the upper bound.
        /// </summary>
        public DateTime ComplaintDateLowerBound { get { return GetValue<DateTime>("ComplaintDateLowerBound"); } set { SetValue<DateTime>("ComplaintDateLowerBound", value); } }
        public DateTime ComplaintDateUpperBound { get { return GetValue<DateTime>("ComplaintDateUpperBound"); } set { SetValue<DateTime>("ComplaintDateUpperBound", value); } }
        /// <summary>
        /// The char properties are the stored form of the status bounds; the enum properties below
        /// read and write these same keys.
        /// </summary>
        public char StatusLowerBoundAsChar { get { return GetValue<char>("StatusLowerBoundAsChar"); } set { SetValue<char>("StatusLowerBoundAsChar", value); } }
        public char StatusUpperBoundAsChar { get { return GetValue<char>("StatusUpperBoundAsChar"); } set { SetValue<char>("StatusUpperBoundAsChar", value); } }
        /// <summary>
        /// Getting wraps the stored char in DBComplaintStatus and returns its EnumValue; setting
        /// wraps the enum and stores its ObjectValue as the char, so setting StatusLowerBound also
        /// changes StatusLowerBoundAsChar and the two never hold separate values.
        /// </summary>
        public ComplaintStatus StatusLowerBound { get { return (new DBComplaintStatus(StatusLowerBoundAsChar)).EnumValue; } set { StatusLowerBoundAsChar = (new DBComplaintStatus(value)).ObjectValue; } }
        public ComplaintStatus StatusUpperBound { get { return (new DBComplaintStatus(StatusUpperBoundAsChar)).EnumValue; } set { StatusUpperBoundAsChar = (new DBComplaintStatus(value)).ObjectValue; } }
        /// <summary>
        /// Code bounds are plain strings, so how a range over them is compared is left to the code
        /// that reads this filter.
        /// </summary>
        public string ComplaintGroupCodeLowerBound { get { return GetValue<string>("ComplaintGroupCodeLowerBound"); } set { SetValue<string>("ComplaintGroupCodeLowerBound", value); } }
        public string ComplaintGroupCodeUpperBound { get { return GetValue<string>("ComplaintGroupCodeUpperBound"); } set { SetValue<string>("ComplaintGroupCodeUpperBound", value); } }
        public string ProjectCodeLowerBound { get { return GetValue<string>("ProjectCodeLowerBound"); } set { SetValue<string>("ProjectCodeLowerBound", value); } }
        public string ProjectCodeUpperBound { get { return GetValue<string>("ProjectCodeUpperBound"); } set { SetValue<string>("ProjectCodeUpperBound", value); } }
        public DateTime ClosingDateLowerBound { get { return GetValue<DateTime>("ClosingDateLowerBound"); } set { SetValue<DateTime>("ClosingDateLowerBound", value); } }
        public DateTime ClosingDateUpperBound { get { return GetValue<DateTime>("ClosingDateUpperBound"); } set { SetValue<DateTime>("ClosingDateUpperBound", value); } }

        /// <summary>
        /// A short value held as given; its meaning comes from whatever reads it, not from this
        /// class.
        /// </summary>
        public short ComplaintTracingType { get { return GetValue<short>("ComplaintTracingType"); } set { SetValue<short>("ComplaintTracingType", value); } }
        public string TracingCodeLowerBound { get { return GetValue<string>("TracingCodeLowerBound"); } set { SetValue<string>("TracingCodeLowerBound", value); } }
        public string TracingCodeUpperBound { get { return GetValue<string>("TracingCodeUpperBound"); } set { SetValue<string>("TracingCodeUpperBound", value); } }
    }

    /// <summary>
    /// Shares the key store with the base class, so a key added here must not repeat a base key
    /// name or the two properties would overwrite each other.
    /// </summary>
    [Serializable]
    public class IFDOfCRMComplaintList : IFDOfCRMComplaint
    {
        public string ComplaintCodeLowerBound { get { return GetValue<string>("ComplaintCodeLowerBound"); } set { SetValue<string>("ComplaintCodeLowerBound", value); } }
        public string ComplaintCodeUpperBound { get { return GetValue<string>("ComplaintCodeUpperBound"); } set { SetValue<string>("ComplaintCodeUpperBound", value); } }
        public string CustomerCodeLowerBound { get { return GetValue<string>("CustomerCodeLowerBound"); } set { SetValue<string>("CustomerCodeLowerBound", value); } }
        public string CustomerCodeUpperBound { get { return GetValue<string>("CustomerCodeUpperBound"); } set { SetValue<string>("CustomerCodeUpperBound", value); } }

        /// <summary>
        /// Kept apart from the need-to-close date bounds that follow; both are stored as given and
        /// neither sets the other.
        /// </summary>
        public bool ListOnlyOverdueComplaints { get { return GetValue<bool>("ListOnlyOverdueComplaints"); } set { SetValue<bool>("ListOnlyOverdueComplaints", value); } }
        public DateTime NeedToCloseDateLowerBound { get { return GetValue<DateTime>("NeedToCloseDateLowerBound"); } set { SetValue<DateTime>("NeedToCloseDateLowerBound", value); } }
        public DateTime NeedToCloseDateUpperBound { get { return GetValue<DateTime>("NeedToCloseDateUpperBound"); } set { SetValue<DateTime>("NeedToCloseDateUpperBound", value); } }

        /// <summary>
        /// Each print option is its own boolean key, set and read independently of the others.
        /// </summary>
        public bool PrintComplGroupDetails { get { return GetValue<bool>("PrintComplGroupDetails"); } set { SetValue<bool>("PrintComplGroupDetails", value); } }
        public bool PrintComplaintActivityDetails { get { return GetValue<bool>("PrintComplaintActivityDetails"); } set { SetValue<bool>("PrintComplaintActivityDetails", value); } }
        public bool PrintProjectCodeDetails { get { return GetValue<bool>("PrintProjectCodeDetails"); } set { SetValue<bool>("PrintProjectCodeDetails", value); } }
        public bool PrintStockTracingInfo { get { return GetValue<bool>("PrintStockTracingInfo"); } set { SetValue<bool>("PrintStockTracingInfo", value); } }
        public bool PrintComplaintDescription { get { return GetValue<bool>("PrintComplaintDescription"); } set { SetValue<bool>("PrintComplaintDescription", value); } }

        /// <summary>
        /// Property and key share the name of the ComplaintListGroupBy enum type, stored like the
        /// other values through the generic GetValue and SetValue.
        /// </summary>
        public ComplaintListGroupBy ComplaintListGroupBy { get { return GetValue<ComplaintListGroupBy>("ComplaintListGroupBy"); } set { SetValue<ComplaintListGroupBy>("ComplaintListGroupBy", value); } }
    }

}
