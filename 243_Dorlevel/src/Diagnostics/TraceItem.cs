using System;
using System.Runtime.Serialization;

namespace Dorlevel.Diagnostics
{
    /// <summary>
    /// Kind of a trace record; each member is its own bit so a filter can combine them.
    /// </summary>
    [Flags]
    [DataContract]
    public enum TraceItem
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Exception = 1,
        [EnumMember]
        CommandText = 2,
        [EnumMember]
        CustomInfo = 4,
        [EnumMember]
        ObjectMethod = 8,
        [EnumMember]
        ObjectEvent = 16,
        [EnumMember]
        WCF = 32,
        [EnumMember]
        WF = 64,
        [EnumMember]
        Caching = 128,
        [EnumMember]
        AJM = 256,
        [EnumMember]
        Report = 512
    }
}
