/*
 * Adds nothing to TBLSipamasDAL and repeats its NECODALClass attribute unchanged.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    [NECODALClass(PackageType.TEMELSET, 0, "SIPAMAS", "TBLSIPAMAS", new int[] { 1, 2, 3 }), Serializable]
    public class SipamasDAL : TBLSipamasDAL
    {
    }
}
