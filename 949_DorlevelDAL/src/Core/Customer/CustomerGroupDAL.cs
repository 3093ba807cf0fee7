using System;
using System.Data.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// CustomerGroupDAL
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "CAGRUP", "CAGRUP", new int[] { 0 })]
    public class CustomerGroupDAL : TBLCustomerGroupDAL
    {
    }
}
