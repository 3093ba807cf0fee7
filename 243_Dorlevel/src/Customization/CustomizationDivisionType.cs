using System;

namespace Dorlevel.Customization
{
	[Flags]
	public enum CustomizationDivisionType
	{
		rsldtRegion = 1,
		/// <summary>
		/// Takes the implicit value 2, which keeps every member a distinct bit.
		/// </summary>
		rsldtCountry,
		rsldtPartner = 4,
		rsldtCompany = 8,
		rsldtEntityBranch = 16,
		rsldtUsers = 32
	}
}
