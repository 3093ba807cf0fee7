/*
 * Declares the data-contract enums for statements: expense categories, an FX or TL choice,
 * statement item kinds, and a choice among FX amount, exchange rate and amount.
 */
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Statement
{
    [DataContract]
    public enum ExportType
    { 
        /// <summary>
        /// EnumMember without a Value serializes the member name, so renaming a member changes its
        /// serialized form.
        /// </summary>
        [EnumMember]
        None,
        [EnumMember]
        PriceofGoods,
        [EnumMember]
        CustomsTax,
        [EnumMember]
        Comission,
        [EnumMember]
        Insurance,
        [EnumMember]
        DomesticTransportation,
        [EnumMember]
        ForeignTransportation,
        [EnumMember]
        Waybill,
        [EnumMember]
        Funds,
        [EnumMember]
        StoreHouse,
        [EnumMember]
        LoadUnload,
        [EnumMember]
        Overtime,
        [EnumMember]
        TravellingExpenses,
        [EnumMember]
        OtherExpenses1,
        [EnumMember]
        OtherExpenses2,
        [EnumMember]
        OtherExpenses3,
        [EnumMember]
        OtherExpenses4,
        [EnumMember]
        OtherExpenses5,
        [EnumMember]
        OtherExpenses6,
        [EnumMember]
        OtherExpenses7,
        [EnumMember]
        OtherExpenses8,
        [EnumMember]
        OtherExpenses9,
        [EnumMember]
        OtherExpenses10,
        [EnumMember]
        OtherExpenses11,
        [EnumMember]
        OtherExpenses12,
        [EnumMember]
        OtherExpenses13,
        [EnumMember]
        OtherExpenses14,
        [EnumMember]
        OtherExpenses15
    }

    [DataContract]
    public enum FXTL
    {
        [EnumMember]
        FX = 1,
        [EnumMember]
        TL = 2
    }

    [DataContract]
    public enum StatementItemType
    {
        [EnumMember]
        CurrentAccount = 1,
        [EnumMember]
        GeneralLedger = 2,
        [EnumMember]
        Bank = 3,
        [EnumMember]
        Inventory = 4
    }

    [DataContract]
    public enum ValuetoChange
    {
        /// <summary>
        /// Numbering starts at 0 here, so a default ValuetoChange is FXAmount.
        /// </summary>
        [EnumMember]
        FXAmount = 0,
        [EnumMember]
        ExchangeRate = 1,
        [EnumMember]
        Amount = 2
    }

}
