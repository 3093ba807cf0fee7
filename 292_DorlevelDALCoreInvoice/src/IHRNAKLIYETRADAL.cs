/*
 * Declares an empty subclass of TBLIHRNAKLIYETRADAL registered as IHRNAKLIYETRA, so it inherits
 * all column properties unchanged.
 */
using System;
using Dorlevel.DAL.Core.Common;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Invoice
{
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "IHRNAKLIYETRA", "IHRNAKLIYETRA", new int[] {0})]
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
