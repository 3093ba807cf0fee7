/*
 * Registers the STOKPARAM name with the same package and entity number 1011 as TBLSTOKPARAMDAL,
 * inheriting every column property unchanged.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database;


namespace Dorlevel.DAL.Core.Inventory
{
    [Serializable()]
    [RCDesc(0, "STOKPARAM")]
    [NECODALClass(PackageType.TEMELSET, 0, "STOKPARAM", "STOKPARAM", 1011)]

    public class STOKPARAMDAL : TBLSTOKPARAMDAL
    {

    }
}
