/*
 * Declares CRMADAY as a CRMAdayFirsatBaseEDAL over CRMAdayUrunDAL rows. It pairs KOD with ADAYKOD
 * and names the CRMYENIALAN custom-field tables for TBLCRMADAY.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALAlterFieldNameClass("KOD", "ADAYKOD")]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMADAY", "CRMADAY", new int[] { 0 })]
    [CustomFieldInfo("CRMYENIALAN", "CRMYENIALANDEGER", "CRMYENIALANTABLO", "TBLCRMADAY")]
    public class CRMAdayEDAL : CRMAdayFirsatBaseEDAL<CRMAdayUrunDAL>
    {
    }
}
