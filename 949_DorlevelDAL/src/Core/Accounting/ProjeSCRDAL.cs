/*
 * Maps the PROJE_EKR view over ProjeDAL's project columns and adds one read-only string,
 * CLC_REFDESC, at slot 25, past the table's 1–22 range.
 */
using System;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Database.DAL;
namespace Dorlevel.DAL.Core.Accounting
{
	[Serializable]
	[NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "PROJE_EKR", "PROJE_EKR", 1)]
	[Dorlevel.Core.RCDesc(0, "PROJE_EKR")]
	public class ProjeSCRDAL : ProjeDAL
	{
		/// <summary>
		/// View Column CLC_REFDESC
		/// </summary>
		[NECODALProperty(25, "CLC_REFDESC", false, true)] public string ReferenceDesc { get { return GetFieldStringValue(25); } }
	}
}
