/*
 * Maps one row of the CRMSKYTEMSABIT table onto typed properties of a NECODALRoot subclass. Each
 * property has a NECODALProperty attribute that pairs a slot index with a column name. Its getter
 * and setter pass that same index to the base class's typed field accessors, so the values live in
 * the base class's field storage, not in fields of this class. Indices run from 0 to 29 with no
 * gaps: slots 0–12 are read as strings and slots 13–29 as doubles. The class attribute registers
 * the table name and carries its own integer array, which holds only 0.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;

namespace Dorlevel.DAL.Core.CRM
{
	/// <summary>
	/// CRMSKYTEMSABIT table information.
	/// </summary>
	[Serializable, NECODALClass(PackageType.TEMELSET, 0, "CRMSKYTEMSABIT", "CRMSKYTEMSABIT", new int[] { 0 }), RCDesc(0, "CRMSKYTEMSABIT")]
    public class CRMSkyTemCaSabitDAL : NECODALRoot
    {
		#region Fields
		// Slot 0 maps to column CARI_KOD. The getter and setter both pass 0, which matches the
		// attribute's first argument, and every property below keeps this three-way match.
		// Changing one of the numbers alone would make the property touch a different slot from
		// the column its attribute names.
		[NECODALProperty(0, "CARI_KOD")]
		public string CustomerCode
		{
			get
			{
				// GetFieldStringValue in the base class turns the stored value into a string; this
				// property adds no trimming or default of its own.
				return GetFieldStringValue(0);
			}
			set
			{
				// The value goes to the base class unchanged; no length or null check happens
				// here.
				SetFieldValue(0, value);
			}
		}
		[NECODALProperty(1, "CARI_ISIM")]
		public string CustomerName
		{
			get
			{
				return GetFieldStringValue(1);
			}
			set
			{
				SetFieldValue(1, value);
			}
		}
		[NECODALProperty(2, "GRUP_KODU")]
		public string GroupCode
		{
			get
			{
				return GetFieldStringValue(2);
			}
			set
			{
				SetFieldValue(2, value);
			}
		}
		[NECODALProperty(3, "RAPOR_KODU1")]
		public string ReportCode1
		{
			get
			{
				return GetFieldStringValue(3);
			}
			set
			{
				SetFieldValue(3, value);
			}
		}
		[NECODALProperty(4, "RAPOR_KODU2")]
		public string ReportCode2
		{
			get
			{
				return GetFieldStringValue(4);
			}
			set
			{
				SetFieldValue(4, value);
			}
		}
		[NECODALProperty(5, "RAPOR_KODU3")]
		public string ReportCode3
		{
			get
			{
				return GetFieldStringValue(5);
			}
			set
			{
				SetFieldValue(5, value);
			}
		}
		[NECODALProperty(6, "RAPOR_KODU4")]
		public string ReportCode4
		{
			get
			{
				return GetFieldStringValue(6);
			}
			set
			{
				SetFieldValue(6, value);
			}
		}
		[NECODALProperty(7, "RAPOR_KODU5")]
		public string ReportCode5
		{
			get
			{
				return GetFieldStringValue(7);
			}
			set
			{
				SetFieldValue(7, value);
			}
		}
		// Slot 8 is a string like slots 0–7, and this class gives no coding to the customer type.
		[NECODALProperty(8, "CARI_TIP")]
		public string CustomerType
		{
			get
			{
				return GetFieldStringValue(8);
			}
			set
			{
				SetFieldValue(8, value);
			}
		}
		[NECODALProperty(9, "CARI_IL")]
		public string CustomerCity
		{
			get
			{
				return GetFieldStringValue(9);
			}
			set
			{
				SetFieldValue(9, value);
			}
		}
		[NECODALProperty(10, "CARI_ILCE")]
		public string CustomerTown
		{
			get
			{
				return GetFieldStringValue(10);
			}
			set
			{
				SetFieldValue(10, value);
			}
		}
		[NECODALProperty(11, "POSTAKODU")]
		public string PostalCode
		{
			get
			{
				return GetFieldStringValue(11);
			}
			set
			{
				SetFieldValue(11, value);
			}
		}
		[NECODALProperty(12, "ULKE_KODU")]
		public string CountryCode
		{
			get
			{
				return GetFieldStringValue(12);
			}
			set
			{
				SetFieldValue(12, value);
			}
		}
		// Slots 13–20 switch from string to double: the getter goes through GetFieldDoubleValue
		// and the setter hands SetFieldValue a double.
		[NECODALProperty(13, "KULL1N")]
		public double UserDefinedNumber1
		{
			get
			{
				return GetFieldDoubleValue(13);
			}
			set
			{
				SetFieldValue(13, value);
			}
		}
		[NECODALProperty(14, "KULL2N")]
		public double UserDefinedNumber2
		{
			get
			{
				return GetFieldDoubleValue(14);
			}
			set
			{
				SetFieldValue(14, value);
			}
		}
		[NECODALProperty(15, "KULL3N")]
		public double UserDefinedNumber3
		{
			get
			{
				return GetFieldDoubleValue(15);
			}
			set
			{
				SetFieldValue(15, value);
			}
		}
		[NECODALProperty(16, "KULL4N")]
		public double UserDefinedNumber4
		{
			get
			{
				return GetFieldDoubleValue(16);
			}
			set
			{
				SetFieldValue(16, value);
			}
		}
		[NECODALProperty(17, "KULL5N")]
		public double UserDefinedNumber5
		{
			get
			{
				return GetFieldDoubleValue(17);
			}
			set
			{
				SetFieldValue(17, value);
			}
		}
		[NECODALProperty(18, "KULL6N")]
		public double UserDefinedNumber6
		{
			get
			{
				return GetFieldDoubleValue(18);
			}
			set
			{
				SetFieldValue(18, value);
			}
		}
		[NECODALProperty(19, "KULL7N")]
		public double UserDefinedNumber7
		{
			get
			{
				return GetFieldDoubleValue(19);
			}
			set
			{
				SetFieldValue(19, value);
			}
		}
		[NECODALProperty(20, "KULL8N")]
		public double UserDefinedNumber8
		{
			get
			{
				return GetFieldDoubleValue(20);
			}
			set
			{
				SetFieldValue(20, value);
			}
		}
		// Slots 21–28 use the same double accessor pair as slots 13–20, so reading or writing them
		// follows the numeric path rather than the string path used for slots 0–12.
		[NECODALProperty(21, "KULL1S")]
		public double UserDefinedString1
		{
			get
			{
				return GetFieldDoubleValue(21);
			}
			set
			{
				SetFieldValue(21, value);
			}
		}
		[NECODALProperty(22, "KULL2S")]
		public double UserDefinedString2
		{
			get
			{
				return GetFieldDoubleValue(22);
			}
			set
			{
				SetFieldValue(22, value);
			}
		}
		[NECODALProperty(23, "KULL3S")]
		public double UserDefinedString3
		{
			get
			{
				return GetFieldDoubleValue(23);
			}
			set
			{
				SetFieldValue(23, value);
			}
		}
		[NECODALProperty(24, "KULL4S")]
		public double UserDefinedString4
		{
			get
			{
				return GetFieldDoubleValue(24);
			}
			set
			{
				SetFieldValue(24, value);
			}
		}
		[NECODALProperty(25, "KULL5S")]
		public double UserDefinedString5
		{
			get
			{
				return GetFieldDoubleValue(25);
			}
			set
			{
				SetFieldValue(25, value);
			}
		}
		[NECODALProperty(26, "KULL6S")]
		public double UserDefinedString6
		{
			get
			{
				return GetFieldDoubleValue(26);
			}
			set
			{
				SetFieldValue(26, value);
			}
		}
		[NECODALProperty(27, "KULL7S")]
		public double UserDefinedString7
		{
			get
			{
				return GetFieldDoubleValue(27);
			}
			set
			{
				SetFieldValue(27, value);
			}
		}
		[NECODALProperty(28, "KULL8S")]
		public double UserDefinedString8
		{
			get
			{
				return GetFieldDoubleValue(28);
			}
			set
			{
				SetFieldValue(28, value);
			}
		}
		// Slot 29 is the highest index here; with no gaps in the numbering, a new column would
		// take 30 in both the attribute and the accessor calls.
		[NECODALProperty(29, "TCKIMLIKNO")]
		public double TCIdentityNumber
		{
			get
			{
				return GetFieldDoubleValue(29);
			}
			set
			{
				SetFieldValue(29, value);
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Class Constructor.
		/// </summary>
		public CRMSkyTemCaSabitDAL()
		{
		}
		#endregion
	}
}
