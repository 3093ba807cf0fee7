/*
 * Binds the display fields of UICRMAdayFirsatUrunBaseDAL to the UICRMADAYURUN name. It pairs KOD
 * with ADAYKOD and uses the index list 0, 1, 22, like its table counterparts.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DALUtils;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core.UI;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [RCDesc(0, "UICRMADAYURUN")]
    [NECODALAlterFieldNameClass("KOD", "ADAYKOD")]
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "UICRMADAYURUN", "UICRMADAYURUN", new int[] { 0, 1, 22 })]
    public class UICRMAdayUrunDAL : UICRMAdayFirsatUrunBaseDAL
    {
    }
}
