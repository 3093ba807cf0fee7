/*
 * Names BSENNO in its attributes and takes all columns from CekSenNoBaseDAL; the 1010 in
 * NECODALClass equals the field id BranchId uses.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CheckPromissoryNotes
{
    [Serializable]
    [RCDesc(0, "BSENNODAL")]
    [NECODALClass(PackageType.TEMELSET, 0, "BSENNO", "BSENNO", 1010)]
    public class BSenNoDAL : CekSenNoBaseDAL
    {
    }
}
