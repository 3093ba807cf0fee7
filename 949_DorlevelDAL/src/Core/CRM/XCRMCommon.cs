using System.Runtime.Serialization;
using System;

namespace Dorlevel.DAL.Core.CRM
{
#if false // repeat of XStatus in CRM_Enums.cs, which is built
    /// <summary>
    /// DBXStatus lists its chars in this order. Any member other than Active or Inactive converts
    /// to 'U'.
    /// </summary>
    public enum XStatus
    {
        Correcting, 
        Active, 
        Inactive
    };

#endif
    public enum XAppointmentType
    {
        Appointment, 
        Meeting
    };

    /// <summary>
    /// Values start at 0 with no explicit numbers, so add new members at the end.
    /// </summary>
    public enum XJobTrackType
    {
        Task, 
        Case, 
        BaseTrack, 
        Request
    };

    /// <summary>
    /// Obsolete members stay in place because values are implicit, and removing one would shift the
    /// number of every later member. Salesrequest and SalesRequest are distinct members with
    /// different values.
    /// </summary>
    public enum TLB_TYPE
    {
        TripNote, 
        Reporting, 
        Contact, 
        Request, 
        CAMPAIGN, 
        Case, 
        Account, 
        Adjustment, 
        Appointment, 
        Evaluation, 
        [Obsolete]
        LabInstrument, 
        Opportunity, 
        Salesrequest, 
        Country, 
        [Obsolete]
        AccountPotential, 
        PriceList, 
        Project, 
        Quotation, 
        Survey, 
        [Obsolete]
        CustomerProject, 
        SaleStage, 
        SaleReason, 
        Branch, 
        EXPODET, 
        EXPOHEAD, 
        TradeFair, 
        CHECKUP, 
        QuestionnaireGroup, 
        QuestionnaireType, 
        Questionnaire, 
        Task, 
        Lead, 
        TripJourney, 
        SaleValue, 
        SalesManager, 
        LeadSource, 
        SalesPrsCostTableGroup, 
        SalesPrsCostTable, 
        CompanyCallCenter, 
        FaultReportingDef, 
        CallReason, 
        Invoice, 
        Reception, 
        Warehouse, 
        StokHrk, 
        StokFis, 
        StokFisDet, 
        CrmType, 
        ActType, 
        User, 
        OrderInvRel, 
        KasFis, 
        Personal, 
        BankHrk, 
        Expense, 
        KasKrtHrk, 
        BnkKrtHrk, 
        Promotion, 
        SalesRequest, 
        MfgOper, 
        CRMSyncPrm, 
        AccInvRel, 
        AccClRel, 
        Sub_Group, 
        Sub_Group_Detail, 
        Task_Contact, 
        LOG
    };


    /// <summary>
    /// Data contracts carry the member names, not the four-letter codes shown in the summaries.
    /// </summary>
    [DataContract]
    public enum ActType 
    {
        ///<summary>
        ///NONE
        ///</summary>
        [EnumMember]
        None,
        ///<summary>
        ///WORK
        ///</summary>
        [EnumMember]
        Work,
        ///<summary>
        ///CUSV
        ///</summary>
        [EnumMember]
        CustomerVisit,
        ///<summary>
        ///MTNG
        ///</summary>
        [EnumMember]
        Meeting,
        ///<summary>
        ///FFWP
        ///</summary>
        [EnumMember]
        Fieldforce,
        ///<summary>
        ///PRST
        ///</summary>
        [EnumMember]
        Presentation,
        ///<summary>
        ///DEMO
        ///</summary>
        [EnumMember]
        Demonstration 
    }

    [Serializable]
    [DataContract]
    public enum User 
    {
        [EnumMember]
        All, 
        [EnumMember]
        AccountManager, 
        [EnumMember]
        SaleRep, 
        [EnumMember]
        Admin
    }
}
