using System;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.Inventory
{
	/// <summary>
	/// Defines StGrupDAL class: the item group reporting codes (STGRUP), read like STOKKOD1 to 5.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "STGRUP", "STGRUP", new int[]{0})]
	[Serializable]
	public class StGrupDAL : TSReportingGroupDAL
	{
	}
}
