/*
 * Binds the TblKasaNumDAL fields to the KASANUM name, passing the same three key ids to the class
 * attribute as TblKasaNumDAL does. It adds no members.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Cash
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "KASANUM", "KASANUM", (int)KeyNames.Primary, (int)KeyNames.IOTipKasaMasterCode, (int)KeyNames.IOTipVoucherID)]
    [RCDesc(0, "KASANUM")]
    [System.Runtime.InteropServices.Guid("8598F428-FC5A-4473-B4D1-83F6BDB6EC73")]
    public class KasaNumDAL : TblKasaNumDAL
    {
    }
}
