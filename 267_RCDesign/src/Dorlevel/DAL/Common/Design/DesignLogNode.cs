/*
 * Lists the node kinds of a design log as a data-contract enum with fixed values from 0 to 12,
 * plus a COM Guid.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.DAL.Common.Design
{
    /// <summary>
    /// Because of DataContract and EnumMember, serializers write these members by name, so a rename
    /// changes the data written.
    /// </summary>
    [DataContract]
    [Guid("CD173A66-0589-40CF-A3E0-4A265A223D45")]
    public enum DesignLogNode
    {
        [EnumMember]dlnSirket=0,
        [EnumMember]dlnNumara=1,
        [EnumMember]dlnTip=2,
        [EnumMember]dlnStok=3,
        [EnumMember]dlnCari=4,
        [EnumMember]dlnAyKod=5,
        [EnumMember]dlnKasaKod=6,
        [EnumMember]dlnKeside=7,
        [EnumMember]dlnCS=8,
        [EnumMember]dlnSeri=9,
        [EnumMember]dlnYil=10,
        [EnumMember]dlnKamyon=11,
        /// <summary>
        /// Makbuz veya Fiş tipi 
        /// </summary>
        [EnumMember]
        dlnGelirGider = 12
    }
}
