/*
 * Declares two data-contract enums, one for the kind of check or note record and one for slip
 * direction, plus an empty class that takes all its behavior from CekSenNoBaseDAL.
 */
using System;

using Dorlevel.Core.UI;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

using System.Runtime.Serialization;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    /// <summary>
    /// Values run 0 to 3, so CompanyCheck is 2 here but 3 in LogModuleType; map between the two
    /// enums rather than casting.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum ModuleType
    {
        [EnumMember]
        CustomerCheck = 0,
        [EnumMember]
        CustomerPNote,
        [EnumMember]
        CompanyCheck,
        [EnumMember]
        CompanyPNote
    };

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "BCEKNO", "BCEKNO", new int[] { 1010 })]
    [RCDesc(0, "BCEKNODAL")]
    public class BCekNoDAL : CekSenNoBaseDAL
    {
    }

    [Serializable]
    [DataContract]
    public enum SlipType
    {
        [EnumMember]
        Received = 0,
        [EnumMember]
        Issued = 1
    };
}
