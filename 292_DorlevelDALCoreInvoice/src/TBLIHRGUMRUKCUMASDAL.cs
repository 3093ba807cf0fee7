using System;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Invoice
{	
	/// <summary>
	/// Maps one row of TBLIHRGUMRUKCUMAS to typed properties. Each getter and setter pass the same
	/// field index to the field store inherited from NECODALRoot, and NECODALProperty ties that
	/// index to a column name. Reads use the Get method for the property's type, and every write
	/// goes through SetFieldValue. The branch and insert/update audit fields sit at indexes 1000 to
	/// 1010, the same numbers used by the other TBL classes here.
	/// </summary>
	[NECODALClass((Dorlevel.Packages.PackageType)1, 0, "TBLIHRGUMRUKCUMAS", "TBLIHRGUMRUKCUMAS", 0)]
	[RCDescAttribute(0, "TBLIHRGUMRUKCUMAS")]
	[Serializable]
	public class TBLIHRGUMRUKCUMASDAL : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
	{
		[NECODALProperty(0, "GUMRUKCU_KODU")]
		public string GUMRUKCU_KODU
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

		/// <summary>
		/// GUMRUKCU_ISMI sits at index 1, and the spare columns below resume at 7.
		/// </summary>
		[NECODALProperty(1, "GUMRUKCU_ISMI")]
		public string GUMRUKCU_ISMI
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

		/// <summary>
		/// The spare columns come in pairs by prefix. C_ and V_ are read as strings, I_ as int, F_
		/// as double and D_ as DateTime, each matching its getter.
		/// </summary>
		[NECODALProperty(7, "C_YEDEK1")]
		public string C_YEDEK1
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

		[NECODALProperty(8, "C_YEDEK2")]
		public string C_YEDEK2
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

		[NECODALProperty(9, "I_YEDEK1")]
		public int I_YEDEK1
		{
			get
			{
				return GetFieldIntegerValue(9);
			}
			set
			{
				SetFieldValue(9, value);
			}
		}

		[NECODALProperty(10, "I_YEDEK2")]
		public int I_YEDEK2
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

		[NECODALProperty(11, "F_YEDEK1")]
		public double F_YEDEK1
		{
			get
			{
				return GetFieldDoubleValue(11);
			}
			set
			{
				SetFieldValue(11, value);
			}
		}

		[NECODALProperty(12, "F_YEDEK2")]
		public double F_YEDEK2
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

		[NECODALProperty(13, "D_YEDEK1")]
		public DateTime D_YEDEK1
		{
			get
			{
				return GetFieldDateValue(13);
			}
			set
			{
				SetFieldValue(13, value);
			}
		}

		[NECODALProperty(14, "D_YEDEK2")]
		public DateTime D_YEDEK2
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

		[NECODALProperty(15, "V_YEDEK1")]
		public string V_YEDEK1
		{
			get
			{
				return GetFieldStringValue(15);
			}
			set
			{
				SetFieldValue(15, value);
			}
		}

		[NECODALProperty(16, "V_YEDEK2")]
		public string V_YEDEK2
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

		/// <summary>
		/// BranchId uses index 1010, the same number as the BranchId of the other TBL classes here.
		/// </summary>
		[Branch]
		public int BranchId
		{
			get
			{
				return GetFieldIntegerValue(1010);
			}
			set
			{
				SetFieldValue(1010, value);
			}
		}

		/// <summary>
		/// The insert pair uses 1001 for the time and 1000 for the user, and the update pair below
		/// uses 1003 and 1002. The attributes, not the names, mark each field's role.
		/// </summary>
		[InsertDateTime]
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

		[InsertUser]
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

		[UpdateDateTime]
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

		[UpdateUser]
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
