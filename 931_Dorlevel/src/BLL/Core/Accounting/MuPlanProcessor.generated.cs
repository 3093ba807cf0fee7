/*
 * Exposes one chart-of-accounts record, held in a MuPlanEDAL, as typed properties for the Dorlevel
 * NECO data layer, and joins it to a second, supplemental record reached through the Supplemental
 * member of that DAL. The main properties read and write the DataDAL record directly. The
 * user-defined and extra properties go through SupplementalDAL, which creates the supplemental row
 * on first use and keys it with the main record's AccountCode. The mapping attributes on the
 * class, together with GetMemberObject, tell the base DALProcessor which record owns each column.
 */
using System;
using System.Collections;

using Dorlevel;
using Dorlevel.NECO;

using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Core.Common;
namespace Dorlevel.BLL.Core.Accounting
{
	// Each attribute maps a property to a column name; an empty third argument means the column
	// belongs to the main record, and "MUPLANEK" means it belongs to the object that
	// GetMemberObject returns for that name. Some column names appear twice, for example YEDEK1
	// for both ReservedString1 (main record) and StrExtra_1 (MUPLANEK), so the third argument is
	// what tells them apart.
	[Serializable]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedString1",		"YEDEK1",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber4",		"KULL4N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber3",		"KULL3N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("FXType",		"DOVIZ_TIPI",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("AccountCode",		"HESAP_KODU",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalControlFX",		"DOVIZKONTROL",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("UpdateCode",		"UPDATE_KODU",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("RefCodeWork",		"REFKODLU_CALIS",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber1",		"KULL1N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("EntityBranchId",		"EntityBranchId",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedFloat3",		"YEDEK3",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedFloat4",		"YEDEK4",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedChar5",		"YEDEK5",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedChar6",		"YEDEK6",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedByte7",		"YEDEK7",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedInt8",		"YEDEK8",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedInt9",		"YEDEK9",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalApprovalType",		"ONAYTIPI",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ApprovalNumber",		"ONAYNUM",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InfDifferenceAccountCode",		"ENF_FARK_HESKOD",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalAccountKind",		"AGM",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("AccountDesc",		"HS_ADI",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("ForeignLangAccountDesc",		"HS_YD_ADI",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("GroupCode",		"HS_GRKOD",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("MeasurementUnit",		"OLCU_BIRIM",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalAccountType",		"HS_BLKZ",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalWorkingType",		"CALIS_TIP",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalExcludedBranchDef",		"CALIS_BAG",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalFX",		"DOVIZLIMI",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString4",		"KULL4S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("InternalCalculateType",		"HESAPLAMATURU",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString5",		"KULL5S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("ReservedString2",		"YEDEK2",		"")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber2",		"KULL2N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber5",		"KULL5N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber6",		"KULL6N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber7",		"KULL7N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedNumber8",		"KULL8N",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString1",		"KULL1S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString2",		"KULL2S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString3",		"KULL3S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("StrExtra_2",		"YEDEK2",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("FtExtra_3",		"YEDEK3",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("IntExtra_9",		"YEDEK9",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString7",		"KULL7S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString8",		"KULL8S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("StrExtra_1",		"YEDEK1",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("ChExtra_5",		"YEDEK5",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("IntExtra_8",		"YEDEK8",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("FtExtra_4",		"YEDEK4",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("UserDefinedString6",		"KULL6S",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("ChExtra_6",		"YEDEK6",		"MUPLANEK")]
	[Dorlevel.NECO.PropertyMappingAttribute("ByteExtra_7",		"YEDEK7",		"MUPLANEK")]
	public class MuPlanProcessor : Dorlevel.NECO.DALProcessor<Dorlevel.DAL.Core.Accounting.MuPlanEDAL>
	{
		/// <summary>
		/// Veri ana DAL referansı
		/// </summary>
		protected  Dorlevel.DAL.Core.Accounting.MuPlanEDAL DataDAL 
		{ 
			// The cast holds because both constructors hand a MuPlanEDAL to the base constructor,
			// and GetNewEDAL also returns that type.
			get { return (  Dorlevel.DAL.Core.Accounting.MuPlanEDAL )fData; } 
		}
		/// <summary>
		/// Ek DAL
		/// </summary>
		protected   Dorlevel.DAL.Core.Accounting.MuPlanEkDAL SupplementalDAL
		{ 
			// Every supplemental property, and GetMemberObject for "MUPLANEK", goes through this
			// getter, so even a read can add a row to the supplemental record.
			get
			{
				// If the supplemental record is empty, a row is started and committed at once, so
				// callers always get a current record to read or write.
				if (DataDAL.Supplemental.IsEmpty)
				{
					DataDAL.Supplemental.StartNewRecord();
					// The new supplemental row takes the main record's AccountCode, which links
					// the two rows by account code.
					DataDAL.Supplemental.AccountCode = AccountCode;
					DataDAL.Supplemental.CommitNewRecord();
				}

				return DataDAL.Supplemental; 
			} 
		}
		
		/// <summary>
		/// Sınıfın yapıcı metodu
		/// </summary>
		public MuPlanProcessor() : base(new Dorlevel.DAL.Core.Accounting.MuPlanEDAL())
		{
			// A freshly built DAL is empty, so one blank record is started and committed to give
			// the property accessors a current record from the start.
			if (DataDAL.IsEmpty)
			{
				DataDAL.StartNewRecord();
				DataDAL.CommitNewRecord();
			}
		}
		/// <summary>
		/// Sınıfın yapıcı metodu
		/// </summary>
		public MuPlanProcessor(Dorlevel.DAL.Core.Accounting.MuPlanEDAL dal)
         :base(dal)
		{
            // An incoming DAL that is still in the middle of a new record is committed first. An
            // empty incoming DAL is left empty, unlike in the default constructor.
            if (dal.InNewRecord)
            {
                dal.CommitNewRecord();
            }
		}

		// Returns a new, empty DAL of the same concrete type that DataDAL casts to; when the base
		// calls it is decided by DALProcessor.
		protected override Dorlevel.DAL.Core.Accounting.MuPlanEDAL GetNewEDAL()
		{
			return new Dorlevel.DAL.Core.Accounting.MuPlanEDAL();
		}
   
		// The member name passed here matches the third argument of the mapping attributes, so
		// columns tagged "MUPLANEK" are read from and written to the supplemental DAL.
		protected override object GetMemberObject(string memberName, object[] parentKey, Hashtable membersInfo)
		{
			switch (memberName)
			{
				case "MUPLANEK":
					// Going through SupplementalDAL rather than DataDAL.Supplemental makes sure
					// the supplemental row exists, and is keyed by account code, before the base
					// touches it.
					return SupplementalDAL;
			}
			// Any other member name, including the empty one used for main-record columns, is
			// resolved by the base class.
			return base.GetMemberObject(memberName, parentKey, membersInfo);
		}


		public string AccountCode
		{
			get
			{ return DataDAL.AccountCode; }
			// The account code is the link between the two records, so the setter writes it to
			// both to keep them matched.
			set
			{
				// The main record is written first. If the supplemental record is empty, the
				// SupplementalDAL getter on the next line seeds the new row from
				// DataDAL.AccountCode, which already holds the new value. For example, setting
				// "120.01" on an empty supplemental record creates the row with "120.01" and then
				// assigns "120.01" again.
				DataDAL.AccountCode = value;
				SupplementalDAL.AccountCode = value;
			}
		}
		// This and the following main-record properties, down to EntityBranchId, pass values
		// straight to and from DataDAL with no checks or conversion.
		public char InternalControlFX
		{
			get
			{ return  DataDAL.InternalControlFX; }
			set
			{
				DataDAL.InternalControlFX = value;
			}
		}
		public char UpdateCode
		{
			get
			{ return  DataDAL.UpdateCode; }
			set
			{
				DataDAL.UpdateCode = value;
			}
		}
		public char RefCodeWork
		{
			get
			{ return  DataDAL.RefCodeWork; }
			set
			{
				DataDAL.RefCodeWork = value;
			}
		}
		// The Reserved properties map to columns YEDEK1 to YEDEK9 on the main record. Their types,
		// in order, are two strings, two doubles, two chars, a byte, a short and an int.
		public string ReservedString1
		{
			get
			{ return  DataDAL.ReservedString1; }
			set
			{
				DataDAL.ReservedString1 = value;
			}
		}
		public string ReservedString2
		{
			get
			{ return  DataDAL.ReservedString2; }
			set
			{
				DataDAL.ReservedString2 = value;
			}
		}
		public double ReservedFloat3
		{
			get
			{ return  DataDAL.ReservedFloat3; }
			set
			{
				DataDAL.ReservedFloat3 = value;
			}
		}
		public double ReservedFloat4
		{
			get
			{ return  DataDAL.ReservedFloat4; }
			set
			{
				DataDAL.ReservedFloat4 = value;
			}
		}
		public char ReservedChar5
		{
			get
			{ return  DataDAL.ReservedChar5; }
			set
			{
				DataDAL.ReservedChar5 = value;
			}
		}
		public char ReservedChar6
		{
			get
			{ return  DataDAL.ReservedChar6; }
			set
			{
				DataDAL.ReservedChar6 = value;
			}
		}
		public byte ReservedByte7
		{
			get
			{ return  DataDAL.ReservedByte7; }
			set
			{
				DataDAL.ReservedByte7 = value;
			}
		}
		public short ReservedInt8
		{
			get
			{ return  DataDAL.ReservedInt8; }
			set
			{
				DataDAL.ReservedInt8 = value;
			}
		}
		public int ReservedInt9
		{
			get
			{ return  DataDAL.ReservedInt9; }
			set
			{
				DataDAL.ReservedInt9 = value;
			}
		}
		public char InternalApprovalType
		{
			get
			{ return  DataDAL.InternalApprovalType; }
			set
			{
				DataDAL.InternalApprovalType = value;
			}
		}
		public int ApprovalNumber
		{
			get
			{ return  DataDAL.ApprovalNumber; }
			set
			{
				DataDAL.ApprovalNumber = value;
			}
		}
		public string InfDifferenceAccountCode
		{
			get
			{ return  DataDAL.InfDifferenceAccountCode; }
			set
			{
				DataDAL.InfDifferenceAccountCode = value;
			}
		}
		public char InternalAccountKind
		{
			get
			{ return  DataDAL.InternalAccountKind; }
			set
			{
				DataDAL.InternalAccountKind = value;
			}
		}
		public string AccountDesc
		{
			get
			{ return  DataDAL.AccountDesc; }
			set
			{
				DataDAL.AccountDesc = value;
			}
		}
		public string ForeignLangAccountDesc
		{
			get
			{ return  DataDAL.ForeignLangAccountDesc; }
			set
			{
				DataDAL.ForeignLangAccountDesc = value;
			}
		}
		public string GroupCode
		{
			get
			{ return  DataDAL.GroupCode; }
			set
			{
				DataDAL.GroupCode = value;
			}
		}
		public string MeasurementUnit
		{
			get
			{ return  DataDAL.MeasurementUnit; }
			set
			{
				DataDAL.MeasurementUnit = value;
			}
		}
		public char InternalAccountType
		{
			get
			{ return  DataDAL.InternalAccountType; }
			set
			{
				DataDAL.InternalAccountType = value;
			}
		}
		public char InternalWorkingType
		{
			get
			{ return  DataDAL.InternalWorkingType; }
			set
			{
				DataDAL.InternalWorkingType = value;
			}
		}
		public char InternalExcludedBranchDef
		{
			get
			{ return  DataDAL.InternalExcludedBranchDef; }
			set
			{
				DataDAL.InternalExcludedBranchDef = value;
			}
		}
		public char InternalFX
		{
			get
			{ return  DataDAL.InternalFX; }
			set
			{
				DataDAL.InternalFX = value;
			}
		}
		public byte FXType
		{
			get
			{ return  DataDAL.FXType; }
			set
			{
				DataDAL.FXType = value;
			}
		}
		public char InternalCalculateType
		{
			get
			{ return  DataDAL.InternalCalculateType; }
			set
			{
				DataDAL.InternalCalculateType = value;
			}
		}
		// The branch identifier is stored as an EntityBranchId value and passed through unchanged.
		// Its mapping attribute uses the same name for the property and the column.
		public EntityBranchId EntityBranchId
		{
			get
			{ return  DataDAL.EntityBranchId; }
			set
			{
				DataDAL.EntityBranchId = value;
			}
		}
		// From here to the end of the class, every property goes through SupplementalDAL. Reading
		// any of them on an empty supplemental record first creates and commits a row keyed by the
		// current AccountCode.
		public double UserDefinedNumber1
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber1; }
			set
			{
				SupplementalDAL.UserDefinedNumber1 = value;
			}
		}
		public double UserDefinedNumber2
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber2; }
			set
			{
				SupplementalDAL.UserDefinedNumber2 = value;
			}
		}
		public double UserDefinedNumber3
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber3; }
			set
			{
				SupplementalDAL.UserDefinedNumber3 = value;
			}
		}
		public double UserDefinedNumber4
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber4; }
			set
			{
				SupplementalDAL.UserDefinedNumber4 = value;
			}
		}
		public double UserDefinedNumber5
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber5; }
			set
			{
				SupplementalDAL.UserDefinedNumber5 = value;
			}
		}
		public double UserDefinedNumber6
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber6; }
			set
			{
				SupplementalDAL.UserDefinedNumber6 = value;
			}
		}
		public double UserDefinedNumber7
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber7; }
			set
			{
				SupplementalDAL.UserDefinedNumber7 = value;
			}
		}
		public double UserDefinedNumber8
		{
			get
			{ return  SupplementalDAL.UserDefinedNumber8; }
			set
			{
				SupplementalDAL.UserDefinedNumber8 = value;
			}
		}
		// The user-defined strings, KULL1S to KULL8S, sit in the supplemental record next to the
		// numeric KULL1N to KULL8N.
		public string UserDefinedString1
		{
			get
			{ return  SupplementalDAL.UserDefinedString1; }
			set
			{
				SupplementalDAL.UserDefinedString1 = value;
			}
		}
		public string UserDefinedString2
		{
			get
			{ return  SupplementalDAL.UserDefinedString2; }
			set
			{
				SupplementalDAL.UserDefinedString2 = value;
			}
		}
		public string UserDefinedString3
		{
			get
			{ return  SupplementalDAL.UserDefinedString3; }
			set
			{
				SupplementalDAL.UserDefinedString3 = value;
			}
		}
		public string UserDefinedString4
		{
			get
			{ return  SupplementalDAL.UserDefinedString4; }
			set
			{
				SupplementalDAL.UserDefinedString4 = value;
			}
		}
		public string UserDefinedString5
		{
			get
			{ return  SupplementalDAL.UserDefinedString5; }
			set
			{
				SupplementalDAL.UserDefinedString5 = value;
			}
		}
		public string UserDefinedString6
		{
			get
			{ return  SupplementalDAL.UserDefinedString6; }
			set
			{
				SupplementalDAL.UserDefinedString6 = value;
			}
		}
		public string UserDefinedString7
		{
			get
			{ return  SupplementalDAL.UserDefinedString7; }
			set
			{
				SupplementalDAL.UserDefinedString7 = value;
			}
		}
		public string UserDefinedString8
		{
			get
			{ return  SupplementalDAL.UserDefinedString8; }
			set
			{
				SupplementalDAL.UserDefinedString8 = value;
			}
		}
		// The Extra properties map to YEDEK1 to YEDEK9 in the supplemental record. Their types
		// match the Reserved properties of the main record one for one, but they read and write a
		// separate row. Setting StrExtra_1 therefore leaves ReservedString1 unchanged.
		public string StrExtra_1
		{
			get
			{ return  SupplementalDAL.StrExtra_1; }
			set
			{
				SupplementalDAL.StrExtra_1 = value;
			}
		}
		public string StrExtra_2
		{
			get
			{ return  SupplementalDAL.StrExtra_2; }
			set
			{
				SupplementalDAL.StrExtra_2 = value;
			}
		}
		public double FtExtra_3
		{
			get
			{ return  SupplementalDAL.FtExtra_3; }
			set
			{
				SupplementalDAL.FtExtra_3 = value;
			}
		}
		public double FtExtra_4
		{
			get
			{ return  SupplementalDAL.FtExtra_4; }
			set
			{
				SupplementalDAL.FtExtra_4 = value;
			}
		}
		public char ChExtra_5
		{
			get
			{ return  SupplementalDAL.ChExtra_5; }
			set
			{
				SupplementalDAL.ChExtra_5 = value;
			}
		}
		public char ChExtra_6
		{
			get
			{ return  SupplementalDAL.ChExtra_6; }
			set
			{
				SupplementalDAL.ChExtra_6 = value;
			}
		}
		// The byte, short and int types here match ReservedByte7, ReservedInt8 and ReservedInt9 on
		// the main record.
		public byte ByteExtra_7
		{
			get
			{ return  SupplementalDAL.ByteExtra_7; }
			set
			{
				SupplementalDAL.ByteExtra_7 = value;
			}
		}
		public short IntExtra_8
		{
			get
			{ return  SupplementalDAL.IntExtra_8; }
			set
			{
				SupplementalDAL.IntExtra_8 = value;
			}
		}
		// Like every supplemental setter, this writes only the supplemental record's current row.
		// It does not commit anything beyond what the SupplementalDAL getter commits when it
		// creates a row.
		public int IntExtra_9
		{
			get
			{ return  SupplementalDAL.IntExtra_9; }
			set
			{
				SupplementalDAL.IntExtra_9 = value;
			}
		}
	}
}
