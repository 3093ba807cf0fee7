using System;

namespace Dorlevel.DAL.Core.Accounting
{
	/// <summary>
	/// Åžube BĂĽtĂ§e PlanÄ± (TBLMUPLANSUBE)
	/// BĂĽtĂ§e PlanÄ± olarak GĂĽncellenen HesaplarÄ±n Åžube BĂĽtĂ§e PlanÄ±nÄ± Tutar
	/// </summary>
	[Serializable()]
	[Dorlevel.Database.DAL.NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "MUPLANSUBE", "MUPLANSUBE", new int[] {
	0,
	1}), Dorlevel.Core.RCDesc(0, "MUPLANSUBE")]
	public class MuPlanSubeDAL : TblMuPlanSubeDAL
	{
	}
}
