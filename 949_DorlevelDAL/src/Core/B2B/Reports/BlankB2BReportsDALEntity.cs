/*
 * Declares the filter and grouping enums for B2B reports: balance and note status, check and
 * promissory-note table selectors, customer, order, place and purchase-or-sale kinds, and detail
 * level. Each member is an EnumMember, so it crosses a data contract by name. None of the members
 * has an explicit number, so their values follow declaration order.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.B2B.Reports
{
    [DataContract]
    public enum BalanceStatus
    {
        /// <summary>
        /// All is 0 here, which is the default value of an unassigned field. The same holds for
        /// CheckPromissoryNoteStatus, CustomerType, PlaceType and PurchaseSaleType, so an
        /// uninitialized filter of any of these types holds All.
        /// </summary>
        [EnumMember]
        All,
        [EnumMember]
        Exist,
        [EnumMember]
        NotExist
    }

    /// <summary>
    /// This enum and CheckPromissoryNoteTblName share the names CustomerPNote and CustomerCheck,
    /// but at different positions. Casting between them by number maps CustomerPNote here (1) onto
    /// CompanyPNote there; only the names line up.
    /// </summary>
    [DataContract]
    public enum CheckPromissoryNoteGraphicTblName
    {
        [EnumMember]
        CustomerCheck,
        [EnumMember]
        CustomerPNote
    }

    [DataContract]
    public enum CheckPromissoryNoteStatus
    {
        [EnumMember]
        All,
        [EnumMember]
        Payed,
        [EnumMember]
        Idle,
        [EnumMember]
        Bonced,
        [EnumMember]
        Protested
    }

    [DataContract]
    public enum CheckPromissoryNoteTblName
    {
        [EnumMember]
        CustomerPNote,
        [EnumMember]
        CompanyPNote,
        [EnumMember]
        CustomerCheck,
        [EnumMember]
        CompanyCheck
    }

    [DataContract]
    public enum CustomerType
    {
        [EnumMember]
        All,
        [EnumMember]
        Buyer,
        [EnumMember]
        Seller
    }

    [DataContract]
    public enum DisplayCriteria
    {
        [EnumMember]
        [Description]
        CARI_KOD,
        [EnumMember]
        [Description]
        GRUP_KODU,
        [EnumMember]
        [Description]
        RAPOR_KODU1,
        [EnumMember]
        [Description]
        RAPOR_KODU2,
        [EnumMember]
        [Description]
        RAPOR_KODU3,
        [EnumMember]
        [Description]
        RAPOR_KODU4,
        [EnumMember]
        [Description]
        RAPOR_KODU5
    }

    [DataContract]
    public enum DisplayCriteriaOfProductSales
    {
        [EnumMember]
        STOK_KODU,
        [EnumMember]
        GRUP_KODU,
        [EnumMember]
        KOD_1,
        [EnumMember]
        KOD_2,
        [EnumMember]
        KOD_3,
        [EnumMember]
        KOD_4,
        [EnumMember]
        KOD_5
    }

    /// <summary>
    /// Both is a third plain value rather than a bit combination, so Open and Closed cannot be
    /// combined by OR to mean it.
    /// </summary>
    [DataContract]
    public enum OrderKind
    {
        [EnumMember]
        Open,
        [EnumMember]
        Closed,
        [EnumMember]
        Both
    }

    [Serializable, DataContract]
    public enum OrderType
    {
        [EnumMember]
        Received,
        [EnumMember]
        Issued_To
    }

    [DataContract]
    public enum PlaceType
    {
        [EnumMember]
        All,
        [EnumMember]
        Collection,
        [EnumMember]
        Guarantee,
        [EnumMember]
        Giro,
        [EnumMember]
        Portfolio,
        [EnumMember]
        Returned
    }

    [DataContract]
    public enum PurchaseSaleType
    {
        [EnumMember]
        All,
        [EnumMember]
        Purchase,
        [EnumMember]
        Sale
    }

    [DataContract]
    public enum ReportType
    {
        [EnumMember]
        Detailed,
        [EnumMember]
        Summary
    }
}
