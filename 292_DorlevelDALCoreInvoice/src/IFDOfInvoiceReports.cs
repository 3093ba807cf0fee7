/*
 * Holds report filter settings as named entries in the TSInputFilterData value store. Every
 * property forwards to GetValue or SetValue with a key string identical to its own name.
 * IFDOfInvoiceReports carries the fields shared by invoice reports, such as document, account and
 * date bounds. Three subclasses add keys for summary and profitability options on top of the same
 * store. Because entries are looked up by string, renaming a property also means renaming its key,
 * or values stored under the old key are no longer found.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using System;
    using System.Runtime.InteropServices;
    using Dorlevel.DAL.Core.Common;

    /// <summary>
    /// The Guid attribute fixes the identifier that Type.GUID reports for this class, and each
    /// filter class in this file has its own.
    /// </summary>
    [Guid("5DF148DA-F656-4BE9-B2DE-CE524DB0486C")]
    [Serializable]
    public class IFDOfInvoiceReports : TSInputFilterData
    {
        public string DocumentType
        {
            // The one-argument GetValue leaves the result for a key that was never set to
            // TSInputFilterData.
            get { return this.GetValue<string>("DocumentType"); }
            set { this.SetValue<string>("DocumentType", value); }
        }
        public string Type
        {
            get { return this.GetValue<string>("Type"); }
            set { this.SetValue<string>("Type", value); }
        }
        /// <summary>
        /// The lower and upper bounds are stored as two independent keys, and nothing here checks
        /// that the lower one does not exceed the upper one.
        /// </summary>
        public string DocumentNoLowerBound
        {
            get { return this.GetValue<string>("DocumentNoLowerBound"); }
            set { this.SetValue<string>("DocumentNoLowerBound", value); }
        }
        public string DocumentNoUpperBound
        {
            get { return this.GetValue<string>("DocumentNoUpperBound"); }
            set { this.SetValue<string>("DocumentNoUpperBound", value); }
        }
        public string CurrentAccountCodeLowerBound
        {
            get { return this.GetValue<string>("CurrentAccountCodeLowerBound"); }
            set { this.SetValue<string>("CurrentAccountCodeLowerBound", value); }
        }
        public string CurrentAccountCodeUpperBound
        {
            get { return this.GetValue<string>("CurrentAccountCodeUpperBound"); }
            set { this.SetValue<string>("CurrentAccountCodeUpperBound", value); }
        }
        /// <summary>
        /// The date bounds are value types, so an unset entry cannot come back as null through
        /// these properties.
        /// </summary>
        public DateTime DateLowerBound
        {
            get { return this.GetValue<DateTime>("DateLowerBound"); }
            set { this.SetValue<DateTime>("DateLowerBound", value); }
        }
        public DateTime DateUpperBound
        {
            get { return this.GetValue<DateTime>("DateUpperBound"); }
            set { this.SetValue<DateTime>("DateUpperBound", value); }
        }
        public string SpecialCode1
        {
            get { return this.GetValue<string>("SpecialCode1"); }
            set { this.SetValue<string>("SpecialCode1", value); }
        }
        public string SpecialCode2
        {
            get { return this.GetValue<string>("SpecialCode2"); }
            set { this.SetValue<string>("SpecialCode2", value); }
        }
        public string CustomerGroupCode
        {
            get { return this.GetValue<string>("CustomerGroupCode"); }
            set { this.SetValue<string>("CustomerGroupCode", value); }
        }
        public bool BranchesIncluded
        {
            // This is the only getter in the file that passes an explicit default, so reading
            // BranchesIncluded before it is set yields false.
            get { return this.GetValue<bool>("BranchesIncluded", false); }
            set { this.SetValue<bool>("BranchesIncluded", value); }
        }
        public string ProjectCode
        {
            get { return this.GetValue<string>("ProjectCode"); }
            set { this.SetValue<string>("ProjectCode", value); }
        }
    }

    [Guid("BC946C00-5CC3-4A6F-A16B-178A979CFFBA")]
    [Serializable]
    public class IFDOfInvoiceWaybillSummary : IFDOfInvoiceReports
    {
        /// <summary>
        /// The keys of this subclass share one store with the base keys, so their names must stay
        /// distinct from those in IFDOfInvoiceReports.
        /// </summary>
        public bool PrintFxData
        {
            get { return this.GetValue<bool>("PrintFxData"); }
            set { this.SetValue<bool>("PrintFxData", value); }
        }
        public bool IsSummary
        {
            get { return this.GetValue<bool>("IsSummary"); }
            set { this.SetValue<bool>("IsSummary", value); }
        }
    }

    [Guid("E9FAA8E4-F91C-4F4B-9A0F-9A96285589C9")]
    [Serializable]
    public class IFDOfInvoiceProfitabilityReport : IFDOfInvoiceReports
    {
        /// <summary>
        /// CostType is read from the store as a byte.
        /// </summary>
        public byte CostType
        {
            get { return this.GetValue<byte>("CostType"); }
            set { this.SetValue<byte>("CostType", value); }
        }
        public bool UseAdditionalCostDistributionApplication
        {
            get { return this.GetValue<bool>("UseAdditionalCostDistributionApplication"); }
            set { this.SetValue<bool>("UseAdditionalCostDistributionApplication", value); }
        }
        public bool PrintDeliveryCurrentAccountInfo
        {
            get { return this.GetValue<bool>("PrintDeliveryCurrentAccountInfo"); }
            set { this.SetValue<bool>("PrintDeliveryCurrentAccountInfo", value); }
        }
        public bool ProfitRateIsProfitPurchaseCost
        {
            get { return this.GetValue<bool>("ProfitRateIsProfitPurchaseCost"); }
            set { this.SetValue<bool>("ProfitRateIsProfitPurchaseCost", value); }
        }
    }

    [Guid("09403B70-0B3A-4C18-9231-AC0C3560DBA5")]
    [Serializable]
    public class IFDOfInventoryDetailedProfitabilityReport : IFDOfInvoiceReports
    {
        /// <summary>
        /// Both profitability classes derive only from IFDOfInvoiceReports, so this class declares
        /// its own CostType and UseAdditionalCostDistributionApplication rather than inheriting
        /// those of IFDOfInvoiceProfitabilityReport. A change to one copy does not reach the other.
        /// </summary>
        public byte CostType
        {
            get { return this.GetValue<byte>("CostType"); }
            set { this.SetValue<byte>("CostType", value); }
        }
        public bool UseAdditionalCostDistributionApplication
        {
            get { return this.GetValue<bool>("UseAdditionalCostDistributionApplication"); }
            set { this.SetValue<bool>("UseAdditionalCostDistributionApplication", value); }
        }
    }
}
