/*
 * Binds the header fields of TBLFatuIrsBaseDAL to SIPAMAS. The array {1, 2, 3} refers to UseType,
 * DocumentNumber and CustomerId.
 */
namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    [NECODALClass(PackageType.TEMELSET, 0, "SIPAMAS", "TBLSIPAMAS", new int[] { 1, 2, 3 }), Serializable]
    public class TBLSipamasDAL : TBLFatuIrsBaseDAL
    {
    }
}
