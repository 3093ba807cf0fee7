/*
 * Declares the report output kinds NDER, NNR, Standard and XLS, numbered 0 to 3 and serialized by
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Dorlevel.Reporting
{
    #region RCReportType
    [Serializable]    
    [DataContract]
    public enum RCReportType
    {
        [EnumMember]
        NDER,
        [EnumMember]
        NNR,
        [EnumMember]
        Standard,
        [EnumMember]
        XLS
    }
    #endregion
}
