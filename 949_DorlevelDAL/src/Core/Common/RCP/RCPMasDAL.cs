/*
 * Binds the TblRCPMasDAL column layout to RCPMAS without adding members, so every field, including
 * the branch column, comes from the base.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.Common.RCP
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "RCPMasDAL", "RCPMAS", new int[] { 0 })]
    [RCDesc(0, "RCPMasDAL")]
    public class RCPMasDAL : TblRCPMasDAL
    {
    }
}
