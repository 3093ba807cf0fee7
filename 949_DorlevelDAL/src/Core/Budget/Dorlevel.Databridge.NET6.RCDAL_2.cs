/*
 * Reuses every column of TblButceBilesenMasDAL under the name BUTCEBILESENMAS, adding no members.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Budget
{
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "BUTCEBILESENMAS", "BUTCEBILESENMAS", new int[]
	{
		1020
	})]
	[RCDesc(0, "BUTCEBILESENMAS")]
	public class ButceBilesenMasDAL : TblButceBilesenMasDAL
	{
	}
}
