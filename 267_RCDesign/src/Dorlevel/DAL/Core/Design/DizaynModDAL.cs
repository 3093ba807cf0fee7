/*
 * Registers the DIZAYNMOD table for TEMELSET on top of TblDizaynModDAL, with no members of its
 * own.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Design
{
    [RCDesc(0, "DIZAYNMOD")]
    [NECODALClass(PackageType.TEMELSET,
        0, "DIZAYNMOD", "DIZAYNMOD", 1)]
    [Serializable()]
    public class DizaynModDAL : TblDizaynModDAL
    {
    }
}
