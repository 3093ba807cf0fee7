/*
 * Reuses the RCPMasDAL layout unchanged under the RCPMASWITHUSER name; UIRCPMasWithUserDAL builds
 * its grid columns on this class.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.Common.RCP
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "RCPMasWithUserDAL", "RCPMASWITHUSER", new int[] { 0 })]
    [RCDesc(0, "RCPMasWithUserDAL")]
    public class RCPMasWithUserDAL : RCPMasDAL
    {
    }
}
