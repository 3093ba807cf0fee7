/*
 * Adds a branch id to the user table mapping inherited from TBLKULLANPBaseDAL and exposes it under
 * two class names.
 */
using System;

using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.DAL.Common.UserManagement;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.UserManagement
{
    /// <summary>
    /// The index list holds 1010, the BranchId slot, and 1; KullanPDAL repeats it under KULLANP.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLKullanPDAL", "TBLKULLANP", new int[] { 1010, 1 })]
    [RCDesc(0, "TBLKullanPDAL")]
    public class TBLKullanPDAL : TBLKULLANPBaseDAL, IBranchStdColumn
    {
        // Marked with Branch for IBranchStdColumn and stored as an int at index 1010.
        [Branch()]
        public int BranchId
        {
            get
            {
                return GetFieldIntegerValue(1010);
            }
            set
            {
                SetFieldValue(1010, value);
            }
        }
    }

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KULLANP", "KULLANP", new int[] { 1010, 1 })]
    [RCDesc(0, "KULLANP")]
    public class KullanPDAL : TBLKullanPDAL
    { }
}
