/*
 * Declares the CRM value sets as plain values: record kinds, grouping and period choices, status
 * filters, template kinds and sync item kinds, plus a two-flag privacy struct. Most are data
 * contracts, and their [EnumMember] members serialize by name. Members without explicit values are
 * numbered from 0 in declaration order. Inserting a member therefore renumbers every member after
 * it, and renaming one changes its serialized name.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CRM
{
   #region FulFilled
    public enum FulFilled
    {
        /// <summary>
        /// NotOk is pinned to 0, so default(FulFilled) and any unset field read as NotOk.
        /// </summary>
        NotOk = 0,
        Ok = 1
    }
   #endregion

   #region FxConversion
    [DataContract]
    public enum FxConversion
    {
        /// <summary>
        /// Numbered 0 to 3 in declaration order, so Purchase is 0 and EffectiveSale is 3.
        /// </summary>
        [EnumMember]
        Purchase,
        [EnumMember]
        Sale,
        [EnumMember]
        EffectivePurchase,
        [EnumMember]
        EffectiveSale        
    }    
    #endregion

    #region GroupBy
    [DataContract]
    public enum GroupBy
    {
        [EnumMember]
        gbUser,
        [EnumMember]
        gbMarketingAct,
        [EnumMember]
        gbStatus,
        [EnumMember]
        gbSalesLevel
    }
    #endregion    

    #region LeadOppRecordType
        [DataContract]
        public enum LeadOppRecordType
        {
            /// <summary>
            /// Lead and Opportunity start at 1, so 0, the default for an unset field, names no
            /// member.
            /// </summary>
            [EnumMember]
            Lead = 1,
            [EnumMember]
                Opportunity = 2
        }
    #endregion

    #region MonitoringPeriodType
    [DataContract]
    public enum MonitoringPeriodType
    {
        [EnumMember]
        Week,
        [EnumMember]
        Month,
        [EnumMember]
        Period,
        [EnumMember]
        Year
    }
    #endregion    

    #region MyCustomerMode
    [DataContract]
    public enum MyCustomerMode
    {
        [EnumMember]
        MyCustomer,
        [EnumMember]
        Collection,
        [EnumMember]
        Sale,
        [EnumMember]
        CustomerCalled,
        [EnumMember]
        History,
        [EnumMember]
        Search
    }
    #endregion
    #region OutlookItemType
    [DataContract]
    public enum OutlookItemType
    {
        /// <summary>
        /// None is 0 and is therefore the default value.
        /// </summary>
        [EnumMember]
        None,
        [EnumMember]
        Task,
        [EnumMember]
        Note,
        [EnumMember]
        Calendar
    }
    #endregion

    #region ParticipationType
    public enum ParticipationType
    {
        Account,
        InternalUser
    }	
    #endregion

    #region PrivacyInfo
    /// <summary>
    /// Both flags default to false, so a fresh PrivacyInfo is neither private nor read-only. Being
    /// a struct, it is copied on assignment, so changing a copy leaves the source unchanged.
    /// </summary>
    [DataContract]
    public struct PrivacyInfo
    {
        [DataMember]
        public bool Private;
        [DataMember]
        public bool ReadOnly;
    }
    #endregion

    #region SourceType
    [Serializable]
    [DataContract]
    public enum SourceType
    {
        [EnumMember]
        ColumnMapping,
        [EnumMember]
        Mapping,
        [EnumMember]
        Expression
    }
    #endregion
    
    #region RecordPermission
    public enum RecordPermission
    {
        ReadWrite,
        ReadOnly
    }
    #endregion

    #region RecordState
    
    /// <summary>
    /// Has the same member names as RecordStatus but in a different order. Here rsOpen is 0 and
    /// rsAll is 2, while in RecordStatus they are 1 and 0, so casting the number of one to the
    /// other yields a different member.
    /// </summary>
    public enum RecordState
    {
        [EnumMember]
        rsOpen,
        [EnumMember]
        rsClosed,
        [EnumMember]
        rsAll

    }
    #endregion
  
    #region RecordStatus
    /// <summary>
    /// rsAll comes first, so default(RecordStatus) is rsAll.
    /// </summary>
    [DataContract]
    public enum RecordStatus
    {
        [EnumMember]
        rsAll,
        [EnumMember]
        rsOpen,
        [EnumMember]
        rsClosed
    }

    #endregion    
    #region Status
    public enum Status
    {
        Open,
        Close
    }
    #endregion

    #region StatusFilter
    [DataContract]
    public enum StatusFilter
    {
        [EnumMember]
        Open,
        [EnumMember]
        Close,
        [EnumMember]
        All
    }
    #endregion    
    #region EmailInfoType

	/// <summary>
	/// These are flags stored in a 16-bit short, with bits 16, 32, 64 and 128, and they combine
	/// with OR: SUNewRecord | SUDelete = 80. Test one with (value &amp; SUUpdate) != 0. No member
	/// is 0, so the default value names none.
	/// </summary>
	[Serializable, Flags]
    [DataContract]
    public enum EmailInfoTypeForSubUsers : short
    {
        [EnumMember]
        SUNewRecord = 16,
        [EnumMember]
        SUUpdate = 32,
        [EnumMember]
        SUDelete = 64,
        [EnumMember]
        SUOrientation = 128
    }	
    #endregion
    #region TemplateType
    [DataContract]
    public enum TemplateType
    {
        [EnumMember]
        Email,
        [EnumMember]
        Sms
    }
    #endregion
    #region UserType
    public enum UserType
    {
        [EnumMember]
        None,
        [EnumMember]
        Customer,
        [EnumMember]
        Representative
    }	
    #endregion
    #region WizardDataType
    [DataContract]
    public enum WizardDataType
    {
        [EnumMember]
        Lead,
        [EnumMember]
        Opportunity,
        [EnumMember]
        SalesActivity
    }
    #endregion
	#region WizardQueryType
    [Serializable]
    [DataContract]
    public enum WizardQueryType
    {
        [EnumMember]
        Customer,
        [EnumMember]
        Survey,
        [EnumMember]
        Complaint,
        [EnumMember]
        Lead,
        [EnumMember]
        Opportunity,
        [EnumMember]
        SalesActivity,
        [EnumMember]
        Other
    }	
    #endregion
    #region XStatus
    /// <summary>
    /// Correcting is 0, so default(XStatus) is Correcting, not Active.
    /// </summary>
    public enum XStatus : int
    {
        Correcting,
        Active,
        Inactive        
    }
    #endregion
    #region SyncItemType
    [DataContract]
    public enum SyncItemType
    {
        /// <summary>
        /// Values 0 to 7 are spelled out, so reordering these lines leaves each member's number
        /// unchanged.
        /// </summary>
        [EnumMember]
        Candidate = 0,
        [EnumMember]
        Opportunity = 1,
        [EnumMember]
        Activity = 2,
        [EnumMember]
        ActivityTask = 3,
        [EnumMember]
        ActivityCalendar = 4,
        [EnumMember]
        Complaint = 5,
        [EnumMember]
        Survey = 6,
        [EnumMember]
        Contact = 7
    }
    #endregion

}
