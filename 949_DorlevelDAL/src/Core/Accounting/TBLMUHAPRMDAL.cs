/*
 * Maps one row of the TBLMUHAPRM table onto typed properties: each column property carries a
 * NECODALProperty attribute with a field number and column name, and its getter and setter pass
 * that same number to the base class's typed GetField accessor and SetFieldValue. Four enum
 * properties hold no data of their own and convert the char or byte of another property through
 * DBYesNo or DBRoundMethod. Fields numbered from 1000 hold the insert and update stamps and the
 * entity id that the class's interfaces are declared for. MUHAPRMDAL inherits all of these and
 * only sets its own table attributes.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Database.DAL;

using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Core.Accounting;

namespace Dorlevel.DAL.Core.Accounting
{
	/// <summary>
	/// Defines TBLMUHAPRMDAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLMUHAPRM", "TBLMUHAPRM", new int[] { 1011 })]
	[RCDesc(0, "TBLMUHAPRM")]
	[Serializable]
	public class TBLMUHAPRMDAL : NECODALRoot, DALIUStdColumn.IInsertUpdateStdColumn,
		TSCommonDALFields.IEntityStdColumn, IDALSystemFields
	{
/* 1 */		[NECODALProperty(1, "FARKFIS")]
				public string DiffVouch
				{
					// The number passed here must equal the one in the NECODALProperty attribute
					// above; it is the key the base class stores the value under, so two
					// properties given the same number would read and write one slot.
					get { return GetFieldStringValue(1); }
					set { SetFieldValue(1, value); }
				}
/* 2 */		[NECODALProperty(2, "DIGER")]
				public string Otherb
				{
					get { return GetFieldStringValue(2); }
					set { SetFieldValue(2, value); }
				}
/* 3 */		[NECODALProperty(3, "GRUPACIK")]
				public string GroupDesc
				{
					get { return GetFieldStringValue(3); }
					set { SetFieldValue(3, value); }
				}
/* 4 */		[NECODALProperty(4, "BASAY")]
				public byte StartMonth
				{
					// Read with the byte accessor to match the property type; no range is checked
					// here, so any byte from 0 to 255 is stored as given.
					get { return GetFieldByteValue(4); }
					set { SetFieldValue(4, value); }
				}
/* 5 */		[NECODALProperty(5, "KOLAY")]
				public string Easy
				{
					get { return GetFieldStringValue(5); }
					set { SetFieldValue(5, value); }
				}
/* 6 */		[NECODALProperty(6, "REF")]
				public char InternalRef
				{
					// Raw one-character value of REF; RefType further down exposes the same field
					// 6 as a YesNo, so writing either property changes what the other returns.
					get { return GetFieldCharValue(6); }
					set { SetFieldValue(6, value); }
				}
/* 7 */		[NECODALProperty(7, "CREF1")]
				public char Cref1
				{
					// Cref1 uses the char accessor while Cref2 to Cref5 use the string accessor;
					// each accessor has to match the property's declared type, or the cast in the
					// base class would not fit.
					get { return GetFieldCharValue(7); }
					set { SetFieldValue(7, value); }
				}
/* 8 */		[NECODALProperty(8, "CREF2")]
				public string Cref2
				{
					get { return GetFieldStringValue(8); }
					set { SetFieldValue(8, value); }
				}
/* 9 */		[NECODALProperty(9, "CREF3")]
				public string Cref3
				{
					get { return GetFieldStringValue(9); }
					set { SetFieldValue(9, value); }
				}
/* 10 */		[NECODALProperty(10, "CREF4")]
				public string Cref4
				{
					get { return GetFieldStringValue(10); }
					set { SetFieldValue(10, value); }
				}
/* 11 */		[NECODALProperty(11, "CREF5")]
				public string Cref5
				{
					get { return GetFieldStringValue(11); }
					set { SetFieldValue(11, value); }
				}
/* 12 */		[NECODALProperty(12, "MIZAN")]
				public string TrialBalance
				{
					get { return GetFieldStringValue(12); }
					set { SetFieldValue(12, value); }
				}
/* 13 */		[NECODALProperty(13, "REFUZ")]
				public byte Refuz
				{
					get { return GetFieldByteValue(13); }
					set { SetFieldValue(13, value); }
				}
/* 14 */		[NECODALProperty(14, "BASLIK1")]
				public string Caption1
				{
					// Caption1 to Caption16 take the consecutive field numbers 14 to 29, one per
					// BASLIK column.
					get { return GetFieldStringValue(14); }
					set { SetFieldValue(14, value); }
				}
/* 15 */		[NECODALProperty(15, "BASLIK2")]
				public string Caption2
				{
					get { return GetFieldStringValue(15); }
					set { SetFieldValue(15, value); }
				}
/* 16 */		[NECODALProperty(16, "BASLIK3")]
				public string Caption3
				{
					get { return GetFieldStringValue(16); }
					set { SetFieldValue(16, value); }
				}
/* 17 */		[NECODALProperty(17, "BASLIK4")]
				public string Caption4
				{
					get { return GetFieldStringValue(17); }
					set { SetFieldValue(17, value); }
				}
/* 18 */		[NECODALProperty(18, "BASLIK5")]
				public string Caption5
				{
					get { return GetFieldStringValue(18); }
					set { SetFieldValue(18, value); }
				}
/* 19 */		[NECODALProperty(19, "BASLIK6")]
				public string Caption6
				{
					get { return GetFieldStringValue(19); }
					set { SetFieldValue(19, value); }
				}
/* 20 */		[NECODALProperty(20, "BASLIK7")]
				public string Caption7
				{
					get { return GetFieldStringValue(20); }
					set { SetFieldValue(20, value); }
				}
/* 21 */		[NECODALProperty(21, "BASLIK8")]
				public string Caption8
				{
					get { return GetFieldStringValue(21); }
					set { SetFieldValue(21, value); }
				}
/* 22 */		[NECODALProperty(22, "BASLIK9")]
				public string Caption9
				{
					get { return GetFieldStringValue(22); }
					set { SetFieldValue(22, value); }
				}
/* 23 */		[NECODALProperty(23, "BASLIK10")]
				public string Caption10
				{
					get { return GetFieldStringValue(23); }
					set { SetFieldValue(23, value); }
				}
/* 24 */		[NECODALProperty(24, "BASLIK11")]
				public string Caption11
				{
					get { return GetFieldStringValue(24); }
					set { SetFieldValue(24, value); }
				}
/* 25 */		[NECODALProperty(25, "BASLIK12")]
				public string Caption12
				{
					get { return GetFieldStringValue(25); }
					set { SetFieldValue(25, value); }
				}
/* 26 */		[NECODALProperty(26, "BASLIK13")]
				public string Caption13
				{
					get { return GetFieldStringValue(26); }
					set { SetFieldValue(26, value); }
				}
/* 27 */		[NECODALProperty(27, "BASLIK14")]
				public string Caption14
				{
					get { return GetFieldStringValue(27); }
					set { SetFieldValue(27, value); }
				}
/* 28 */		[NECODALProperty(28, "BASLIK15")]
				public string Caption15
				{
					get { return GetFieldStringValue(28); }
					set { SetFieldValue(28, value); }
				}
/* 29 */		[NECODALProperty(29, "BASLIK16")]
				public string Caption16
				{
					get { return GetFieldStringValue(29); }
					set { SetFieldValue(29, value); }
				}
/* 30 */		[NECODALProperty(30, "KASA_TAHSIL")]
				public string CashCollection
				{
					get { return GetFieldStringValue(30); }
					set { SetFieldValue(30, value); }
				}
/* 31 */		[NECODALProperty(31, "KASA_TEDIYE")]
				public string CashPayment
				{
					get { return GetFieldStringValue(31); }
					set { SetFieldValue(31, value); }
				}
/* 32 */		[NECODALProperty(32, "FIELD_SEC")]
				public string FieldSec
				{
					get { return GetFieldStringValue(32); }
					set { SetFieldValue(32, value); }
				}
/* 33 */		[NECODALProperty(33, "MIKTAR_ATLA")]
				public char QuantitySkip
				{
					// Single-character column read with the char accessor; the class stores
					// whatever char it is given without checking it against a set of allowed
					// values.
					get { return GetFieldCharValue(33); }
					set { SetFieldValue(33, value); }
				}
/* 34 */		[NECODALProperty(34, "DOVIZLI_MUHASEBE")]
				public string FXACC
				{
					get { return GetFieldStringValue(34); }
					set { SetFieldValue(34, value); }
				}
/* 35 */		[NECODALProperty(35, "CEVRIM_GIDER")]
				public string ConvExpense
				{
					get { return GetFieldStringValue(35); }
					set { SetFieldValue(35, value); }
				}
/* 36 */		[NECODALProperty(36, "CEVRIM_GELIR")]
				public string ConvIncome
				{
					get { return GetFieldStringValue(36); }
					set { SetFieldValue(36, value); }
				}
/* 37 */		[NECODALProperty(37, "YEDEK1")]
				public char AskDocumentDateInVoucher
				{
					// The YEDEK columns are mapped to properties with their own names here;
					// callers use the property name, and the column name only matters to the
					// mapping in the attribute.
					get { return GetFieldCharValue(37); }
					set { SetFieldValue(37, value); }
				}
/* 39 */		[NECODALProperty(39, "YEDEK3")]
				public char BranchBasedVchrNumbering
				{
					// Field 39 is also wrapped by BranchBasedVchrNumberingEnum, which converts
					// this char to and from a YesNo.
					get { return GetFieldCharValue(39); }
					set { SetFieldValue(39, value); }
				}
/* 40 */		[NECODALProperty(40, "YEDEK4")]
				public char MultiBranchedAccounting
				{
					get { return GetFieldCharValue(40); }
					set { SetFieldValue(40, value); }
				}
/* 44 */		[NECODALProperty(44, "YEDEK8")]
				public char BatchMethodApplication
				{
					get { return GetFieldCharValue(44); }
					set { SetFieldValue(44, value); }
				}
/* 45 */		[NECODALProperty(45, "YEDEK9")]
				public char InfProfitOrLoss
				{
					get { return GetFieldCharValue(45); }
					set { SetFieldValue(45, value); }
				}
/* 46 */		[NECODALProperty(46, "YEDEK10")]
				public char PrintNumericFieldsAlphanumeric
				{
					get { return GetFieldCharValue(46); }
					set { SetFieldValue(46, value); }
				}
/* 51 */		[NECODALProperty(51, "ENF_DUZ_HESKOD_BORC")]
				public string InfAccDebit
				{
					get { return GetFieldStringValue(51); }
					set { SetFieldValue(51, value); }
				}
/* 52 */		[NECODALProperty(52, "ENF_DUZ_HESKOD_ALACAK")]
				public string InfAccCredit
				{
					get { return GetFieldStringValue(52); }
					set { SetFieldValue(52, value); }
				}
/* 53 */		[NECODALProperty(53, "AYLIKYILLIK")]
				public string MonthlyYearly
				{
					get { return GetFieldStringValue(53); }
					set { SetFieldValue(53, value); }
				}
/* 54 */		[NECODALProperty(54, "YILGUNSAY")]
				public short CountYearDay
				{
					// Fields 54 to 56 use the small-int accessor, so their values stay within the
					// range of short.
					get { return GetFieldSmallIntValue(54); }
					set { SetFieldValue(54, value); }
				}
/* 55 */		[NECODALProperty(55, "ENFMUHDOVTIP")]
				public short InfFXType
				{
					get { return GetFieldSmallIntValue(55); }
					set { SetFieldValue(55, value); }
				}
/* 56 */		[NECODALProperty(56, "ORANDOVTIP")]
				public short RateFXType
				{
					get { return GetFieldSmallIntValue(56); }
					set { SetFieldValue(56, value); }
				}
/* 57 */		[NECODALProperty(57, "MINGUN")]
				public int MinDay
				{
					get { return GetFieldIntegerValue(57); }
					set { SetFieldValue(57, value); }
				}
/* 58 */		[NECODALProperty(58, "YUVYONTEM")]
				public byte RoundMethodAsByte
				{
					// Raw byte for YUVYONTEM; RoundMethod below converts the same field 58 to and
					// from the RoundMethod enum, so both views always agree.
					get { return GetFieldByteValue(58); }
					set { SetFieldValue(58, value); }
				}
/* 59 */		[NECODALProperty(59, "YUVHESAPKODU")]
				public string RoundAccCode
				{
					get { return GetFieldStringValue(59); }
					set { SetFieldValue(59, value); }
				}
/* 60 */		[NECODALProperty(60, "AYUVHESAPKODU")]
				public string ARoundAccCode
				{
					get { return GetFieldStringValue(60); }
					set { SetFieldValue(60, value); }
				}
/* 61 */		[NECODALProperty(61, "YUVHESMASKE1")]
				public string RoundAccMask1
				{
					// RoundAccMask1 to RoundAccMask10 take the consecutive field numbers 61 to 70,
					// one per YUVHESMASKE column.
					get { return GetFieldStringValue(61); }
					set { SetFieldValue(61, value); }
				}
/* 62 */		[NECODALProperty(62, "YUVHESMASKE2")]
				public string RoundAccMask2
				{
					get { return GetFieldStringValue(62); }
					set { SetFieldValue(62, value); }
				}
/* 63 */		[NECODALProperty(63, "YUVHESMASKE3")]
				public string RoundAccMask3
				{
					get { return GetFieldStringValue(63); }
					set { SetFieldValue(63, value); }
				}
/* 64 */		[NECODALProperty(64, "YUVHESMASKE4")]
				public string RoundAccMask4
				{
					get { return GetFieldStringValue(64); }
					set { SetFieldValue(64, value); }
				}
/* 65 */		[NECODALProperty(65, "YUVHESMASKE5")]
				public string RoundAccMask5
				{
					get { return GetFieldStringValue(65); }
					set { SetFieldValue(65, value); }
				}
/* 66 */		[NECODALProperty(66, "YUVHESMASKE6")]
				public string RoundAccMask6
				{
					get { return GetFieldStringValue(66); }
					set { SetFieldValue(66, value); }
				}
/* 67 */		[NECODALProperty(67, "YUVHESMASKE7")]
				public string RoundAccMask7
				{
					get { return GetFieldStringValue(67); }
					set { SetFieldValue(67, value); }
				}
/* 68 */		[NECODALProperty(68, "YUVHESMASKE8")]
				public string RoundAccMask8
				{
					get { return GetFieldStringValue(68); }
					set { SetFieldValue(68, value); }
				}
/* 69 */		[NECODALProperty(69, "YUVHESMASKE9")]
				public string RoundAccMask9
				{
					get { return GetFieldStringValue(69); }
					set { SetFieldValue(69, value); }
				}
/* 70 */		[NECODALProperty(70, "YUVHESMASKE10")]
				public string RoundAccMask10
				{
					get { return GetFieldStringValue(70); }
					set { SetFieldValue(70, value); }
				}
/* 71 */		[NECODALProperty(71, "MAXYUVTUT")]
				public double MaxRoundTotal
				{
					// The only double column of the class, read with the double accessor.
					get { return GetFieldDoubleValue(71); }
					set { SetFieldValue(71, value); }
				}
/* 72 */		[EnumColExpression(72, "RefType", "REF", typeof(DBYesNo))]
				public YesNo RefType
				{
					// Has no storage of its own: it wraps the current InternalRef char in a
					// DBYesNo and returns its EnumValue, and the attribute names the same REF
					// column. Setting runs the other way, storing DBYesNo's ObjectValue through
					// InternalRef into field 6.
					get { return new DBYesNo(this.InternalRef).EnumValue; }
					set { this.InternalRef = new DBYesNo(value).ObjectValue; }
				}
/* 73 */		[NECODALProperty(73, "GUNBAZFISNO")]
				private char InternalDayBVouchNum
				{
					// Private, so outside code reaches the GUNBAZFISNO char only through
					// DayBVouchNum as a YesNo.
					get { return GetFieldCharValue(73); }
					set { SetFieldValue (73, value); }
				} 		
/* 74 */		[EnumColExpression(74, "DayBVouchNum", "GUNBAZFISNO", typeof(DBYesNo))]
				public YesNo DayBVouchNum
				{
					// Same pattern as RefType, with the private InternalDayBVouchNum as its
					// storage in field 73.
					get { return new DBYesNo(this.InternalDayBVouchNum).EnumValue; }
					set { this.InternalDayBVouchNum = new DBYesNo(value).ObjectValue; }
				}
/* 75 */		[EnumColExpression(75, "RoundMethod", "YUVYONTEM", typeof(DBRoundMethod))]
				public RoundMethod RoundMethod
				{
					// Setting RoundMethod stores DBRoundMethod(value).ObjectValue into
					// RoundMethodAsByte, that is into field 58. Reading RoundMethodAsByte
					// afterwards gives that byte, and reading RoundMethod turns it back into the
					// enum.
					get { return new DBRoundMethod(this.RoundMethodAsByte).EnumValue; }
					set { this.RoundMethodAsByte = new DBRoundMethod(value).ObjectValue; }
				}
/* 76 */		[EnumColExpression(76, "BranchBasedVchrNumberingEnum", "YEDEK3", typeof(DBYesNo))]
				public YesNo BranchBasedVchrNumberingEnum
				{
					// Enum view of BranchBasedVchrNumbering: it reads and writes field 39 through
					// that char property via DBYesNo.
					get { return new DBYesNo(this.BranchBasedVchrNumbering).EnumValue; }
					set { this.BranchBasedVchrNumbering = new DBYesNo(value).ObjectValue; }
				}
/* 1001 */ 		[DALIUStdColumn.InsertDateTime]
				public DateTime InsertDateTime
				{
					// Fields 1000 to 1003 are marked by the DALIUStdColumn attributes as insert
					// user, insert time, update user and update time; the class declares
					// DALIUStdColumn.IInsertUpdateStdColumn alongside them.
					get { return GetFieldDateValue(1001); }
					set { SetFieldValue(1001, value); }
				}
/* 1000 */		[DALIUStdColumn.InsertUser]
				public string InsertOwner
				{
					// Declared after field 1001 but numbered 1000; the order of declaration plays
					// no part, only the number ties the property to its column.
					get { return GetFieldStringValue(1000); }
					set { SetFieldValue(1000, value); }
				}
/* 1003 */		[DALIUStdColumn.UpdateDateTime]
				public DateTime UpdateDateTime
				{
					get { return GetFieldDateValue(1003); }
					set { SetFieldValue(1003, value); }
				}
/* 1002 */		[DALIUStdColumn.UpdateUser]
				public string UpdateOwner
				{
					get { return GetFieldStringValue(1002); }
					set { SetFieldValue(1002, value); }
				}
/* 1011 */		[TSCommonDALFields.Entity]
				public int EntityId
				{
					// 1011 is the same number listed in the array of the NECODALClass attribute on
					// this class, and the Entity attribute marks it for
					// TSCommonDALFields.IEntityStdColumn.
					get { return GetFieldIntegerValue(1011); }
					set { SetFieldValue(1011, value); }
				}
	}

}
namespace Dorlevel.DAL.Core.Accounting
{
	/// <summary>
	///	Defines MUHAPRMDAL class.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "MUHAPRM", "MUHAPRM", new int[] { 1011 })]
	[RCDesc(0, "MUHAPRM")]
	[Serializable]
	public class MUHAPRMDAL : TBLMUHAPRMDAL
	{
	}
}
