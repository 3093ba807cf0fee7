/*
 * Reuses every TblMuPlanEkDAL column but maps the class to MUPLANEK through its attributes, adding
 * no members of its own.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Accounting
{
	[RCDesc(0, "MUPLANEK")]
	[NECODALClass(PackageType.TEMELSET, 0, "MUPLANEK", "MUPLANEK", new int[] { 0 })]
	[Serializable]
	public class MuPlanEkDAL : TblMuPlanEkDAL
	{
		public MuPlanEkDAL()
		{
		}
	}
}
