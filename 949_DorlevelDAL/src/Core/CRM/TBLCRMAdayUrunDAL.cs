using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Same fields as the base. The alter attribute pairs column KOD with ADAYKOD.
    /// </summary>
    [Serializable]
    [NECODALAlterFieldNameClass("KOD", "ADAYKOD")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCRMADAYURUN", "TBLCRMADAYURUN", new int[] { 0, 1, 22 })]
    [RCDesc(0, "TBLCRMADAYURUN")]	
   public class TBLCRMAdayUrunDAL:AdayFirsatUrunBaseDAL
   {
   }
}
