/*
 * Defines the CRM enums around leads, opportunities, activities, complaints, content and e-mail:
 * statuses, grouping choices, right-check types and results, and incremental field kinds. Most are
 * data contracts with EnumMember members. Several carry a fixed Guid for COM interop, and two
 * short-based Flags enums describe e-mail constraint and info kinds. Members without explicit
 * numbers take values by declaration order.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Core.CRM
{
    [DataContract]
    public enum ActivityGroupByType
    {
        [EnumMember]
        User,
        [EnumMember]
        ActivityType
    }

    [DataContract]
    public enum ActivityMadeTo
    {
        [EnumMember]
        Customer,
        [EnumMember]
        Lead,
        [EnumMember]
        Opportunity
    }

    [DataContract]
    public enum ActivityStatusType
    {
        [EnumMember]
        Plan,
        [EnumMember]
        WithoutPlan,
        [EnumMember]
        Valid,
        [EnumMember]
        Canceled,
        [EnumMember]
        OK
    }

    /// <summary>
    /// CRMANKSABITStatus, the CRMAdayFirsat enums, CandOppInventoryType and the content enums carry
    /// no DataContract attribute and are ordinary enums numbered from 0.
    /// </summary>
    public enum CRMANKSABITStatus
    {
        Active,
        Inactive,
        Editing
    }

    public enum CRMAdayFirsatRecValType
    {
        Write,
        Read
    }

    /// <summary>
    /// Open is last (3), so the default value of this type is Sold.
    /// </summary>
    public enum CRMAdayFirsatStatus
    {
        Sold,
        Lost,
        Qualified,
        Open
    }

    /// <summary>
    /// The Guid attributes on this enum and on the two right-control enums give each type a fixed
    /// identity for COM interop, so they must stay unchanged once clients rely on them.
    /// </summary>
    [Guid("060412D3-A9E6-3E64-88FB-0B953EA65657")]
    [DataContract]
    public enum CRMIncrementalField
    {
        [EnumMember]
        Candidate,
        [EnumMember]
        Opportunitiy,
        [EnumMember]
        Customer,
        [EnumMember]
        MarketingActivity,
        [EnumMember]
        SaleActivity,
        [EnumMember]
        Complaint,
        [EnumMember]
        ComplaintActivity
    }

    [Serializable, DataContract]
    public enum CRMQuotationType
    {
        [EnumMember]
        CandidateQuotation,
        [EnumMember]
        OpportunityQuotation
    }

    [DataContract]
    public enum CRMRegistrationType
    {
        [EnumMember]
        recMaster,
        [EnumMember]
        recLead,
        [EnumMember]
        recOpportunity,
        [EnumMember]
        recActivity,
        [EnumMember]
        recContact,
        [EnumMember]
        recSummary
    }

    [Guid("5232CAE2-DEE3-43AF-8350-532CED649DC9")]
    [DataContract]
    public enum CRMRightControlResult
    {
        [EnumMember]
        Ok,
        [EnumMember]
        LeadtoOpportunity,
        [EnumMember]
        DifferentCustomer
    }

    [Guid("0C4CAFA6-84C3-4100-8666-E9979960F0A3")]
    [DataContract]
    public enum CRMRightControlType
    {
        [EnumMember]
        LeadRight,
        [EnumMember]
        OpportunityRight,
        [EnumMember]
        ActivityRight
    }

    public enum CandOppInventoryType
    {
        CandidateInventory,
        OpportunityInventory
    }

    /// <summary>
    /// rtAll is value 2, after the two single record kinds, so it is a separate value and not a
    /// combination of them.
    /// </summary>
    public enum CandOppRecordType
    {
        [EnumMember]
        rtCandidate,
        [EnumMember]
        rtOpportunity,
        [EnumMember]
        rtAll
    }

    [DataContract]
    public enum ComplaintListGroupBy
    {
        [EnumMember]
        ComplaintGroupCode,
        [EnumMember]
        CustomerCode,
        [EnumMember]
        CustRepresenter,
        [EnumMember]
        None
    }

    [DataContract]
    public enum ComplaintStatus
    {
        [EnumMember]
        Open,
        [EnumMember]
        Closed,
        [EnumMember]
        All
    }

    [DataContract]
    public enum ComplaintTracingCode
    {
        [EnumMember]
        None,
        [EnumMember]
        Assigned
    }

    /// <summary>
    /// ComplaintTracingType is stored in a short, with values 0 to 7 set explicitly: None is 0,
    /// StokKod and Kod1 to Kod5 follow, and GrupKod is last at 7.
    /// </summary>
    [DataContract]
    public enum ComplaintTracingType : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        StokKod = 1,
        [EnumMember]
        Kod1 = 2,
        [EnumMember]
        Kod2 = 3,
        [EnumMember]
        Kod3 = 4,
        [EnumMember]
        Kod4 = 5,
        [EnumMember]
        Kod5 = 6,
        [EnumMember]
        GrupKod = 7
    }

    public enum ContAnswerType
    {
        SingleSel,
        MultiSel,
        Free
    }

    public enum ContCategoryType
    {
        Question,
        Caption,
        Text
    }

    public enum ContentStatus
    {
        Active,
        Inactive,
        Correcting
    }

    [DataContract]
    public enum DefaultRecordCorrectionType
    {
        [EnumMember]
        ReadWrite,
        [EnumMember]
        ReadOnly
    }

    [DataContract]
    public enum DefaultSecrecy
    {
        [EnumMember]
        Public,
        [EnumMember]
        Private
    }

    public enum DurationType
    {
        [EnumMember]
        Minute,
        [EnumMember]
        Hour,
        [EnumMember]
        Day
    }

    /// <summary>
    /// The member values are 0, 1 and 2 in a short; ORing Opportunity and SalesActivity gives 3,
    /// which has no name of its own.
    /// </summary>
    [Serializable, DataContract, Flags]
    public enum EmailConstraintType : short
    {
        [EnumMember]
        Lead = 0,
        [EnumMember]
        Opportunity = 1,
        [EnumMember]
        SalesActivity = 2
    }

    /// <summary>
    /// EmailInfoType uses one bit per event kind in a short: NewRecord 1, Update 2, Delete 4,
    /// Orientation 8. So NewRecord | Delete = 5, and all four together make 15.
    /// </summary>
    [Serializable, DataContract, Flags]
    public enum EmailInfoType : short
    {
        [EnumMember]
        NewRecord = 1,
        [EnumMember]
        Update = 2,
        [EnumMember]
        Delete = 4,
        [EnumMember]
        Orientation = 8
    }
}
