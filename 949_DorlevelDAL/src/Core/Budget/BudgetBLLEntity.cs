/*
 * Defines the budget enums and one interface: budget, component and report statuses, user roles,
 * term lengths, account-code usage, data providers and filters. IProviderInfo lets an object
 * report its ProviderInfoType and get or set the ProviderDataType it supplies. Most enums are data
 * contracts serialized by member name. Values without explicit numbers follow declaration order,
 * while DataProvider and FilterType pin numbers whose bits encode combinations.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Budget
{
    [DataContract]
    public enum BalanceValueType
    {
        [EnumMember]
        None,
        [EnumMember]
        Planned,
        [EnumMember]
        Actual
    }

    /// <summary>
    /// BudgetAJMExecutionType and BudgetRevisionClosingType are plain enums with no contract
    /// attributes, valued 0 and 1 by order.
    /// </summary>
    public enum BudgetAJMExecutionType
    {
        First,
        Periodic
    }

    [DataContract]
    public enum BudgetComponentType
    {
        [EnumMember]
        None,
        [EnumMember]
        Sales,
        [EnumMember]
        Production,
        [EnumMember]
        Finance,
        [EnumMember]
        Other
    }

    /// <summary>
    /// The component roles follow the budget-level roles under a Component prefix. None is 0,
    /// BudgetAdmin through BudgetReader are 1 to 4, and ComponentAdmin through ComponentReader are
    /// 5 to 8.
    /// </summary>
    [DataContract]
    public enum BudgetComponentUserRole
    {
        [EnumMember]
        None,
        [EnumMember]
        BudgetAdmin,
        [EnumMember]
        BudgetOwner,
        [EnumMember]
        BudgetContributor,
        [EnumMember]
        BudgetReader,
        [EnumMember]
        ComponentAdmin,
        [EnumMember]
        ComponentOwner,
        [EnumMember]
        ComponentContributer,
        [EnumMember]
        ComponentReader
    }

    [DataContract]
    public enum BudgetReportStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        Running,
        [EnumMember]
        Finished
    }

    public enum BudgetRevisionClosingType
    {
        Revision,
        Closing
    }

    /// <summary>
    /// BudgetStatus spans twelve states, from None (0) to Rejected (11). The values come from order
    /// alone, so a new state has to be appended to keep the numbers of the existing ones.
    /// </summary>
    [DataContract]
    public enum BudgetStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        Preparing,
        [EnumMember]
        ReadyToEntry,
        [EnumMember]
        Active,
        [EnumMember]
        Locked,
        [EnumMember]
        Revised,
        [EnumMember]
        RevisionInProgress,
        [EnumMember]
        CopyInProgress,
        [EnumMember]
        Ready,
        [EnumMember]
        Approved,
        [EnumMember]
        PlanReady,
        [EnumMember]
        Rejected
    }

    /// <summary>
    /// Ok is last (3) rather than 0, so the default value of this type reads as NoTerms.
    /// </summary>
    [DataContract]
    public enum BudgetTermControlResultType
    {
        [EnumMember]
        NoTerms,
        [EnumMember]
        GreaterBeginDate,
        [EnumMember]
        OverlappingTerms,
        [EnumMember]
        Ok
    }

    /// <summary>
    /// HalfYear is last (6) instead of sitting between Quarterly and Yearly, so numeric order does
    /// not follow term length.
    /// </summary>
    [DataContract]
    public enum BudgetTermType
    {
        [EnumMember]
        None,
        [EnumMember]
        Weekly,
        [EnumMember]
        Monthly,
        [EnumMember]
        Quarterly,
        [EnumMember]
        Yearly,
        [EnumMember]
        Custom,
        [EnumMember]
        HalfYear
    }

    [DataContract]
    public enum BudgetUserRole
    {
        [EnumMember]
        None,
        [EnumMember]
        Admin,
        [EnumMember]
        Owner,
        [EnumMember]
        Contributor,
        [EnumMember]
        Reader,
        [EnumMember]
        FirstLevelApprover,
        [EnumMember]
        SecondLevelApprover
    }

    [DataContract]
    public enum ComponentAccountCodeUsage
    {
        [EnumMember]
        UseNone,
        [EnumMember]
        UseIncomeExpenseBSheetCode,
        [EnumMember]
        UseOnlyAccountCode,
        [EnumMember]
        UseOnlyBSheetCode,
        [EnumMember]
        UseBalanceSheetCode,
        [EnumMember]
        UseCashAccount,
        [EnumMember]
        UseAccountCashAccount,
        [EnumMember]
        UseAll
    }

    [DataContract]
    public enum ComponentDataMode
    {
        [EnumMember]
        None,
        [EnumMember]
        Insert,
        [EnumMember]
        Update
    }

    [DataContract]
    public enum ComponentRoleOperation
    {
        [EnumMember]
        None,
        [EnumMember]
        Update,
        [EnumMember]
        InsertUpdate
    }

    [DataContract]
    public enum ComponentStatus
    {
        [EnumMember]
        None,
        [EnumMember]
        Preparing,
        [EnumMember]
        Prepared,
        [EnumMember]
        Locked
    }

    [DataContract]
    public enum ComponentType
    {
        [EnumMember]
        None,
        [EnumMember]
        Group,
        [EnumMember]
        Subsidiary
    }

    [DataContract]
    public enum ComponentUserStatus
    {
        [EnumMember]
        PendingApproval,
        [EnumMember]
        Approved
    }

    /// <summary>
    /// DataProvider gives each base measure its own bit: Quantity 1, Price 2, Amount 4, FirmFXPrice
    /// 8, FirmFXAmount 16. Deviation is bit 32, and each deviation member is 32 plus its base bit,
    /// e.g. PriceDeviation = 32 + 2 = 34 and FirmFXAmountDeviation = 32 + 16 = 48.
    /// </summary>
    [DataContract]
    public enum DataProvider
    {
        [EnumMember]
        Quantity = 1,
        [EnumMember]
        Price = 2,
        [EnumMember]
        Amount = 4,
        [EnumMember]
        FirmFXPrice = 8,
        [EnumMember]
        FirmFXAmount = 16,

        [EnumMember]
        Deviation = 32,
        [EnumMember]
        QuantityDeviation = 33,
        [EnumMember]
        PriceDeviation = 34,
        [EnumMember]
        AmountDeviation = 36,
        [EnumMember]
        FirmFXPriceDeviation = 40,
        [EnumMember]
        FirmFXAmountDeviation = 48,
        /// <summary>
        /// Ratio (49) and Total (50) break that pattern: 49 sets the bits of QuantityDeviation plus
        /// FirmFXAmount, and 50 those of PriceDeviation plus FirmFXAmount, so they can only be
        /// recognized by equality, not by masking.
        /// </summary>
        [EnumMember]
        Ratio = 49,
        [EnumMember]
        Total = 50
    }

    /// <summary>
    /// FilterType members are powers of two but the type has no Flags attribute. ORing them still
    /// yields distinct sums, e.g. Actual | Plan = 3, though ToString then prints the number instead
    /// of names.
    /// </summary>
    [DataContract]
    public enum FilterType
    {
        [EnumMember]
        Actual = 1,
        [EnumMember]
        Plan = 2,
        [EnumMember]
        Estimate = 4,
        [EnumMember]
        Revised = 8,
        [EnumMember]
        Accounting = 16
    }

    public interface IProviderInfo
    {
        ProviderInfoType GetProviderType();
        ProviderDataType GetDataType();
        void SetDataType(ProviderDataType DataType);
    }

    [DataContract]
    public enum IncomeExpenseType
    {
        [EnumMember]
        None,
        [EnumMember]
        Income,
        [EnumMember]
        Expense
    }

    [DataContract]
    public enum InstallmentType
    {
        [EnumMember]
        None,
        [EnumMember]
        Cash,
        [EnumMember]
        Day,
        [EnumMember]
        Week,
        [EnumMember]
        Month,
        [EnumMember]
        Quarter
    }

    /// <summary>
    /// ProviderDataType ends with All (7) after the seven single kinds. Unlike DataProvider it is a
    /// plain sequence, so its values cannot be combined as bits.
    /// </summary>
    [DataContract]
    public enum ProviderDataType
    {
        [EnumMember]
        Quantity,
        [EnumMember]
        Price,
        [EnumMember]
        Amount,
        [EnumMember]
        FXPrice,
        [EnumMember]
        FXAmount,
        [EnumMember]
        FirmFXPrice,
        [EnumMember]
        FirmFXAmount,
        [EnumMember]
        All
    }

    [DataContract]
    public enum ProviderInfoType
    {
        [EnumMember]
        Manual,
        [EnumMember]
        CustomView,
        [EnumMember]
        SQLQuery,
        [EnumMember]
        FinanceCTS,
        [EnumMember]
        SalesCTS,
        [EnumMember]
        ProductionCTS,
        [EnumMember]
        Formula,
        [EnumMember]
        Script,
        [EnumMember]
        None
    }

    [DataContract]
    public enum ProviderType
    {
        [EnumMember]
        Actual,
        [EnumMember]
        Plan,
        [EnumMember]
        Estimate,
        [EnumMember]
        All
    }

    [Serializable]
    public enum ReportDetailType
    {
        [DataMember]
        None,
        [DataMember]
        Summary,
        [DataMember]
        Detailed,
        [DataMember]
        ComponentBased
    }

    [DataContract]
    public enum RightsWarning
    {
        [EnumMember]
        None,
        [EnumMember]
        Locked,
        [EnumMember]
        Access
    }
}
