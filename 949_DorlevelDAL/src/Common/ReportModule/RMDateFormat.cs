namespace Dorlevel.DAL.Common.ReportModule
{
    #region Using Directives
    using System;
    using System.Runtime.Serialization;
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Database.SQLQuery;
    #endregion
    #region Enums

    /// <summary>
    /// RMDateFormat represents date formatting choices
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public enum RMDateFormat
    {
        /// <summary>
        /// DDMMYYYY
        /// </summary>
        [EnumMember]
        DDMMYYYY,

        /// <summary>
        /// MMDDYYYY
        /// </summary>
        [EnumMember]
        MMDDYYYY
    }
    #endregion
}
