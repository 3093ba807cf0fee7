/*
 * Maps the TBLSTOKBAR barcode table onto an abstract DAL row class, with StokBarDAL as the
 * concrete class for STOKBAR that adds no members. Properties bind field indices 0 to 14 to
 * columns and read and write them through the NECODALRoot field helpers. Unlike the other table
 * classes here, this one implements no standard-column interfaces and has no entity or audit
 * fields.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.Database;
namespace Dorlevel.DAL.Core.Inventory
{
// TBLSTOKBAR
	//
	[NECODALClass(PackageType.TEMELSET, 0, "TBLSTOKBAR", "TBLSTOKBAR", new Int32[]{0, 1})]
	[RCDesc(0, "TBLSTOKBAR")]
	[Serializable]
    public abstract class TblStokBarDAL : NECODALRoot
	{
		// Stok Kodu
		//
		[NECODALProperty(0, "STOK_KODU")]
		public string ItemCode
		{
			// Indexing starts at 0 here. The class attribute's array {0, 1} lists this field and
			// Barcode, the first two indices.
			get { return GetFieldStringValue(0); }
			set { SetFieldValue(0, value); }
		}

		// Barkod
		//
		[NECODALProperty(1, "BARKOD")]
		public string Barcode
		{
			get { return GetFieldStringValue(1); }
			set { SetFieldValue(1, value); }
		}

		// Barkod Tipi
		//
		[NECODALProperty(2, "BARTIP")]
		public string BarcodeType
		{
			get { return GetFieldStringValue(2); }
			set { SetFieldValue(2, value); }
		}

		// Baslangic Tarihi
		//
		[NECODALProperty(3, "BARTARIH")]
		public System.DateTime StartDate
		{
			// StartDate is a plain date field; nothing here compares it with the current date or
			// limits which barcode is in effect.
			get { return GetFieldDateValue(3); }
			set { SetFieldValue(3, value); }
		}

		// Yedek String 1
		//
		[NECODALProperty(4, "S_YEDEK1")]
		public string S_YEDEK1
		{
			get { return GetFieldStringValue(4); }
			set { SetFieldValue(4, value); }
		}

		// Yedek String 2
		//
		[NECODALProperty(5, "S_YEDEK2")]
		public string S_YEDEK2
		{
			get { return GetFieldStringValue(5); }
			set { SetFieldValue(5, value); }
		}

		// Yedek String 3
		//
		[NECODALProperty(6, "S_YEDEK3")]
		public string S_YEDEK3
		{
			get { return GetFieldStringValue(6); }
			set { SetFieldValue(6, value); }
		}

		// Yedek String 4
		//
		[NECODALProperty(7, "S_YEDEK4")]
		public string S_YEDEK4
		{
			get { return GetFieldStringValue(7); }
			set { SetFieldValue(7, value); }
		}

		// Yedek Integer 1
		//
		[NECODALProperty(8, "I_YEDEK1")]
		public Int16 I_YEDEK1
		{
			// The I_YEDEK fields use GetFieldSmallIntValue and Int16, so these properties cannot
			// hold values outside -32768 to 32767.
			get { return GetFieldSmallIntValue(8); }
			set { SetFieldValue(8, value); }
		}

		// Yedek Integer 2
		//
		[NECODALProperty(9, "I_YEDEK2")]
		public Int16 I_YEDEK2
		{
			get { return GetFieldSmallIntValue(9); }
			set { SetFieldValue(9, value); }
		}

		// Yedek Char 1
		//
		[NECODALProperty(10, "C_YEDEK1")]
		public string C_YEDEK1
		{
			get { return GetFieldStringValue(10); }
			set { SetFieldValue(10, value); }
		}

		// Yedek Char 2
		//
		[NECODALProperty(11, "C_YEDEK2")]
		public string C_YEDEK2
		{
			get { return GetFieldStringValue(11); }
			set { SetFieldValue(11, value); }
		}

		// Yedek Date 1
		//
		[NECODALProperty(12, "D_YEDEK1")]
		public System.DateTime D_YEDEK1
		{
			get { return GetFieldDateValue(12); }
			set { SetFieldValue(12, value); }
		}

		// Kilit
		//
		[NECODALProperty(13, "KILIT")]
		public string KILIT
		{
			// KILIT and YAPKOD are exposed as strings under their column names, and this class
			// applies no rule to either.
			get { return GetFieldStringValue(13); }
			set { SetFieldValue(13, value); }
		}

		// Yapilandirma Kodu
		//
		[NECODALProperty(14, "YAPKOD")]
		public string YAPKOD
		{
			get { return GetFieldStringValue(14); }
			set { SetFieldValue(14, value); }
		}

	}



// STOKBAR //Stok Barkod
[NECODALClass(PackageType.TEMELSET, 0, "STOKBAR", "STOKBAR", new Int32[]{0, 1})]
[RCDesc(0, "STOKBAR")]
[Serializable]
public class StokBarDAL : TblStokBarDAL
{

	}
}
