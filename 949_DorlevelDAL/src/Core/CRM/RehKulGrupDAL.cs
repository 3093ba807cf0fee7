/*
 * Binds the user-group row to the REHKULGRUP table and adds a branch number in slot 1010, which
 * the class attribute lists together with slot 0.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "RehKulGrupDAL", "REHKULGRUP", new int[] { 1010, 0 })]
    [Dorlevel.Core.RCDesc(0, "RehKulGrupDAL")]
    public class RehKulGrupDAL : RehKulGrupBaseDAL, TSCommonDALFields.IBranchStdColumn
    {
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }
    }
}
