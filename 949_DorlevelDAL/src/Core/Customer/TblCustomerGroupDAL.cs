using System;
using System.Data.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// TBLCustomerGroupDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCAGRUP", "TBLCAGRUP", new int[] { 0 })]
    public class TBLCustomerGroupDAL : TSReportingGroupDAL
    {
    }
}
