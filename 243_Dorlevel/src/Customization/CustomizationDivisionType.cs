using System;

namespace Dorlevel.Customization
{
	/// <summary>
	/// Customization divisions from the widest (Region) to the narrowest (user); each is its own bit.
	/// </summary>
	[Flags]
	public enum CustomizationDivisionType
	{
		Region = 1,
		/// <summary>
		/// Takes the implicit value 2, which keeps every member a distinct bit.
		/// </summary>
		Country,
		/// <summary>Partner (vendor)</summary>
		LSISDTPartner = 4,
		/// <summary>Package</summary>
		P_3 = 8,
		Company = 16,
		/// <summary>Entity and branch</summary>
		Business = 32,
		/// <summary>User group</summary>
		clsStdEvrakSekli = 64,
		/// <summary>User</summary>
		LSISDTUser = 128,
		LSISDAllDivisions = Region | Country | LSISDTPartner | Company | Business | clsStdEvrakSekli | LSISDTUser
	}
}
