/*
 * Declares the enums used by the cash data layer and marks them as data contracts so that their
 * values can pass through DataContractSerializer; every member carries EnumMember, so each one is
 * serializable.
 */
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.Cash
{
    /// <summary>
    /// DataContractSerializer writes an EnumMember value by its name, so renaming a member breaks
    /// previously serialized data.
    /// </summary>
    [DataContract]
    public enum CariMuh
    {
        [EnumMember]
        Cari,
        [EnumMember]
        Muh,
        [EnumMember]
        Banka,
        [EnumMember]
        None
    }


    [DataContract]
    public enum IO
    {
        [EnumMember]
        Input,
        [EnumMember]
        Output
    }

    [DataContract]
    public enum Print
    {
        [EnumMember]
        SinglePage,
        [EnumMember]
        DoublePage
    }

    [DataContract]
    public enum PrintType
    {
        [EnumMember]
        DoNotPrint,
        [EnumMember]
        StandartPrint,
        [EnumMember]
        SpecialPrint
    }

    [DataContract]
    public enum CashReceiptType
    {
        [EnumMember]
        CurAcc,
        [EnumMember]
        Invoice,
        [EnumMember]
        Misc,
        [EnumMember]
        PromNote,
        [EnumMember]
        ChecNote,
        [EnumMember]
        Loan,
        [EnumMember]
        Bank,
        [EnumMember]
        Transfer
    }
}
