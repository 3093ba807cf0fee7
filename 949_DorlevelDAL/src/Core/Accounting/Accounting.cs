/*
 * Defines the accounting enums that carry settings through data contracts: calculation period, FX
 * type, account kind and type, approval state, rate calculation, excluded branches, project type,
 * rounding method and debit or credit side. Only values are declared here. Members without
 * explicit numbers take 0, 1, 2 and so on in declaration order, so inserting one in the middle
 * shifts every later value.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Accounting
{
    [DataContract]
    public enum AccountCalculationKind
    {
        [EnumMember]
        Monthly,
        [EnumMember]
        Cumulative
    }

    [DataContract]
    public enum AccountFXType
    {
        [EnumMember]
        OperationFX,
        [EnumMember]
        FirmFX,
        [EnumMember]
        None
    }

    /// <summary>
    /// AccountKind is a Flags enum whose members are distinct bits starting at 1, so kinds can be
    /// combined, e.g. Ledger | Group = 6. A value of 0 matches no named member.
    /// </summary>
    [Serializable, DataContract, Flags]
    public enum AccountKind
    {
        [EnumMember]
        None = 1,
        [EnumMember]
        Ledger = 2,
        [EnumMember]
        Group = 4,
        [EnumMember]
        Subsidiary = 8
    }

    [DataContract]
    public enum AccountType
    {
        /// <summary>
        /// The numbers are set explicitly from 0 to 5, so each account type keeps its value if the
        /// members are moved.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        Asset = 1,
        [EnumMember]
        Liability = 2,
        [EnumMember]
        Income = 3,
        [EnumMember]
        Expense = 4,
        [EnumMember]
        Verse = 5
    }

    [DataContract]
    public enum ApprovalType
    {
        [EnumMember]
        Active = 0,
        [EnumMember]
        Insert = 1,
        [EnumMember]
        Update = 2
    }

    [DataContract]
    public enum CalculateType
    {
        [EnumMember]
        None,
        [EnumMember]
        RecordDate,
        [EnumMember]
        AvrExchRate,
        [EnumMember]
        GivenDate
    }

    [DataContract]
    public enum ExcludedBranchDef
    {
        [EnumMember]
        None,
        [EnumMember]
        RelatedCurrAcc,
        [EnumMember]
        NotRelatedCurrAcc,
        [EnumMember]
        InfDifferenceAcc
    }

    public enum ProjectType
    {
        ptLedger,
        ptSubsidiary
    }

    public enum RoundMethod
    {
        [EnumMember]
        RoundDifAcc = 0,
        [EnumMember]
        FirstFoundAcc = 1
    }

    [DataContract]
    public enum WorkingType
    {
        [EnumMember]
        None,
        [EnumMember]
        Debit,
        [EnumMember]
        Credit
    }
}
