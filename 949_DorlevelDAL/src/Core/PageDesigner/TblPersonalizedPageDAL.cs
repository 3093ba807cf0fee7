/*
 * Attaches the TblPersonalizedPage class attribute to TblPersonalizedPageBASEDAL, whose properties
 * supply every column unchanged.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL.PageDesigner;

namespace Dorlevel.DAL.Core.PageDesigner
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TblPersonalizedPage", "TblPersonalizedPage", 0)]
    public class TblPersonalizedPageDAL : TblPersonalizedPageBASEDAL
    {
    }
}
