namespace Dorlevel.DAL.Core.Invoice
{
    using Dorlevel.DAL.Core.Inventory;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    /// <summary>
    /// Class representing a Sipatra.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLSIPATRA", "TBLSIPATRA", 1020)]
    [TableSequenceName("SIPATRA_SEQ")]
    public class TBLSipatraDAL : TBLStHarBaseDAL
    {
    }
}
