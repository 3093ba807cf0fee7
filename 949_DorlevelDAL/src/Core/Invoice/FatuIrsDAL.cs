using System;
using System.Runtime.InteropServices;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Invoice
{
	/// <summary>
	/// TBLFATUIRS tablosunun veri erişim sınıfı.
	/// </summary>
	[Serializable()]
	[Guid("38E6CFAB-1E7A-4E02-80E7-00F4C3741DA1")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLFATUIRS", "TBLFATUIRS", new int[] { 1, 2, 3 })]
	public class TBLFatuIrsDAL:TBLFatuIrsBaseDAL
	{
	}

	
	/// <summary>
	/// FATUIRS tablosunun veri erişim sınıfı.
	/// </summary>
	[Serializable()]
	[Guid("2698E98F-B407-4218-BA89-FB5477159431")]
	[NECODALClass(PackageType.TEMELSET, 0, "FATUIRS", "FATUIRS", new int[] { 1, 2, 3 })]
	public class FatuIrsDAL:TBLFatuIrsDAL
	{

	}
	
	/// <summary>
	/// FatInfo sayfasındaki Özetleme panelindeki grid için veri erişim sınıfı.
	/// </summary>
	[Serializable()]
	[Guid("5052CDF5-B783-4F4D-9034-C90B63FE6D1F")]
	[NECODALClass(PackageType.TEMELSET, 0, "FATUIRS", "FATUIRS", new int[] { 1, 2, 3 })]
	public class UIFatuIrsDAL:FatuIrsDAL
	{
		// Computed, read-only column at 100, above the invoice table's fields. The CRM subclass
		// starts its own fields at 200.
		[RTMColumnExpression(100, "TYPEASSTRING")]
		public string TYPEASSTRING
		{
			get
			{
				// Read with GetValue<string>, not with the field getter used for stored columns.
				return GetValue<string>(100);
			}
		}
	}
}
