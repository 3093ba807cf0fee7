using System;
using System.Runtime.Serialization;

namespace Dorlevel.Diagnostics
{
    /// <summary>
    /// Kind of a trace record; each member is its own bit so a filter can combine them, in the order of the
    /// codes DBTraceValue stores.
    /// </summary>
    [Flags]
    [DataContract]
    public enum TraceItem
    {
        [EnumMember]
        CommandText = 1,
        [EnumMember]
        ObjectEvent = 2,
        [EnumMember]
        ObjectMethod = 4,
        [EnumMember]
        CustomInfo = 8,
        [EnumMember]
        WCF = 16,
        [EnumMember]
        WF = 32,
        [EnumMember]
        Caching = 64,
        [EnumMember]
        AJM = 128,
        [EnumMember]
        Report = 256,
        [EnumMember]
        Exception = 512
    }
}
