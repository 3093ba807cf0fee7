/*
 * Maps the TBLCARIEMAIL table, which holds contact, phone, address and email columns for a
 * customer code. Every property reads and writes a slot by index through the NECODALRoot helpers.
 * The record id lives in slot 1020 under the RecId attribute, which goes with IRecIdStdColumn. The
 * audit fields use slots 1000 to 1003 for IInsertUpdateStdColumn. CRMCariEmailDAL and
 * MusteriIrtibatDAL derive from this class and build on its Email, RecordId and phone columns.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Common.CommonDALFields;
using Dorlevel.Packages;

namespace Dorlevel.DAL.Core.Customer
{
	/// <summary>
	/// Bir cari hesaba(cari kod) ait email bilgilerini bulunduran tablo sınıfı.
	/// </summary>
	[Serializable()]
    [RCDesc(0, "TBLCARIEMAIL")]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLCARIEMAIL", "TBLCARIEMAIL", new int[] { 0, 7 })]
	public class TblCariEmailDAL: NECODALRoot,Dorlevel.DAL.Common.CommonDALFields.IRecIdStdColumn,DALIUStdColumn.IInsertUpdateStdColumn
	{
		// RecordId uses RecId instead of NECODALProperty and sits at slot 1020, outside the
		// table's own slot range. MusteriIrtibatDAL lists 1020 in its class attribute and returns
		// this value as SelectRecId.
		[RecId("RECID")]
		public int RecordId
		{
			get
			{
				return GetFieldIntegerValue(1020);
			}
			set
			{
				SetFieldValue(1020, value);
			}
		}

		// NECODALStrProperty takes an extra number beside the slot and column. Slot 0 is one of
		// the two slots listed in the class attribute.
		[NECODALStrProperty(0,"CARI_KOD",15)]
		public string CustomerCode
		{
			get
			{
				return GetFieldStringValue(0);
			}
			set
			{
				SetFieldValue(0,value);
			}
		}
				
		[NECODALProperty(1,"YETKILIKISI")]
		public string AuthorizedPerson
		{
			get
			{
				return GetFieldStringValue(1);
			}
			set
			{
				SetFieldValue(1,value);
			}
		}
		
		[NECODALProperty(2,"UNVAN")]
		public string Title
		{
			get
			{
				return GetFieldStringValue(2);
			}
			set
			{
				SetFieldValue(2,value);
			}
		}
		
		[NECODALStrProperty(3, "DAHILITEL", 5)]
		public string PhoneExtention
		{
			get
			{
				return GetFieldStringValue(3);
			}
			set
			{
				SetFieldValue(3,value);
			}
		}
		
		[NECODALStrProperty(4,"CEPTEL",20)]
		public string GSMNo
		{
			get
			{
				return GetFieldStringValue(4);
			}
			set
			{
				SetFieldValue(4,value);
			}
		}
		
		[NECODALProperty(5,"ADRES")]
		public string Address
		{
			get
			{
				return GetFieldStringValue(5);
			}
			set
			{
				SetFieldValue(5,value);
			}
		}

		[NECODALProperty(6, "ISLEMTIPI")]
		public string OperationType
		{
			get
			{
				return GetFieldStringValue(6);
			}
			set
			{
				SetFieldValue(6,value);
			}
		}
		
		// Email in slot 7 is the second slot listed in the class attribute. CRMCariEmailDAL
		// exposes it again as SelectEmail.
		[NECODALProperty(7,"EMAIL")]
		public string Email
		{
			get
			{
				return GetFieldStringValue(7);
			}
			set
			{
				SetFieldValue(7,value);
			}
		}

		[NECODALProperty(8, "CCMAIL")]
		public string CCMail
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

		[NECODALProperty(9, "DUYURU_KOD")]
		public string AnnouncementCode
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
		
		[NECODALProperty(10,"IL")]
		public string Province
		{
			get
			{
				return GetFieldStringValue(10);
			}
			set
			{
				SetFieldValue(10,value);
			}
		}
		
		[NECODALProperty(11,"ILCE")]
		public string District
		{
			get
			{
				return GetFieldStringValue(11);
			}
			set
			{
				SetFieldValue(11,value);
			}
		}
		
		[NECODALStrProperty(12,"POSTAKODU",8)]
		public string ZipCode
		{
			get
			{
				return GetFieldStringValue(12);
			}
			set
			{
				SetFieldValue(12,value);
			}
		}
		
		[NECODALProperty(13,"GOREV")]
		public string Task
		{
			get
			{
				return GetFieldStringValue(13);
			}
			set
			{
				SetFieldValue(13,value);
			}
		}
		
		[NECODALStrProperty(14,"TEL",20)]
		public string Phone
		{
			get
			{
				return GetFieldStringValue(14);
			}
			set
			{
				SetFieldValue(14,value);
			}
		}
		
		// FromCRM is a char, so it goes through the generic GetValue<char> and SetFieldValue<char>
		// instead of a type-specific read helper.
		[NECODALProperty(15,"CRMDEN")]
		public char FromCRM
		{
			get
			{
				return GetValue<char>(15);
			}
			set
			{
				SetFieldValue<char>(15,value);
			}	
		}

		[NECODALProperty(16, "SMSISLEMTIPI")]
		public string SMSOperationType
		{
			get
			{
				return GetFieldStringValue(16);
			}
			set
			{
				SetFieldValue(16,value);
			}
		}

		[NECODALProperty(17, "DIZAYNBILGILERI")]
		public string DesignInformation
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

		// MusteriIrtibatDAL concatenates this column with TEL (slot 14) to build its PhoneInfo
		// expression.
		[NECODALProperty(18, "ULKETELKODU")]
		public string CountryTelCode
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

		[NECODALStrProperty(19, "EKBILGI", 200)]
		public string ExtraInfo
		{
			get
			{
				return GetFieldStringValue(19);
			}
			set
			{
				SetFieldValue(19, value);
			}
		}

		[NECODALProperty(20, "AKTIF")]
		public bool Active
		{
			get
			{
				return GetFieldBooleanValue(20);
			}
			set
			{
				SetFieldValue(20, value);
			}
		}

		// ActiveAsString in slot 21 has only a getter and is not computed from Active in this
		// class. It reads whatever string the RTMColumnExpression slot holds.
		[RTMColumnExpression(21, "ActiveAsString")]
		public string ActiveAsString
		{
			get
			{
				return GetFieldStringValue(21);
			}
		}

		[NECODALStrProperty(22, "CEPTEL2", 20)]
		public string GSMNo2
		{
			get
			{
				return GetFieldStringValue(22);
			}
			set
			{
				SetFieldValue(22,value);
			}
		}

		// Slots 23 to 27 hold a second phone and a direct phone. MusteriIrtibatDAL joins
		// ULKETEL2KODU with TEL2, and ULKEDIREKTTELKODU with DIREKTTEL, into its phone
		// expressions.
		[NECODALStrProperty(23, "ULKETEL2KODU", 5)]
		public string CountryTel2Code
		{
			get
			{
				return GetFieldStringValue(23);
			}
			set
			{
				SetFieldValue(23, value);
			}
		}

		[NECODALStrProperty(24, "TEL2",20)]
		public string Phone2
		{
			get
			{
				return GetFieldStringValue(24);
			}
			set
			{
				SetFieldValue(24, value);
			}
		}

		[NECODALStrProperty(25, "DAHILITEL2", 5)]
		public string PhoneExtention2
		{
			get
			{
				return GetFieldStringValue(25);
			}
			set
			{
				SetFieldValue(25, value);
			}
		}

		[NECODALStrProperty(26, "ULKEDIREKTTELKODU", 5)]
		public string CountryDirectTelCode
		{
			get
			{
				return GetFieldStringValue(26);
			}
			set
			{
				SetFieldValue(26, value);
			}
		}

		[NECODALStrProperty(27, "DIREKTTEL", 20)]
		public string DirectPhone
		{
			get
			{
				return GetFieldStringValue(27);
			}
			set
			{
				SetFieldValue(27, value);
			}
		}

		[NECODALStrProperty(28, "OZELEMAIL", 70)]
		public string PrivateEmail
		{
			get
			{
				return GetFieldStringValue(28);
			}
			set
			{
				SetFieldValue(28, value);
			}
		}

		// Audit slots: 1000 insert user, 1001 insert time, 1002 update user and 1003 update time,
		// matching the other classes that implement IInsertUpdateStdColumn.
		[DALIUStdColumn.InsertDateTime()]
		public DateTime InsertDateTime
		{
			get
			{
				return GetFieldDateValue(1001);
			}
			set
			{
				SetFieldValue(1001,value);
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
				SetFieldValue(1000,value);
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
				SetFieldValue(1003,value);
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
				SetFieldValue(1002,value);
			}
		}
	}
}
