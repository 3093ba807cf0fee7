/*
 * Maps one row of TBLIHRFACTORINGTRA to typed properties. Each getter and setter pass the same
 * field index to the field store inherited from NECODALRoot, and NECODALProperty ties that index
 * to a column name. Reads use the Get method for the property's type, and every write goes through
 * SetFieldValue. INCKEYNO and the seven string columns fill indexes 0 to 7, the spare columns
 * follow from 9, and the branch and audit fields sit at 1000 to 1010, as in the other TBL classes
 * here.
 */
using System;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Core;

namespace Dorlevel.DAL.Core.Invoice
{	
	[NECODALClass((Dorlevel.Packages.PackageType)1, 0, "TBLIHRFACTORINGTRA", "TBLIHRFACTORINGTRA", 0)]
	[RCDescAttribute(0, "TBLIHRFACTORINGTRA")]
	[Serializable]
	public class TBLIHRFACTORINGTRADAL : NECODALRoot, IBranchStdColumn, IInsertUpdateStdColumn, IInsertStdColumns, IUpdateStdColumns, IUpdateDateColumn, IDALSystemFields
	{
		/// <summary>
		/// INCKEYNO is the only property in these classes whose NECODALProperty has a third
		/// argument, true. It reads an int from index 0.
		/// </summary>
		[NECODALProperty(0, "INCKEYNO", true)]
		public int INCKEYNO
		{
			get
			{
				return GetFieldIntegerValue(0);
			}
			set
			{
				SetFieldValue(0, value);
			}
		}

		/// <summary>
		/// The string columns from IHRACATDOSYANO to NOTLAR take indexes 1 to 7 in order, and each
		/// is read with GetFieldStringValue.
		/// </summary>
		[NECODALProperty(1, "IHRACATDOSYANO")]
		public string IHRACATDOSYANO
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

		[NECODALProperty(2, "EXIMBANK_IHRACAT")]
		public string EXIMBANK_IHRACAT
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

		[NECODALProperty(3, "FACTORING_FIRMAKODU")]
		public string FACTORING_FIRMAKODU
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

		[NECODALProperty(4, "HESAPKODU")]
		public string HESAPKODU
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

		[NECODALProperty(5, "FORM_NO")]
		public string FORM_NO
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

		[NECODALProperty(6, "ODEME_TIPI")]
		public string ODEME_TIPI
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

		[NECODALProperty(7, "NOTLAR")]
		public string NOTLAR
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

		/// <summary>
		/// The spare columns start at index 9, not 8. Each pair keeps the type of its prefix:
		/// strings for C_ and V_, int for I_, double for F_ and DateTime for D_.
		/// </summary>
		[NECODALProperty(9, "C_YEDEK1")]
		public string C_YEDEK1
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

		[NECODALProperty(10, "C_YEDEK2")]
		public string C_YEDEK2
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

		[NECODALProperty(11, "I_YEDEK1")]
		public int I_YEDEK1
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

		[NECODALProperty(12, "I_YEDEK2")]
		public int I_YEDEK2
		{
			get
			{
				return GetFieldIntegerValue(12);
			}
			set
			{
				SetFieldValue(12, value);
			}
		}

		[NECODALProperty(13, "F_YEDEK1")]
		public double F_YEDEK1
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

		[NECODALProperty(14, "F_YEDEK2")]
		public double F_YEDEK2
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

		[NECODALProperty(15, "D_YEDEK1")]
		public DateTime D_YEDEK1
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

		[NECODALProperty(16, "D_YEDEK2")]
		public DateTime D_YEDEK2
		{
			get
			{
				return GetFieldDateValue(16);
			}
			set
			{
				SetFieldValue(16, value);
			}
		}

		[NECODALProperty(17, "V_YEDEK1")]
		public string V_YEDEK1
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

		[NECODALProperty(18, "V_YEDEK2")]
		public string V_YEDEK2
		{
			get
			{
				return GetFieldStringValue(18);
			}
			set
			{
				SetFieldValue(18, value);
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
		/// The audit fields use insert time 1001, insert user 1000, update time 1003 and update
		/// user 1002. The attributes mark their roles, and each getter and setter must keep the
		/// same index.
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
