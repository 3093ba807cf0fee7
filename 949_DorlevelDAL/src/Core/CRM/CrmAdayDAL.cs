using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Adds no fields. Only the name CrmAday differs.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CrmAday", "CrmAday", new int[] { 0 })]
    public class CrmAdayDAL : TblCrmAdayDAL
    {
    }
}
