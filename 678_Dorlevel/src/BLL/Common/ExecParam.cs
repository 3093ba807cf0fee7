/*
 * Defines two integer-backed enums marked for both binary and data-contract serialization: one
 * chooses between combining conditions with And or Or, the other between sending a report to the
 * screen or to a printer. Explicit values fix the numbers that get serialized.
 */
using System;
using Dorlevel.Catalog;
using Dorlevel.Packages.Globals;
using Dorlevel.Core;
using Dorlevel.Forerunner;
using Dorlevel.Database;
using Dorlevel.BLL.Common;
using Dorlevel.BLL.Core.Common;
using Dorlevel.Database.DAL;
using System.Runtime.Serialization;


namespace Dorlevel.BLL.Common
{
    /// <summary>
    /// AndOrType
    /// </summary>
    [Serializable]
    [DataContract]
    public enum AndOrType : int
    {
        /// <summary>
        /// Data-contract serialization of an enum includes only members marked with EnumMember, so
        /// each value carries the attribute.
        /// </summary>
        [EnumMember]
        And = 0,
        [EnumMember]
        Or = 1
    }





    /// <summary>
    /// ReportDisplayType
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ReportDisplayType : int
    {
        /// <summary>
        /// Screen is 0, so a default-initialized ReportDisplayType means screen output.
        /// </summary>
        [EnumMember]
        Screen = 0,
        [EnumMember]
        Printer = 1
    }
}
