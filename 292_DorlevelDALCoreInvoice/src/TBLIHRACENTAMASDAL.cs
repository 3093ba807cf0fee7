/*
 * Maps one row of TBLIHRACENTAMAS to typed properties. Each getter and setter pass the same field
 * index to the field store inherited from NECODALRoot, and the NECODALProperty attribute ties that
 * index to a column name. Reads go through the Get method that matches the property type, while
 * every write goes through SetFieldValue. The branch and insert/update audit fields use indexes
 * 1000 to 1010, apart from the numbered columns, and the other TBL classes here use the same
 * numbers.
 */
using System;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core;
using Dorlevel.Core.UI;

namespace Dorlevel.DAL.Core.Invoice
{	
	[NECODALClass((Dorlevel.Packages.PackageType)1, 0, "TBLIHRACENTAMAS", "TBLIHRACENTAMAS", 0)]
	[RCDescAttribute(0, "TBLIHRACENTAMAS")]
	[Serializable]
	public class TBLIHRACENTAMASDAL : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
	{
		/// <summary>
		/// ACENTA_KODU and ACENTA_ISMI hold indexes 0 and 1, and the numbered columns below resume
		/// at 3.
		/// </summary>
		[NECODALProperty(0, "ACENTA_KODU")]
		public string ACENTA_KODU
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

		[NECODALProperty(1, "ACENTA_ISMI")]
		public string ACENTA_ISMI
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
		[NECODALProperty(3, "C_YEDEK1")]
		public string C_YEDEK1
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

		[NECODALProperty(4, "C_YEDEK2")]
		public string C_YEDEK2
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

		[NECODALProperty(5, "I_YEDEK1")]
		public int I_YEDEK1
		{
			get
			{
				return GetFieldIntegerValue(5);
			}
			set
			{
				SetFieldValue(5, value);
			}
		}

		[NECODALProperty(6, "I_YEDEK2")]
		public int I_YEDEK2
		{
			get
			{
				return GetFieldIntegerValue(6);
			}
			set
			{
				SetFieldValue(6, value);
			}
		}

		[NECODALProperty(7, "F_YEDEK1")]
		public double F_YEDEK1
		{
			get
			{
				return GetFieldDoubleValue(7);
			}
			set
			{
				SetFieldValue(7, value);
			}
		}

		[NECODALProperty(8, "F_YEDEK2")]
		public double F_YEDEK2
		{
			get
			{
				return GetFieldDoubleValue(8);
			}
			set
			{
				SetFieldValue(8, value);
			}
		}

		[NECODALProperty(9, "D_YEDEK1")]
		public DateTime D_YEDEK1
		{
			get
			{
				return GetFieldDateValue(9);
			}
			set
			{
				SetFieldValue(9, value);
			}
		}

		[NECODALProperty(10, "D_YEDEK2")]
		public DateTime D_YEDEK2
		{
			get
			{
				return GetFieldDateValue(10);
			}
			set
			{
				SetFieldValue(10, value);
			}
		}

		[NECODALProperty(11, "V_YEDEK1")]
		public string V_YEDEK1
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

		[NECODALProperty(12, "V_YEDEK2")]
		public string V_YEDEK2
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
		/// uses 1003 and 1002. The attributes, not the property names, mark each field's role.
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
