/*
 * Reuses CrmAdayDAL unchanged. It is registered under the CRMADAYSEC name with index list 0.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMADAYSEC", "CRMADAYSEC", new int[] { 0 })]
    public class CrmAdaySecDAL : CrmAdayDAL
    {
    }
}
