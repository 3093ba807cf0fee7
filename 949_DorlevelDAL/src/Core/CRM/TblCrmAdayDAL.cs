/*
 * Registers the fields of CrmAdayFirsatBaseDAL as TblCrmAday. It pairs KOD with ADAYKOD and names
 * the CRMYENIALAN tables that hold custom fields for TBLCRMADAY.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALAlterFieldNameClass("KOD", "ADAYKOD")]
    [NECODALClass(PackageType.TEMELSET, 0, "TblCrmAday", "TblCrmAday", new int[] { 0 })]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMADAY")]
    public class TblCrmAdayDAL : CrmAdayFirsatBaseDAL
    {
    }
}
