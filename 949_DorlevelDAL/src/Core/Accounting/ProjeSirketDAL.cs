/*
 * Concrete, serializable DAL class for the PROJESIRKET table; it adds no members and takes every
 * field from TblProjeSirketDAL.
 */
using System;
using Dorlevel.Packages;
using Dorlevel.Database;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Accounting
{
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "PROJESIRKET", "PROJESIRKET", new int[] { 0, 1, 2 })]
    [Dorlevel.Core.RCDesc(0, "PROJESIRKET")]
    public class ProjeSirketDAL : TblProjeSirketDAL
    {
        public ProjeSirketDAL()
        {
        }
    }
}
