using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.UserManagement
{
	/// <summary>
	/// KULPARAM table information.
	/// </summary>
	[Serializable, NECODALClass(PackageType.TEMELSET, 0, "KULPARAM", "KULPARAM", new int[] { 1010 }), RCDesc(0, "KULPARAM")]
    public class KulParamDAL : TBLKulParamDAL
	{
		#region Fields
 		#endregion

		#region Constructor
		/// <summary>
		/// Class Constructor.
		/// </summary>
        public KulParamDAL()
		{
		}
		#endregion
	}
}
