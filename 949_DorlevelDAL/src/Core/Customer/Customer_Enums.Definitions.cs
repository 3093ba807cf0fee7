/*
 * Declares customer-account value sets: customer kind, settlement method, transaction kind, report
 * code field, lock state, address and payment kinds, visit weekdays and card usage. Most use
 * implicit numbering from 0. AdressTypes, PaymentTypes, WeekDays and CustUsageType set explicit
 * values, so their members keep their numbers if the lines are reordered.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Customer
{
    	#region CustomerType
    [Serializable]
    [DataContract]
    public enum CustomerType
    {
        /// <summary>
        /// All is 0 and is therefore the default value.
        /// </summary>
        [EnumMember]
        All,
        [EnumMember]
        Buyer,
        [EnumMember]
        Seller,
        [EnumMember]
        Guarantor,
        [EnumMember]
        Wholesaler,
        [EnumMember]
        Manufacturer,
        [EnumMember]
        Other
    }
    #endregion

    #region AccountingType
    [Serializable]
    public enum AccountingType
    {
        Aging,
        ManualAccountSettlement
    }
    #endregion
    
    #region TransactionType
    public enum TransactionType
    {
        /// <summary>
        /// Numbered 0 to 11 in the same positions as CustomerTransactionType, with Opening at 0.
        /// </summary>
        Opening,
        Invoice,
        ReturnInvoice,
        Cash,
        CustomerPNote,
        CompanyPNote,
        CustomerCheck,
        CompanyCheck,
        ProtestedPNote,
        BoncedCheck,
        Statement,
        Miscellaneous
    }
    #endregion

    #region CustReportCodeType
    
    public enum CustReportCodeType
    {
        /// <summary>
        /// Code1 to Code5 are numbered 2 to 6, which is one above the digit in each name.
        /// </summary>
        CustCode,
        GroupCode,
        Code1,
        Code2,
        Code3,
        Code4,
        Code5        
    }
    #endregion

    #region LockTypes
    [Serializable]
    [DataContract]
    public enum LockTypes
    {
        None,
        Open,
        OnlyInvoiceOperation,
        Locked
    }
    #endregion

    #region AdressTypes
    [Serializable]
    [DataContract]
    public enum AdressTypes
    {
        /// <summary>
        /// Each kind takes a separate bit (bits 0, 8 and 16), so kinds can be OR-ed: Invoice |
        /// Waybill = 257. The type lacks the Flags attribute, so such a value's ToString gives the
        /// number.
        /// </summary>
        None    = 0,
        Invoice = 1,
        Waybill = 256,
        Visit   = 65536
    }
    #endregion

    #region PaymentTypes
    [Serializable]
    [DataContract]
    public enum PaymentTypes
    {
        /// <summary>
        /// The values 1, 2, 4 and 8 are distinct bits, and no member is 0. default(PaymentTypes) is
        /// therefore 0 and names no kind.
        /// </summary>
        Liquid      = 1,
        Remittance  = 2,
        Check       = 4,
        CreditCard  = 8
    }
    #endregion

    #region WeekDays
    [Serializable, Flags]
    [DataContract]
    public enum WeekDays
    {
        /// <summary>
        /// These are flags with one bit per day, from Monday 1 to Sunday 64. Monday | Friday = 17,
        /// all seven days together make 127, and None = 0 is the empty set.
        /// </summary>
        [EnumMember]
        None        = 0,
        [EnumMember]
        Monday     = 1,
        [EnumMember]
        Tuesday    = 2,
        [EnumMember]
        Wednesday  = 4,
        [EnumMember]
        Thursday   = 8,
        [EnumMember]
        Friday     = 16,
        [EnumMember]
        Saturday   = 32,
        [EnumMember]
        Sunday     = 64
    }
    #endregion

    #region CustUsageType
    /// <summary>
    /// Cari Kart Kullanımı Kodları.
    /// </summary>
    public enum CustUsageType
    {
        /// <summary>
        /// Tüm Cari Hesap Hareketleri İçin
        /// </summary>
        AllCustTransactions = 0,
        /// <summary>
        /// Çoklu Şube Cari Hesap Hareketleri İçin Kullanılan Cari (Şube İşlemleri Desteği Gerektirir)
        /// </summary>
        EntityCompanyBranch = 1,
        /// <summary>
        /// Çoklu Şube Listelerinin Görüleceği Cari (Şube İşlemleri Desteği Gerektirir)
        /// </summary>
        MultiBranchCust = 2        
    }
    #endregion
}
