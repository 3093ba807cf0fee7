/*
 * Declares shared accounting value sets: account naming and ordering, costing and price bases,
 * debit and credit, voucher and transaction kinds, template value kinds and invoice payment
 * filters. All are data contracts serialized by member name. None sets explicit numbers, so each
 * counts from 0 in declaration order. Several carry a fixed GuidAttribute, which gives the enum a
 * stable identity when it is exposed to COM.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Common
{

    #region AccountNameType
    [Serializable]
    [DataContract]
    public enum AccountNameType
    {
        [EnumMember]
        Turkish,
        [EnumMember]
        Other
    }
    #endregion

    #region AccountOrderType
    [Serializable]
    [DataContract]
    public enum AccountOrderType
    {
        [EnumMember]
        Code,
        [EnumMember]
        Name,
        [EnumMember]
        GroupCode
    }
    #endregion

    #region CostingType
    [DataContract]
    [Serializable]
    [Guid("636414C2-F712-4007-B5DF-D613667F5B25")]
    public enum CostingType
    {
        /// <summary>
        /// There are 21 members, numbered 0 to 20. None is last at 20, so default(CostingType) is
        /// WeightedAverage, not None. SalesPrice1 to 4 are 7 to 10, and SalesPrInclVat1 to 4 are 11
        /// to 14.
        /// </summary>
        [EnumMember]
        WeightedAverage,
        [EnumMember]
        MovingAverage,
        [EnumMember]
        FIFOCost,
        [EnumMember]
        LIFOCost,
        [EnumMember]
        LastReceiptNetPrice,
        [EnumMember]
        LastReceiptGrossPrice,
        [EnumMember]
        PurchasePrice,
        [EnumMember]
        SalesPrice1,
        [EnumMember]
        SalesPrice2,
        [EnumMember]
        SalesPrice3,
        [EnumMember]
        SalesPrice4,
        [EnumMember]
        SalesPrInclVat1,
        [EnumMember]
        SalesPrInclVat2,
        [EnumMember]
        SalesPrInclVat3,
        [EnumMember]
        SalesPrInclVat4,
        [EnumMember]
        FXPurchasePrice,
        [EnumMember]
        FXSalesPrice,
        [EnumMember]
        OnHandAmount,
        [EnumMember]
        MonthlyWeightedAvg,
        [EnumMember]
        LastReceiptPrice,
        [EnumMember]
        None
    }
    #endregion

    #region DebitCredit
    [Serializable]
    [DataContract]
    [Guid("1C6E1C65-0CF3-492A-B2AE-495E5EE477CD")]
    public enum DebitCredit
    {
        /// <summary>
        /// Debit is 0 and Credit is 1, so an unset value reads as Debit.
        /// </summary>
        [EnumMember]
        Debit,
        [EnumMember]
        Credit
    }
    #endregion

    #region DateVoucherIntervalType
    [Serializable]
    [DataContract]
    public enum DateVoucherIntervalType
    {
        [EnumMember]
        VoucherDate,
        [EnumMember]
        VoucherNo,
        [EnumMember]
        DocumentDate
    }
    #endregion

    #region DateTypeKV
    [Serializable]
    [DataContract]
    [Guid("3EF84B99-5F0E-4946-8BC3-8D89661F9F67")]
    public enum DateTypeKV
    {
        /// <summary>
        /// RecordDate is 0 and is therefore the default.
        /// </summary>
        [EnumMember]
        RecordDate,
        [EnumMember]
        DueDate
    }
    #endregion

    #region SalesAccountType
    [Serializable]
    [DataContract]
    [Guid("B8F6E402-E812-43C1-9563-AEC1D32AF39C")]
    public enum SalesAccountType
    {
        /// <summary>
        /// There are thirteen members, numbered 0 to 12. SalesOther1 to 8 are 4 to 11, and
        /// ConvertSalesAccTo620_621 is 12.
        /// </summary>
        [EnumMember]
        PurchaseAccount,
        [EnumMember]
        PurchaseReturnsAccount,
        [EnumMember]
        SalesAccount,
        [EnumMember]
        SalesReturnsAccount,
        [EnumMember]
        SalesOther1,
        [EnumMember]
        SalesOther2,
        [EnumMember]
        SalesOther3,
        [EnumMember]
        SalesOther4,
        [EnumMember]
        SalesOther5,
        [EnumMember]
        SalesOther6,
        [EnumMember]
        SalesOther7,
        [EnumMember]
        SalesOther8,
        [EnumMember]
        ConvertSalesAccTo620_621
    }
    #endregion

    #region PurchasePriceType
    [DataContract]
    public enum PurchasePriceType
    {
        /// <summary>
        /// Numbering starts at 0, so each member's number is one less than the ordinal in its name:
        /// FourthPurcPrice is 3.
        /// </summary>
        [EnumMember]
        FirstPurcPrice,
        [EnumMember]
        SecondPurcPrice,
        [EnumMember]
        ThirdPurcPrice,
        [EnumMember]
        FourthPurcPrice
    }
    #endregion

    #region GeneratePriceType
    [DataContract]
    public enum GeneratePriceType
    {
        [EnumMember]
        LastPurcPrice,
        [EnumMember]
        MaxPurcPrice,
        [EnumMember]
        LastPurcAndDate
    }
    #endregion

    #region PriceType
    [DataContract]
    public enum PriceType
    {
        [EnumMember]
        Net,
        [EnumMember]
        Gross
    }
    #endregion

    #region PrintFXType
    [Serializable]
    [DataContract]
    public enum PrintFXType
    {
        /// <summary>
        /// All is 2 and None is 3, so the default 0 is OperationFX.
        /// </summary>
        [EnumMember]
        OperationFX,
        [EnumMember]
        FirmFX,
        [EnumMember]
        All,
        [EnumMember]
        None
    }
    #endregion

    #region MeasurementUnit
    [Serializable]
    [DataContract]
    [Guid("6E80EC28-3AC5-4BC2-83A4-08FF5C77A447")]
    public enum MeasurementUnit
    {
        /// <summary>
        /// Unit1 to Unit3 are 0 to 2, and SelectedUnit1 and SelectedUnit2 are 3 and 4, so Unit1's
        /// number is 0, not 1.
        /// </summary>
        [EnumMember]
        Unit1,
        [EnumMember]
        Unit2,
        [EnumMember]
        Unit3,
        [EnumMember]
        SelectedUnit1,
        [EnumMember]
        SelectedUnit2
    }
    #endregion

	#region VoucherType

    [Serializable]
    [DataContract]
    public enum VoucherType
    {
        /// <summary>
        /// All is the last member, at 5, so it is not the default; an unset value is Collection.
        /// </summary>
        [EnumMember]
        Collection,
        [EnumMember]
        Payment,
        [EnumMember]
        SetOff,
        [EnumMember]
        OpeningVoucher,
        [EnumMember]
        ClosingVoucher,
        [EnumMember]
        All
    }
    #endregion   

    #region CustomerTransactionType
    [Serializable]
    [DataContract]
    public enum CustomerTransactionType
    {
        /// <summary>
        /// There are twelve members, numbered 0 to 11. They match the numbers of TransactionType in
        /// the Customer namespace member for member, except that 0 there is named Opening instead
        /// of TransferFromOldYear.
        /// </summary>
        [EnumMember]
        TransferFromOldYear,
        [EnumMember]
        Invoice,
        [EnumMember]
        ReturnInvoice,
        [EnumMember]
        Cash,
        [EnumMember]
        CustomerPNotes,
        [EnumMember]
        CompanyPNote,
        [EnumMember]
        CustomerCheck,
        [EnumMember]
        CompanyCheck,
        [EnumMember]
        ProtestedPNote,
        [EnumMember]
        BoncedCheck,
        [EnumMember]
        Statement,
        [EnumMember]
        Miscellaneous
    }
    #endregion
    #region InventoryTransactionType
    [Serializable]
    [DataContract]
    public enum InventoryTransactionType
    {
        /// <summary>
        /// None is 0 and is therefore the default; DamageReturn is last at 13.
        /// </summary>
        [EnumMember]
        None,
        [EnumMember]
        TransferFromOldYear,
        [EnumMember]
        InterWarehouseTransaction,
        [EnumMember]
        Product,
        [EnumMember]
        Miscellaneous,
        [EnumMember]
        Costing,
        [EnumMember]
        Consignment,
        [EnumMember]
        Producer,
        [EnumMember]
        Waybill,
        [EnumMember]
        CashInvoice,
        [EnumMember]
        PayableInvoice,
        [EnumMember]
        MiscCustomerInvoice,
        [EnumMember]
        Return,
        [EnumMember]
        DamageReturn
    }
    #endregion
    #region TemplateValueDataType
    [DataContract]
    public enum TemplateValueDataType
    {
        /// <summary>
        /// There are thirteen kinds, numbered 0 to 12. Text is 0 and the default, and Byte is 12.
        /// </summary>
        [EnumMember]
        Text,
        [EnumMember]
        Quantity,
        [EnumMember]
        Ratio,
        [EnumMember]
        Amount,
        [EnumMember]
        CurAmount,
        [EnumMember]
        FirmCurAmount,
        [EnumMember]
        Price,
        [EnumMember]
        FX,
        [EnumMember]
        CurPrice,
        [EnumMember]
        Date,
        [EnumMember]
        Character,
        [EnumMember]
        Integer,
        [EnumMember]
        Byte
    }
    #endregion
	#region TemplateValueType
    [DataContract]
    public enum TemplateValueType
    {
        [EnumMember]
        Constant,
        [EnumMember]
        ValueEntry,
        [EnumMember]
        Expression
    }
    #endregion
    #region LifoFifo
    [Serializable]
    [DataContract]
    public enum LifoFifo
    {
        /// <summary>
        /// Here LIFO is 0 and FIFO is 1. CostingType lists FIFOCost (2) before LIFOCost (3), and
        /// CostEvalMethod has Fifo 1 and Lifo 2, so numbers cannot be cast across these enums.
        /// </summary>
        [EnumMember]
        LIFO,
        [EnumMember]
        FIFO
    }
    #endregion
    #region InvoiceSituationType
    [Serializable]
    [DataContract]
    public enum InvoiceSituationType
    {
        /// <summary>
        /// All is last at 2, so the default value is Paid.
        /// </summary>
        [EnumMember]
        Paid,
        [EnumMember]
        Unpaid,
        [EnumMember]
        All
    }
    #endregion

	#region InventoryTransactionIO
    [DataContract]
    public enum InventoryTransactionIO
    {
        /// <summary>
        /// Input is 0 and Output is 1, so an unset direction reads as Input.
        /// </summary>
        [EnumMember]
        Input,
        [EnumMember]
        Output
    }
    #endregion
    

}
