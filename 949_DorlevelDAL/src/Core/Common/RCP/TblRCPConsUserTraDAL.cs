/*
 * Builds a chain of record mappings over the same fields: the table class adds a branch slot to
 * the base fields, RCPConsUserTraDAL binds them to another source name, and the last class adds
 * user name and full name slots on top.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database;
using Dorlevel.DAL.Common.RCP;
using Dorlevel.Packages;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Common.RCP
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TblRCPConsUserTraDAL", "TBLRCPCONSUSERTRA")]
    [RCDesc(0, "TblRCPConsUserTraDAL")]
    public class TblRCPConsUserTraDAL : BaseRCPConsUserTraDAL, IBranchStdColumn
    {
       
        /// <summary>
        /// Slot 1010 sits well above the base slots 0 to 3 and carries the Branch attribute that
        /// goes with the IBranchStdColumn interface.
        /// </summary>
        [Branch()]
        public int BranchId { get { return GetFieldIntegerValue(1010); } set { SetFieldValue(1010, value); } }
    }

    /// <summary>
    /// Adds no members; only its attributes differ, binding the inherited fields to a different
    /// source name.
    /// </summary>
    [Serializable]
    [RCDesc(0, "RCPConsUserTraDAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "RCPConsUserTraDAL", "RCPCONSUSERTRA")]
    public class RCPConsUserTraDAL : TblRCPConsUserTraDAL
    {
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "RCPConsUserTraWithUserDAL", "RCPCONSUSERTRAWITHUSER")]
    [RCDesc(0, "RCPConsUserTraWithUserDAL")]
    public class RCPConsUserTraWithUserDAL : RCPConsUserTraDAL
    {
        /// <summary>
        /// Slots 100 and 101 extend the inherited layout without overlapping base slots 0 to 3 or
        /// the branch slot 1010.
        /// </summary>
        [NECODALProperty(100, "KULLANICI_ISIM")]
        public string UserName { get { return GetFieldStringValue(100); } set { SetFieldValue(100, value); } }

        [NECODALProperty(101, "ISIM_SOYAD")]
        public string NameSurname { get { return GetFieldStringValue(101); } set { SetFieldValue(101, value); } }
    }
}
