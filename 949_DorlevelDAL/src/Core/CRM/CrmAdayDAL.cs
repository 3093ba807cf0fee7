using Dorlevel.Core;
using Dorlevel.Database.DAL;
using System;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.CRM
{
    /// <summary>
    /// Adds no fields. Only the package type and the name CrmAday differ.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.Applications, 0, "CrmAday", "CrmAday", new int[] { 0 })]
    public class CrmAdayDAL : TblCrmAdayDAL
    {
    }
}
