/*
 * Declares a class attribute that reports a fixed list of product records a licensed component may
 * be used with. A static constructor builds that list once, from a hard-coded version string. It
 * derives two two-digit version codes and appends them to per-product prefixes. Every instance
 * then returns the same shared array through LicensedWithProducts, and the instance constructor
 * only hands the component name to the base class.
 */
namespace Infragistics.WebUI.Shared
{
	using System;

	/// <summary>
	/// Specifies the Infragistics NetAdvantage product(s) with which an Infragistics licensed component can be used.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class )]
	internal sealed class UltraLicenseAttribute : UltraLicenseAttributeBase
	{
		/// <summary>
		/// This array is shared by all instances and filled once in the static constructor. The
		/// getter hands out the array itself, so a change made through it is seen by every caller.
		/// </summary>
		private static readonly UltraProductInfoBase[] products;

		static UltraLicenseAttribute()
		{
			Version version = new Version( "8.3.20083.2138" );
			// Major and minor are narrowed to byte for the product records; for 8.3 both values
			// fit easily.
			byte major = (byte)version.Major;
			byte minor = (byte)version.Minor;
			// For version 8.3 this gives 8 * 3 + 3 - 19 = 8, and the "00" format writes it as
			// "08".
			int verNumber = major * 3 + minor - 19;
			string commonProductVersion = verNumber.ToString( "00" );
			string commonBicProductVersion;
			const ProductType productType = ProductType.Professional;

			{
				// The second code is three lower: 8 - 3 = 5, written as "05".
				int verNumber1 = verNumber - 3;
				commonBicProductVersion = verNumber1.ToString( "00" );
			}

			// Each product appears in pairs that differ only in path string and GUID, and every
			// record gets the same product type, major and minor. Each prefix is joined to one of
			// the two codes: for example "92" + "08" gives "9208", and "53" + "05" gives "5305".
			products = new UltraProductInfoBase[]
			{
				new UltraProductInfo( "NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x",		"92" + commonProductVersion, new System.Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, productType, major, minor ),
				new UltraProductInfo( "NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x",		"92" + commonProductVersion, new System.Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, productType, major, minor ),

				new UltraProductInfo( "NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR2x",		"53" + commonBicProductVersion, new System.Guid("{FCF31B8B-A325-4C88-9D25-889697B7902C}"), true, productType, major, minor ),
				new UltraProductInfo( "NetAdvantage for .NET", "Infragistics\\NetAdvantage\\Net\\CLR3x",		"53" + commonBicProductVersion, new System.Guid("{5DEBFEDC-01EA-40c5-8E82-1BC473248E95}"), true, productType, major, minor ),

				new UltraProductInfo( "NetAdvantage Select",	"Infragistics\\NetAdvantage\\Net\\Full\\CLR2x",	"93" + commonProductVersion, new System.Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, productType, major, minor ),
				new UltraProductInfo( "NetAdvantage Select",	"Infragistics\\NetAdvantage\\Net\\Full\\CLR3x",	"93" + commonProductVersion, new System.Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, productType, major, minor ),

				new UltraProductInfo( "NetAdvantage Select",	"Infragistics\\NetAdvantage\\Net\\Full\\CLR2x",	"54" + commonBicProductVersion, new System.Guid("{65FF9BF3-D092-44AE-8DF9-7538186926DD}"), true, productType, major, minor ),
				new UltraProductInfo( "NetAdvantage Select",	"Infragistics\\NetAdvantage\\Net\\Full\\CLR3x",	"54" + commonBicProductVersion, new System.Guid("{99BEC9DA-FA15-4a26-8095-EC3CF1DEFA2A}"), true, productType, major, minor ),

				new UltraProductInfo( "NetAdvantage Web Client","Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "94" + commonProductVersion, new System.Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, productType, major, minor ),
				new UltraProductInfo( "NetAdvantage Web Client","Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "94" + commonProductVersion, new System.Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, productType, major, minor ),

				new UltraProductInfo( "NetAdvantage Web Client","Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR2x", "55" + commonBicProductVersion, new System.Guid("{97A06D93-5B3B-47F6-9574-8E468CD26A79}"), true, productType, major, minor ),
				new UltraProductInfo( "NetAdvantage Web Client","Infragistics\\NetAdvantage\\Net\\Full\\ASP.NET\\CLR3x", "55" + commonBicProductVersion, new System.Guid("{B3910BE2-00A6-4bfa-ADC3-7691CA93A38B}"), true, productType, major, minor )
			};
		}		

		/// <summary>
		/// Creates an instance of the UltraLicenseAttribute class.
		/// </summary>
		internal UltraLicenseAttribute( string componentName )
			:base( componentName )
		{
		}

		/// <summary>
		/// Specifies the NetAdvantage component and version with which the Infragistics licensed component can be used.
		/// </summary>
		public override UltraProductInfoBase[] LicensedWithProducts
		{
			// Returns the shared static array, not a copy.
			get
			{
				return UltraLicenseAttribute.products;
			}
		}

	}
}
