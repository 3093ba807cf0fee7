/*
 * Maps one database row onto typed properties for the DAL framework; its columns include a master
 * voucher number, two descriptions, journal numbers, codes, reserved YEDEK fields and a branch
 * code. Each property carries an attribute giving a field index and column name, and its getter
 * and setter call the base class's typed accessors with that same index. The abstract TblMuhMasDAL
 * is bound to TBLMUHMAS, and the concrete MuhMasDAL at the end reuses every property under MUHMAS.
 * Insert and update audit columns use indices 1000 to 1003, apart from data fields 0 to 18.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Accounting
{
    /// <summary>
    /// Abstract, so rows are handled through a subclass such as MuhMasDAL below; the attributes
    /// bind it to package TEMELSET and the name TBLMUHMAS.
    /// </summary>
    [Serializable]  
	[NECODALClass(PackageType.TEMELSET, 0, "TBLMUHMAS", "TBLMUHMAS", 0, 1)]
    [RCDesc(0, "TBLMUHMAS")]
	public abstract class TblMuhMasDAL : NECODALRoot, IInsertUpdateStdColumn
	{
		/// <summary>
		/// The index in the attribute is the same number passed to GetFieldByteValue and
		/// SetFieldValue; changing one without the other would read or write a different column.
		/// </summary>
		[NECODALProperty(0, "AY_KODU")]          
		public Byte MonthCode
		{
			get
			{
				return GetFieldByteValue(0);
			}	   
			set
			{
				SetFieldValue(0, value);
			}	   
		}

		/// <summary>
		/// Each getter uses the accessor matching its property type: string, byte, char, small int,
		/// int and date columns each have their own GetField call.
		/// </summary>
		[NECODALStrProperty(1, "MAS_FISNO", 15)]          
		public String MasterVoucherID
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

		[NECODALStrProperty(2, "MASACIK1", 50)]          
		public String Description1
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

		[NECODALStrProperty(3, "MASACIK2", 50)]          
		public String Description2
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

		[NECODALProperty(4, "RES_YEVM_NO")]          
		public Int32 JournalItemNo
		{
			get
			{
				return GetFieldIntegerValue(4);
			}	   
			set
			{
				SetFieldValue(4, value);
			}	   
		}

		/// <summary>
		/// JournalItemNo and UpdatedJournalItemNo are separate integer columns at indices 4 and 5;
		/// setting one leaves the other alone.
		/// </summary>
		[NECODALProperty(5, "IAS_RES_YEVM_NO")]          
		public Int32 UpdatedJournalItemNo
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

		[NECODALProperty(6, "FISTIP")]          
		public Char VoucherType
		{
			get
			{
				return GetFieldCharValue(6);
			}	   
			set
			{
				SetFieldValue(6, value);
			}	   
		}

		[NECODALProperty(7, "UPDATE_KODU")]          
		public Char UpdateCode
		{
			get
			{
				return GetFieldCharValue(7);
			}	   
			set
			{
				SetFieldValue(7, value);
			}	   
		}

		[NECODALStrProperty(8, "VERSIYON", 20)]          
		public String Version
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

		/// <summary>
		/// The YEDEK columns at indices 9 to 17 are exposed only with generic names and their
		/// types; no code here reads meaning into them.
		/// </summary>
		[NECODALStrProperty(9, "YEDEK1", 8)]          
		public String ReservedString1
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

		[NECODALStrProperty(10, "YEDEK2", 8)]          
		public String ReservedString2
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

		[NECODALStrProperty(11, "YEDEK3", 8)]          
		public String ReservedString3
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

		[NECODALProperty(12, "YEDEK4")]          
		public Int16 ReservedShortInt4
		{
			get
			{
				return GetFieldSmallIntValue(12);
			}	   
			set
			{
				SetFieldValue(12, value);
			}	   
		}

		[NECODALProperty(13, "YEDEK5")]          
		public Int16 ReservedShortInt5
		{
			get
			{
				return GetFieldSmallIntValue(13);
			}	   
			set
			{
				SetFieldValue(13, value);
			}	   
		}

		[NECODALProperty(14, "YEDEK6")]          
		public Char ReservedChar6
		{
			get
			{
				return GetFieldCharValue(14);
			}	   
			set
			{
				SetFieldValue(14, value);
			}	   
		}
        
		[NECODALProperty(15, "YEDEK7")]          
		public Char ReservedChar7
		{
			get
			{
				return GetFieldCharValue(15);
			}	   
			set
			{
				SetFieldValue(15, value);
			}	   
		}
        
		[NECODALProperty(16, "YEDEK8")]          
		public Int32 ReservedInt8
		{
			get
			{
				return GetFieldIntegerValue(16);
			}	   
			set
			{
				SetFieldValue(16, value);
			}	   
		}
        
		[NECODALProperty(17, "YEDEK9")]          
		public DateTime ReservedDateTime9
		{
			get
			{
				return GetFieldDateValue(17);
			}	   
			set
			{
				SetFieldValue(17, value);
			}	   
		}

		/// <summary>
		/// Data indices run 0 to 18 with no gaps, and BranchCode takes the last one.
		/// </summary>
		[NECODALProperty(18, "SUBE_KODU")]          
		public Int16 BranchCode
		{
			get
			{
				return GetFieldSmallIntValue(18);
			}	   
			set
			{
				SetFieldValue(18, value);
			}	   
		}

		#region IInsertUpdateStdColumn implementation
		/// <summary>
		/// These four carry the marker attributes from DALIUStdColumn, brought in by the using
		/// static directive, that mark insert and update time and user; indices 1000 to 1003 keep
		/// them clear of the data-field range.
		/// </summary>
		[InsertDateTime]
		public DateTime InsertDateTime
		{
			get { return GetFieldDateValue(1001); }
			set { SetFieldValue(1001, value); }
		}

		[InsertUser]
		public String InsertOwner
        {
			get { return GetFieldStringValue(1000); }
			set { SetFieldValue(1000, value); }
		}

		[UpdateDateTime]
		public DateTime UpdateDateTime
		{
			get { return GetFieldDateValue(1003); }
			set { SetFieldValue(1003, value); }
		}

		[UpdateUser]
		public String UpdateOwner
        {
			get { return GetFieldStringValue(1002); }
			set { SetFieldValue(1002, value); }
		}
		#endregion IInsertUpdateStdColumn implementation
	}	// Ends Class TblMuhMasDAL

    /// <summary>
    /// Adds no members: same columns and indices as TblMuhMasDAL, bound to MUHMAS instead of
    /// TBLMUHMAS.
    /// </summary>
    [Serializable]  
	[NECODALClass(PackageType.TEMELSET, 0, "MUHMAS", "MUHMAS", 0, 1)]
    [RCDesc(0, "MUHMAS")]
	public class MuhMasDAL : TblMuhMasDAL
	{
	}	// Ends Class MuhMasDAL
}
