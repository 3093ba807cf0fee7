using System;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.Customer
{
	/// <summary>
	/// Data Access Layer for CARIMEKTUP table
	/// </summary>
    [Serializable]
    [NECODALClass(Packages.PackageType.TEMELSET, 0, "CARIMEKTUP", "CARIMEKTUP", new int[] { 0 })]
    [RCDesc(0, "CARIMEKTUP")]
    public class CariMektupDAL: TblCariMektupDAL
    {
    }
}
