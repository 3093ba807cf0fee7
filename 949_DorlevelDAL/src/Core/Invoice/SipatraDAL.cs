namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    /// <summary>
    /// Class representing the data access layer of an order.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "SIPATRA", "SIPATRA", 1020)]
    public class SipatraDAL : TBLSipatraDAL
    {
    }
}
