using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database.DAL.DALClassOperate;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Invoice
{
	/// <summary>
	/// Adds no members; [Serializable] is repeated because the attribute is not inherited.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.RCPack, 0, "IHRNAKLIYETRA", "IHRNAKLIYETRA", new int[] {0})]
	[RCDesc(0, "IHRNAKLIYETRA")]
	public class IHRNAKLIYETRADAL : TBLIHRNAKLIYETRADAL
	{
		#region Constructor
		public IHRNAKLIYETRADAL()
		{
		}
		#endregion
	}
}
