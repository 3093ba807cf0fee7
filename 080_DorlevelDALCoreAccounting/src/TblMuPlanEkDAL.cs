/*
 * Maps one row of the TBLMUPLANEK table to typed properties. Each property reads and writes a
 * numbered slot of the NECODALRoot field store through the base getter that matches its type, and
 * its NECODALProperty attribute pairs that same number with a column name. Slots 0 and 5 to 29
 * hold the account code, eight numeric and eight text user fields, and nine spare columns. Slots
 * 1000 to 1003 carry the insert and update user and time values.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Accounting
{
	[NECODALClass(PackageType.TEMELSET, 0, "TBLMUPLANEK", "TBLMUPLANEK", new int[] { 0 })]
	[Serializable]
	[RCDesc(0, "TBLMUPLANEK")]
	public class TblMuPlanEkDAL : NECODALRoot, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
	{
		// Slot 0 holds the code string; slots 1 to 4 have no property in this class, so the
		// numbered columns resume at 5.
		[NECODALProperty(0, "KOD")]
		public string AccountCode
		{
			get
			{
				// The getter and setter use the same slot number as the attribute above; changing
				// one number without the others would make this property read or write another
				// column.
				return base.GetFieldStringValue(0);
			}
			set
			{
				base.SetFieldValue(0, value);
			}
		}

		// The eight numeric user fields take slots 5 to 12, so field n sits at slot n + 4; for
		// example KULL3N is slot 7.
		[NECODALProperty(5, "KULL1N")]
		public double UserDefinedNumber1
		{
			get
			{
				return base.GetFieldDoubleValue(5);
			}
			set
			{
				base.SetFieldValue(5, value);
			}
		}

		[NECODALProperty(6, "KULL2N")]
		public double UserDefinedNumber2
		{
			get
			{
				return base.GetFieldDoubleValue(6);
			}
			set
			{
				base.SetFieldValue(6, value);
			}
		}

		[NECODALProperty(7, "KULL3N")]
		public double UserDefinedNumber3
		{
			get
			{
				return base.GetFieldDoubleValue(7);
			}
			set
			{
				base.SetFieldValue(7, value);
			}
		}

		[NECODALProperty(8, "KULL4N")]
		public double UserDefinedNumber4
		{
			get
			{
				return base.GetFieldDoubleValue(8);
			}
			set
			{
				base.SetFieldValue(8, value);
			}
		}

		[NECODALProperty(9, "KULL5N")]
		public double UserDefinedNumber5
		{
			get
			{
				return base.GetFieldDoubleValue(9);
			}
			set
			{
				base.SetFieldValue(9, value);
			}
		}

		[NECODALProperty(10, "KULL6N")]
		public double UserDefinedNumber6
		{
			get
			{
				return base.GetFieldDoubleValue(10);
			}
			set
			{
				base.SetFieldValue(10, value);
			}
		}

		[NECODALProperty(11, "KULL7N")]
		public double UserDefinedNumber7
		{
			get
			{
				return base.GetFieldDoubleValue(11);
			}
			set
			{
				base.SetFieldValue(11, value);
			}
		}

		[NECODALProperty(12, "KULL8N")]
		public double UserDefinedNumber8
		{
			get
			{
				return base.GetFieldDoubleValue(12);
			}
			set
			{
				base.SetFieldValue(12, value);
			}
		}

		// The eight text user fields follow directly at slots 13 to 20, field n at slot n + 12, so
		// KULL5S is slot 17.
		[NECODALProperty(13, "KULL1S")]
		public string UserDefinedString1
		{
			get
			{
				return base.GetFieldStringValue(13);
			}
			set
			{
				base.SetFieldValue(13, value);
			}
		}

		[NECODALProperty(14, "KULL2S")]
		public string UserDefinedString2
		{
			get
			{
				return base.GetFieldStringValue(14);
			}
			set
			{
				base.SetFieldValue(14, value);
			}
		}

		[NECODALProperty(15, "KULL3S")]
		public string UserDefinedString3
		{
			get
			{
				return base.GetFieldStringValue(15);
			}
			set
			{
				base.SetFieldValue(15, value);
			}
		}

		[NECODALProperty(16, "KULL4S")]
		public string UserDefinedString4
		{
			get
			{
				return base.GetFieldStringValue(16);
			}
			set
			{
				base.SetFieldValue(16, value);
			}
		}

		[NECODALProperty(17, "KULL5S")]
		public string UserDefinedString5
		{
			get
			{
				return base.GetFieldStringValue(17);
			}
			set
			{
				base.SetFieldValue(17, value);
			}
		}

		[NECODALProperty(18, "KULL6S")]
		public string UserDefinedString6
		{
			get
			{
				return base.GetFieldStringValue(18);
			}
			set
			{
				base.SetFieldValue(18, value);
			}
		}

		[NECODALProperty(19, "KULL7S")]
		public string UserDefinedString7
		{
			get
			{
				return base.GetFieldStringValue(19);
			}
			set
			{
				base.SetFieldValue(19, value);
			}
		}

		[NECODALProperty(20, "KULL8S")]
		public string UserDefinedString8
		{
			get
			{
				return base.GetFieldStringValue(20);
			}
			set
			{
				base.SetFieldValue(20, value);
			}
		}

		// The nine spare YEDEK columns occupy slots 21 to 29, column n at slot n + 20; unlike the
		// user fields their types differ: two strings, two doubles, two chars, a byte, a short and
		// an int.
		[NECODALProperty(21, "YEDEK1")]
		public string StrExtra_1
		{
			get
			{
				return base.GetFieldStringValue(21);
			}
			set
			{
				base.SetFieldValue(21, value);
			}
		}

		[NECODALProperty(22, "YEDEK2")]
		public string StrExtra_2
		{
			get
			{
				return base.GetFieldStringValue(22);
			}
			set
			{
				base.SetFieldValue(22, value);
			}
		}

		[NECODALProperty(23, "YEDEK3")]
		public double FtExtra_3
		{
			get
			{
				return base.GetFieldDoubleValue(23);
			}
			set
			{
				base.SetFieldValue(23, value);
			}
		}

		[NECODALProperty(24, "YEDEK4")]
		public double FtExtra_4
		{
			get
			{
				return base.GetFieldDoubleValue(24);
			}
			set
			{
				base.SetFieldValue(24, value);
			}
		}

		// Char slots are read through GetFieldCharValue; as with every slot here, the base getter
		// must match the property's type.
		[NECODALProperty(25, "YEDEK5")]
		public char ChExtra_5
		{
			get
			{
				return base.GetFieldCharValue(25);
			}
			set
			{
				base.SetFieldValue(25, value);
			}
		}

		[NECODALProperty(26, "YEDEK6")]
		public char ChExtra_6
		{
			get
			{
				return base.GetFieldCharValue(26);
			}
			set
			{
				base.SetFieldValue(26, value);
			}
		}

		[NECODALProperty(27, "YEDEK7")]
		public byte ByteExtra_7
		{
			get
			{
				return base.GetFieldByteValue(27);
			}
			set
			{
				base.SetFieldValue(27, value);
			}
		}

		// YEDEK8 is a short read by GetFieldSmallIntValue, while YEDEK9 below is an int read by
		// GetFieldIntegerValue, so the two getters cannot be swapped.
		[NECODALProperty(28, "YEDEK8")]
		public short IntExtra_8
		{
			get
			{
				return base.GetFieldSmallIntValue(28);
			}
			set
			{
				base.SetFieldValue(28, value);
			}
		}

		[NECODALProperty(29, "YEDEK9")]
		public int IntExtra_9
		{
			get
			{
				return base.GetFieldIntegerValue(29);
			}
			set
			{
				base.SetFieldValue(29, value);
			}
		}

		// The audit values sit apart at slots 1000 to 1003 and carry InsertDateTime, InsertUser,
		// UpdateDateTime and UpdateUser markers instead of a NECODALProperty column name.
		[InsertDateTime]
		public DateTime InsertDateTime
		{
			get
			{
				return base.GetFieldDateValue(1001);
			}
			set
			{
				base.SetFieldValue(1001, value);
			}
		}

		// The insert user is slot 1000 and its time slot 1001, one below the time even though the
		// time property is declared first; update user and time repeat this pattern at 1002 and
		// 1003.
		[InsertUser]
		public string InsertOwner
		{
			get
			{
				return base.GetFieldStringValue(1000);
			}
			set
			{
				base.SetFieldValue(1000, value);
			}
		}

		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get
			{
				return base.GetFieldDateValue(1003);
			}
			set
			{
				base.SetFieldValue(1003, value);
			}
		}

		[UpdateUser]
		public string UpdateOwner
		{
			get
			{
				return base.GetFieldStringValue(1002);
			}
			set
			{
				base.SetFieldValue(1002, value);
			}
		}

		// Sets no field values; each property reads whatever the NECODALRoot field store holds for
		// its slot.
		public TblMuPlanEkDAL()
		{
		}
	}
}
