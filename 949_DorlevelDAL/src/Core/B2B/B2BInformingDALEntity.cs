/*
 * Declares the B2B enums for the filter target (inventory or customer) and the user kind.
 * EnetUserType carries a fixed GUID for COM interop.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;


namespace Dorlevel.DAL.Core.B2B
{
    [DataContract]
    public enum EnetFilterType
    {
        [EnumMember]
        InventoryFilter,
        [EnumMember]
        CustomerFilter
    }

    [DataContract]
    [Guid("F654F8E2-7F44-445D-8865-E05335F29927")]
    public enum EnetUserType
    {
        [EnumMember]
        Customer,
        [EnumMember]
        User,
        [EnumMember]
        None
    }
}
