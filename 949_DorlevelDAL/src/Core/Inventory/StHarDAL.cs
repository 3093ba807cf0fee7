namespace Dorlevel.DAL.Core.Inventory
{
    using Dorlevel.Core;
    using Dorlevel.Database.DAL;
    using Dorlevel.Packages;
    using System;

    /// <summary>
    /// Item transactions of table STHAR. The columns come from TBLStHarBaseDAL; the key is the
    /// record id (1020, INCKEYNO), as on TBLSipatraDAL and StHarEkrDAL.
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "STHAR", "STHAR", 1020)]
    [RCDesc(0, "STHAR")]
    public class StHarDAL : TBLStHarBaseDAL
    {
    }
}
