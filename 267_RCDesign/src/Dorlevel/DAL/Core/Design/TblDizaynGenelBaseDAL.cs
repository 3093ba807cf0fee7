/*
 * Maps the TBLDIZAYNGENEL table's print layout settings onto properties. These cover grid size,
 * item, carry-forward and total start rows, copies, printer, fonts, line spacing, preview and
 * template path. Every getter and setter uses the same slot index as its NECODALProperty ordinal,
 * which runs 0 to 28 without gaps. The file then declares three member-less subclasses that differ
 * only in their class attributes. DizaynGenelBaseDAL and DizaynGenelDAL use the DIZAYNGENEL name,
 * while TblDizaynGenelDAL repeats TBLDIZAYNGENEL.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Core;
using Dorlevel.Packages;
namespace Dorlevel.DAL.Core.Design{
	#region TblDizaynGenel
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"TBLDIZAYNGENEL","TBLDIZAYNGENEL",0)]
	[RCDesc(0, "TBLDIZAYNGENEL")]
	public class TblDizaynGenelBaseDAL : NECODALRoot{
		/// <summary>
		/// This is the only property whose NECODALProperty gets a third argument, true; how that
		/// flag is used is decided by the attribute class.
		/// </summary>
		[NECODALProperty(0,"GENELID",true)]
		public int GeneralID{
			get{return GetFieldIntegerValue(0);}
			set{SetFieldValue(0,value);}
		}
		[NECODALProperty(1,"SABITID")]
		public int ConstantID{
			get{return GetFieldIntegerValue(1);}
			set{SetFieldValue(1,value);}
		}
		/// <summary>
		/// Counts and row numbers are bytes, so they are limited to 0 to 255. A larger int needs a
		/// cast that wraps in unchecked code, so (byte)300 stores 44.
		/// </summary>
		[NECODALProperty(2,"SATSAY")]
		public byte RowCount{
			get{return GetFieldByteValue(2);}
			set{SetFieldValue(2,value);}
		}
		[NECODALProperty(3,"SUTSAY")]
		public byte ColCount{
			get{return GetFieldByteValue(3);}
			set{SetFieldValue(3,value);}
		}
		[NECODALProperty(4,"MAXKALADEDI")]
		public byte MaxNumOfItems{
			get{return GetFieldByteValue(4);}
			set{SetFieldValue(4,value);}
		}
		[NECODALProperty(5,"KALBASSAT")]
		public byte ItemStartRowNumber{
			get{return GetFieldByteValue(5);}
			set{SetFieldValue(5,value);}
		}
		[NECODALProperty(6,"NAKLIYEKSAT")]
		public byte CarryForwardRowNumber{
			get{return GetFieldByteValue(6);}
			set{SetFieldValue(6,value);}
		}
		/// <summary>
		/// TotalPrintedAtTheEnd, IsVatIncluded, IncNumber and PrintPreview are stored as strings,
		/// and nothing here restricts what text they hold.
		/// </summary>
		[NECODALProperty(7,"TOPKALSONUNDA")]
		public string TotalPrintedAtTheEnd{
			get{return GetFieldStringValue(7);}
			set{SetFieldValue(7,value);}
		}
		[NECODALProperty(8,"TOPBASSAT")]
		public byte TotalStartingRow{
			get{return GetFieldByteValue(8);}
			set{SetFieldValue(8,value);}
		}
		/// <summary>
		/// This is stored as a SQL smallint through GetFieldSmallIntValue, giving a range of -32768
		/// to 32767.
		/// </summary>
		[NECODALProperty(9,"BASIMADEDI")]
		public short NumberOfCopies{
			get{return GetFieldSmallIntValue(9);}
			set{SetFieldValue(9,value);}
		}
		[NECODALProperty(10,"KDVDAHILMI")]
		public string IsVatIncluded{
			get{return GetFieldStringValue(10);}
			set{SetFieldValue(10,value);}
		}
		[NECODALProperty(11,"PRINTERPORT")]
		public byte PrinterPort{
			get{return GetFieldByteValue(11);}
			set{SetFieldValue(11,value);}
		}
		[NECODALProperty(12,"BASMAMODU")]
		public string PrintingMode{
			get{return GetFieldStringValue(12);}
			set{SetFieldValue(12,value);}
		}
		[NECODALProperty(13,"YAZICIKODU")]
		public string PrinterCode{
			get{return GetFieldStringValue(13);}
			set{SetFieldValue(13,value);}
		}
		/// <summary>
		/// Slots 14 to 19 are mapped only by position: two strings, two bytes and two doubles.
		/// Nothing in this file gives them a meaning.
		/// </summary>
		[NECODALProperty(14,"YEDEK1")]
		public string ReservedString1{
			get{return GetFieldStringValue(14);}
			set{SetFieldValue(14,value);}
		}
		[NECODALProperty(15,"YEDEK2")]
		public string ReservedString2{
			get{return GetFieldStringValue(15);}
			set{SetFieldValue(15,value);}
		}
		[NECODALProperty(16,"YEDEK3")]
		public byte ReservedByte3{
			get{return GetFieldByteValue(16);}
			set{SetFieldValue(16,value);}
		}
		[NECODALProperty(17,"YEDEK4")]
		public byte ReservedByte4{
			get{return GetFieldByteValue(17);}
			set{SetFieldValue(17,value);}
		}
		[NECODALProperty(18,"YEDEK5")]
		public double ReservedDouble5{
			get{return GetFieldDoubleValue(18);}
			set{SetFieldValue(18,value);}
		}
		[NECODALProperty(19,"YEDEK6")]
		public double ReservedDouble6{
			get{return GetFieldDoubleValue(19);}
			set{SetFieldValue(19,value);}
		}
		[NECODALProperty(20,"NUMARAARTSIN")]
		public string IncNumber{
			get{return GetFieldStringValue(20);}
			set{SetFieldValue(20,value);}
		}
		[NECODALProperty(21,"DBNAKYEKACIK")]
		public string CarryForwardExplanation{
			get{return GetFieldStringValue(21);}
			set{SetFieldValue(21,value);}
		}
		[NECODALProperty(22,"NORMALFONTBUYUKLUK")]
		public byte NormalFontSize{
			get{return GetFieldByteValue(22);}
			set{SetFieldValue(22,value);}
		}
		[NECODALProperty(23,"CONDENSEFONTBUYUKLUK")]
		public byte CondenseFontSize{
			get{return GetFieldByteValue(23);}
			set{SetFieldValue(23,value);}
		}
		/// <summary>
		/// This is a double, so fractional spacing such as 1.5 is kept as assigned.
		/// </summary>
		[NECODALProperty(24,"SATIRARALIK")]
		public double LineSpace{
			get{return GetFieldDoubleValue(24);}
			set{SetFieldValue(24,value);}
		}
		[NECODALProperty(25,"BASKIONIZLEME")]
		public string PrintPreview{
			get{return GetFieldStringValue(25);}
			set{SetFieldValue(25,value);}
		}
		[NECODALProperty(26,"SABLONDOSYAPATH")]
		public string TemplateFilePath{
			get{return GetFieldStringValue(26);}
			set{SetFieldValue(26,value);}
		}
		[NECODALProperty(27,"BASVESAKLA")]
		public byte SaveAndPrint{
			get{return GetFieldByteValue(27);}
			set{SetFieldValue(27,value);}
		}
		[NECODALProperty(28,"TASARIMBILGI")]
		public string DesignInfo{
			get{return GetFieldStringValue(28);}
			set{SetFieldValue(28,value);}
		}
	}
	#endregion
	#region DizaynGenel
	/// <summary>
	/// Adds no members; only the table name in the attributes differs from the base.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"DIZAYNGENEL","DIZAYNGENEL",0)]
	[RCDesc(0, "DIZAYNGENEL")]
	public class DizaynGenelBaseDAL:TblDizaynGenelBaseDAL
	{
	}
	#endregion
	#region TblDizaynGenel
	/// <summary>
	/// Same TBLDIZAYNGENEL mapping, but without RCDesc. DizaynGenelDAL below derives from this
	/// class, not from DizaynGenelBaseDAL.
	/// </summary>
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"TBLDIZAYNGENEL","TBLDIZAYNGENEL",0)]
	public class TblDizaynGenelDAL:TblDizaynGenelBaseDAL
	{
	}
	#endregion
	#region DizaynGenel
	[Serializable]
	[NECODALClass(PackageType.TEMELSET,0,"DIZAYNGENEL","DIZAYNGENEL",0)]
	[RCDesc(0, "DIZAYNGENEL")]
	public class DizaynGenelDAL:TblDizaynGenelDAL
	{
	}
	#endregion
}
