/*
 * Binds the salesman mapping from TblCariPlasiyerDAL to the CARIPLASIYER name, passing the
 * PLASIYER_KODU column index just as its base does.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Database;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [RCDescAttribute(0, "CARIPLASIYER")]
    [NECODALClass(PackageType.TEMELSET, 0,
        "CARIPLASIYER", "CARIPLASIYER", (int)CARI_PLASIYER_COLUMN.PLASIYER_KODU)]
    public class CariPlasiyerDAL : TblCariPlasiyerDAL
    {
    }
}
