using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Adds no fields. Only the name CRMADAYURUN differs from its parent.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CRMADAYURUN", "CRMADAYURUN", new int[] { 0, 1, 22 })]
    [RCDesc(0, "CRMADAYURUN")]
    public class CRMAdayUrunDAL : TBLCRMAdayUrunDAL
    {
    }
}
