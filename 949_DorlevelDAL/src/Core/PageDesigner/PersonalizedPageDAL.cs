/*
 * Adds only a class attribute naming PersonalizedPage; every column comes from
 * TblPersonalizedPageDAL.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.PageDesigner
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "PersonalizedPage", "PersonalizedPage", 0)]
    public class PersonalizedPageDAL : TblPersonalizedPageDAL
    {
    }
}
