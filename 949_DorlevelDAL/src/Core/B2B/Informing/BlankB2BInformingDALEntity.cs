/*
 * Declares the enums for B2B informing messages: when to update, how a message is displayed, and
 * whether its source is SQL or a script. Each enum carries a fixed Guid, which gives COM clients a
 * stable type identity.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.B2B.Informing
{
    [DataContract]
    [Guid("5D30045D-6A2B-44D7-9C0B-9D99D8EADB99")]
    public enum UpdateMode
    {
        [EnumMember]
        None,
        [EnumMember]
        Always
    }

    [DataContract]
    [Guid("11962E2F-56FE-47A1-9CF6-3413CDAD3AB2")]
    public enum DisplayType
    {
        [EnumMember]
        Information,
        [EnumMember]
        Alarm,
        [EnumMember]
        Warning
    }

    [DataContract]
    [Guid("94D46488-B600-43D5-8167-3AB3CFAAC9D9")]
    public enum MessageType
    {
        [EnumMember]
        SQLMessage,
        [EnumMember]
        ScriptMessage
    }
}
