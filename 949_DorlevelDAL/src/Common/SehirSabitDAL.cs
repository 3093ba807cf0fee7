/*
 * Exposes rows of the SEHIRSABIT table as typed properties. Each property reads or writes one
 * numbered field slot through the NECODALRoot helpers: GetFieldStringValue, GetFieldIntegerValue,
 * GetFieldDoubleValue or GetFieldDateValue to read, and SetFieldValue to write. The
 * NECODALProperty attribute on a property pairs that slot number with a column name, and the
 * accessors pass the same number. The class attribute lists slots 0 and 1, the country and
 * province code fields. Four audit properties use slots 1000 to 1003 and carry DALIUStdColumn
 * attributes, which go with the IInsertUpdateStdColumn interface the class implements.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Common
{
	/// <summary>
	/// Sehir Sabit tablosu için veri erişim sınıfı.
	/// </summary>
	[Serializable()]
    [RCDesc(0, "SEHIRSABIT")]
    [NECODALClass(PackageType.TEMELSET, 0, "SEHIRSABIT", "SEHIRSABIT", new int[] { 0, 1 })]
	public class SehirSabitDAL: NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn
	{
		// Slot 0 is paired with ULKEKODU. The attribute index and the index passed to both
		// accessors must stay equal, or the accessors address a slot other than the one the
		// attribute maps.
		[NECODALProperty(0, "ULKEKODU")]
		public string CountryCode
		{
			get
			{
                return GetFieldStringValue(0);
			}
			set
			{
                SetFieldValue(0, value);
			}
		}
		
		[NECODALProperty(1, "SEHIRKODU")]
		public string ProvinceCode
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
		
		[NECODALProperty(2, "SEHIRTELKODU")]
		public string ProvinceAreaCode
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
		
		// Slot 3 is the last of the named columns. No property in this class uses slots 4 to 7, so
		// the numbering jumps to 8 for the reserved fields.
		[NECODALProperty(3, "SEHIRADI")]
		public string ProvinceName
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
		
		
		[NECODALProperty(8, "YEDEK1")]
		public string Reserved1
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
		
		[NECODALProperty(9, "YEDEK2")]
		public string Reserved2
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
		
		// Unlike the string fields before them, Reserved3 and Reserved4 are integers and go
		// through GetFieldIntegerValue. The read helper must match the property type of each slot.
		[NECODALProperty(10, "YEDEK3")]
		public int Reserved3
		{
			get
			{
                return GetFieldIntegerValue(10);
			}
			set
			{
                SetFieldValue(10, value);
			}
		}
		
		[NECODALProperty(11, "YEDEK4")]
		public int Reserved4
		{
			get
			{
                return GetFieldIntegerValue(11);
			}
			set
			{
                SetFieldValue(11, value);
			}
		}
				
		// Reserved5 and Reserved6 are doubles read with GetFieldDoubleValue.
		[NECODALProperty(12, "YEDEK5")]
		public double Reserved5
		{
			get
			{
                return GetFieldDoubleValue(12);
			}
			set
			{
                SetFieldValue(12, value);
			}
		}
		
		[NECODALProperty(13, "YEDEK6")]
		public double Reserved6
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
		
		// Reserved7 and Reserved8 are dates read with GetFieldDateValue. Reserved9 and Reserved10
		// after them return to strings.
		[NECODALProperty(14, "YEDEK7")]
		public DateTime Reserved7
		{
			get
			{
                return GetFieldDateValue(14);
			}
			set
			{
                SetFieldValue(14, value);
			}
		}
		
		[NECODALProperty(15, "YEDEK8")]
		public DateTime Reserved8
		{
			get
			{
                return GetFieldDateValue(15);
			}
			set
			{
                SetFieldValue(15, value);
			}
		}
		
		[NECODALProperty(16, "YEDEK9")]
		public string Reserved9
		{
			get
			{
                return GetFieldStringValue(16);
			}
			set
			{
                SetFieldValue(16, value);
			}
		}
		
		[NECODALProperty(17, "YEDEK10")]
		public string Reserved10
		{
			get
			{
                return GetFieldStringValue(17);
			}
			set
			{
                SetFieldValue(17, value);
			}
		}
		
		// The audit slots sit above every table slot and are marked by DALIUStdColumn attributes,
		// not by column names. The pairing is 1000 insert user, 1001 insert time, 1002 update user
		// and 1003 update time, and it must match across all four properties.
		[DALIUStdColumn.InsertDateTime()]
		public DateTime InsertDateTime
		{
			get
			{
                return GetFieldDateValue(1001);
			}
			set
			{
                SetFieldValue(1001, value);
			}
		}
	
		[DALIUStdColumn.InsertUser()]
		public string InsertOwner
		{
			get
			{
                return GetFieldStringValue(1000);
			}
			set
			{
                SetFieldValue(1000, value);
			}
		}

		[DALIUStdColumn.UpdateDateTime()]
		public DateTime UpdateDateTime
		{
			get
			{
                return GetFieldDateValue(1003);
			}
			set
			{
                SetFieldValue(1003, value);
			}
		}
	
		[DALIUStdColumn.UpdateUser()]
		public string UpdateOwner
		{
			get
			{
                return GetFieldStringValue(1002);
			}
			set
			{
                SetFieldValue(1002, value);
			}
		}
	}
}
