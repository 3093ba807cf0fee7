/*
 * Declares the data-contract enums for report settings: footer aggregate functions, built-in
 * report functions, report parameters and sort direction. Each member carries EnumMember, so
 * DataContractSerializer sends it by name, and the types hold no behavior.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Common.ReportModule
{
    [Serializable, DataContract]
    public enum RMFooterExpressionFunction
    {
        /// <summary>
        /// The values are pinned from 0 to 9, so reordering these members does not change the
        /// number behind any of them.
        /// </summary>
        [EnumMember]
        Avg = 0,
        [EnumMember]
        Count = 1,
        [EnumMember]
        First = 2,
        [EnumMember]
        Last = 3,
        [EnumMember]
        Max = 4,
        [EnumMember]
        Min = 5,
        [EnumMember]
        Sum = 6,
        [EnumMember]
        DistinctCount = 7,
        [EnumMember]
        Sample = 8,
        [EnumMember]
        ShowFromFields = 9
    }

    [Serializable, DataContract]
    public enum RMFunctionType
    {
        [EnumMember]
        ExecutionTime,
        [EnumMember]
        PageNumber,
        [EnumMember]
        ReportName
    }

    [Serializable, DataContract]
    public enum RMParameter
    {
        [EnumMember]
        CompanyName,
        [EnumMember]
        ReportDate
    }

    [Serializable, DataContract]
    public enum RMSortType
    {
        [EnumMember]
        Ascending,
        [EnumMember]
        Descending
    }
}
