/*
 * Maps the TBLSTOKBIL table to a NECODALRoot record with two string columns, item code in slot 0
 * and item info in slot 1. STOKBIL reuses the mapping under its own name.
 */
using System;
using Dorlevel.Database.DAL;




namespace Dorlevel.DAL
{
	/// <summary>
	/// TBLSTOKBIL
	/// </summary>
	[Dorlevel.Core.RCDescAttribute(0, "TBLSTOKBIL")]
	[Serializable()]
	[NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "TBLSTOKBIL", "TBLSTOKBIL", new int[] {0})]
	public class TBLSTOKBIL : NECODALRoot
	{
		
		// Slot 0 is the one number listed in the class attribute of both TBLSTOKBIL and STOKBIL.
		[NECODALProperty(0, "STOK_KODU")]
		public string ItemCode
		{
			set { SetFieldValue(0, value); }
			get { return GetFieldStringValue(0); }

		}
				
		[NECODALProperty(1, "BILGI")]
		public string ItemInfo
		{
			set { SetFieldValue(1, value); }
			get { return GetFieldStringValue(1); }

		}
						
	}
	/// <summary>
	/// STOKBIL
	/// </summary>
	[Dorlevel.Core.RCDescAttribute(0, "STOKBIL")]
	[Serializable()]
	[NECODALClass(Dorlevel.Packages.PackageType.TEMELSET, 0, "STOKBIL", "STOKBIL", new int[] {0})]
	public class STOKBIL : TBLSTOKBIL
	{
		
	}
}
