/*
 * Declares a typed, abstract record for the TBLPARAM table, with one property per column. Every
 * column property is tagged with a field index and a column name. Its getter reads that indexed
 * slot through a typed accessor inherited from NECODALRoot, and its setter hands the value back to
 * SetFieldValue under the same index. Source order does not follow index order, so the number in
 * each attribute, not the position of the property, decides which slot it touches. The
 * ProjectImplementation property stores nothing of its own and reads and writes the char column at
 * index 133 through a converter.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Common;
namespace Dorlevel.DAL.Core.Common
{
	/// <summary>
	/// Abstract, serializable mapping class whose storage lives in NECODALRoot; each
	/// NECODALProperty property below takes exactly one index, and every index from 0 to 198 is
	/// used exactly once, which gives 199 column properties. The next unused index is 199. The
	/// attribute index and the index passed to the accessor must stay equal inside each property;
	/// if only one is edited, the property is labelled as one column but reads or writes another.
	/// </summary>
	[RCDesc(0, "Dorlevel Parameter Table")]
	[Serializable]
	[NECODALClass(PackageType.TEMELSET, 0, "TBLPARAM", "TBLPARAM", 0)]
	public abstract class TblParamDAL : NECODALRoot
	{

		/// <summary>
		/// Field index 0, the first slot. Short properties pair GetFieldSmallIntValue with
		/// SetFieldValue, so values stay within -32768 to 32767 by the C# type.
		/// </summary>
		[NECODALProperty(0, "SUBE_KODU")]
		public short BranchCode
		{
			get
			{
				return GetFieldSmallIntValue(0);
			}
			set
			{
				SetFieldValue(0, value);
			}
		}

		/// <summary>
		/// String column at index 1. The getter returns whatever GetFieldStringValue yields for
		/// that slot, with no trimming or conversion in this property.
		/// </summary>
		[NECODALProperty(1, "LOCAL_DEPO")]
		public string LocalStore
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
		/// Index 2. Together with 0 and 1, these are the only low indices declared before the level
		/// block; indices 3 to 5 appear later in the source.
		/// </summary>
		[NECODALProperty(2, "PROMOSYON")]
		public string Promotion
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

		/// <summary>
		/// Start of a run of ten byte columns whose suffix n maps to index 5 + n, so Levels1 is
		/// index 6 and Levels10 is index 15. The run is declared before indices 3 to 5, which is
		/// harmless because only the attribute index matters.
		/// </summary>
		[NECODALProperty(6, "SEVIYELER1")]
		public byte Levels1
		{
			get
			{
				// Byte read, so the value this property exposes is bounded to 0 to 255 by the
				// type.
				return GetFieldByteValue(6);
			}
			set
			{
				SetFieldValue(6, value);
			}
		}

		[NECODALProperty(7, "SEVIYELER2")]
		public byte Levels2
		{
			get
			{
				return GetFieldByteValue(7);
			}
			set
			{
				SetFieldValue(7, value);
			}
		}

		[NECODALProperty(8, "SEVIYELER3")]
		public byte Levels3
		{
			get
			{
				return GetFieldByteValue(8);
			}
			set
			{
				SetFieldValue(8, value);
			}
		}

		[NECODALProperty(9, "SEVIYELER4")]
		public byte Levels4
		{
			get
			{
				return GetFieldByteValue(9);
			}
			set
			{
				SetFieldValue(9, value);
			}
		}

		/// <summary>
		/// Levels5: 5 + 5 = 10, matching both the attribute and the accessor calls.
		/// </summary>
		[NECODALProperty(10, "SEVIYELER5")]
		public byte Levels5
		{
			get
			{
				return GetFieldByteValue(10);
			}
			set
			{
				SetFieldValue(10, value);
			}
		}

		[NECODALProperty(11, "SEVIYELER6")]
		public byte Levels6
		{
			get
			{
				return GetFieldByteValue(11);
			}
			set
			{
				SetFieldValue(11, value);
			}
		}

		[NECODALProperty(12, "SEVIYELER7")]
		public byte Levels7
		{
			get
			{
				return GetFieldByteValue(12);
			}
			set
			{
				SetFieldValue(12, value);
			}
		}

		[NECODALProperty(13, "SEVIYELER8")]
		public byte Levels8
		{
			get
			{
				return GetFieldByteValue(13);
			}
			set
			{
				SetFieldValue(13, value);
			}
		}

		[NECODALProperty(14, "SEVIYELER9")]
		public byte Levels9
		{
			get
			{
				return GetFieldByteValue(14);
			}
			set
			{
				SetFieldValue(14, value);
			}
		}

		/// <summary>
		/// Last of the level run at index 15. Index 16 continues further down at BIRDEN_FAZLA_KASA,
		/// after the char column and indices 3 to 5.
		/// </summary>
		[NECODALProperty(15, "SEVIYELER10")]
		public byte Levels10
		{
			get
			{
				return GetFieldByteValue(15);
			}
			set
			{
				SetFieldValue(15, value);
			}
		}

		/// <summary>
		/// Char column at index 133, declared here, far from its numeric neighbours at 132 and 134.
		/// It is the only char column in the class, and it is the storage behind
		/// ProjectImplementation below, so writing either property changes the same slot.
		/// </summary>
		[NECODALProperty(133, "YEDEK11")]
		public char YEDEK11
		{
			get
			{
				// Returns the raw character held in slot 133; any interpretation of it happens
				// only through ProjectImplementation.
				return GetFieldCharValue(133);
			}
			set
			{
				SetFieldValue(133, value);
			}
		}

		/// <summary>
		/// Unlike the other properties, this one carries EnumColExpression rather than
		/// NECODALProperty, so it takes no slot of its own in the 0 to 198 range. The attribute
		/// names the backing column YEDEK11 and the converter type DBProjectImplementation.
		/// </summary>
		[EnumColExpression(500, "ProjectImplementation", "YEDEK11", typeof(DBProjectImplementation))]
		public YesNo ProjectImplementation
		{
			get
			{
				// Wraps the current character in a DBProjectImplementation and returns its
				// EnumValue, so every read reflects whatever was last stored at index 133,
				// including values written through YEDEK11 directly.
				return new DBProjectImplementation(YEDEK11).EnumValue;
			}
			set
			{
				// Converts the YesNo value into its ObjectValue char and assigns it through the
				// YEDEK11 setter, so the write ends in SetFieldValue(133, ...) like any other
				// column.
				YEDEK11 = new DBProjectImplementation(value).ObjectValue;
			}
		}

		/// <summary>
		/// Index 3 is declared here, after index 133, which fills the gap left between the first
		/// three columns and the level run.
		/// </summary>
		[NECODALProperty(3, "FIAT_SISTEMI")]
		public string FIAT_SISTEMI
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

		/// <summary>
		/// Index 4, a string slot.
		/// </summary>
		[NECODALProperty(4, "HES_SEV_SAB")]
		public string HES_SEV_SAB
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

		/// <summary>
		/// Index 5 is a byte slot, read with GetFieldByteValue. Indices 3 to 5 together complete
		/// the block from 0 to 15.
		/// </summary>
		[NECODALProperty(5, "HS_SEV")]
		public byte HS_SEV
		{
			get
			{
				return GetFieldByteValue(5);
			}
			set
			{
				SetFieldValue(5, value);
			}
		}

		/// <summary>
		/// From index 16 onward, declaration order and index order agree until index 122, apart
		/// from the later return to 133.
		/// </summary>
		[NECODALProperty(16, "BIRDEN_FAZLA_KASA")]
		public string BIRDEN_FAZLA_KASA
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
		/// Byte column at index 17, so values are limited to 0 to 255.
		/// </summary>
		[NECODALProperty(17, "FIRMA_DOV_TIPI")]
		public byte FIRMA_DOV_TIPI
		{
			get
			{
				return GetFieldByteValue(17);
			}
			set
			{
				SetFieldValue(17, value);
			}
		}

		[NECODALProperty(18, "PLASIYER_VAR")]
		public string PLASIYER_VAR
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

		[NECODALProperty(19, "DOVIZ_TAKIBI")]
		public string DOVIZ_TAKIBI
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

		/// <summary>
		/// Byte column at index 20, the same width as the other byte slots.
		/// </summary>
		[NECODALProperty(20, "DOVIZ_CEVRIM")]
		public byte DOVIZ_CEVRIM
		{
			get
			{
				return GetFieldByteValue(20);
			}
			set
			{
				SetFieldValue(20, value);
			}
		}

		[NECODALProperty(21, "LOG_TUTULACAK")]
		public string LOG_TUTULACAK
		{
			get
			{
				return GetFieldStringValue(21);
			}
			set
			{
				SetFieldValue(21, value);
			}
		}

		[NECODALProperty(22, "CRAPKOD")]
		public string CRAPKOD
		{
			get
			{
				return GetFieldStringValue(22);
			}
			set
			{
				SetFieldValue(22, value);
			}
		}

		/// <summary>
		/// First DateTime column, at index 23. It pairs GetFieldDateValue with SetFieldValue, and a
		/// value outside what the storage accepts is left to the base class to handle.
		/// </summary>
		[NECODALProperty(23, "ENT_KAYIT_TAR")]
		public DateTime ENT_KAYIT_TAR
		{
			get
			{
				return GetFieldDateValue(23);
			}
			set
			{
				SetFieldValue(23, value);
			}
		}

		/// <summary>
		/// Indices 24 to 48 form an unbroken run of string columns, each read with
		/// GetFieldStringValue and written with SetFieldValue under the same number.
		/// </summary>
		[NECODALProperty(24, "MH_HES_ENT")]
		public string MH_HES_ENT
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

		[NECODALProperty(25, "MSEN_ENT")]
		public string MSEN_ENT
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

		[NECODALProperty(26, "MSEN_HES_KOD")]
		public string MSEN_HES_KOD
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

		[NECODALProperty(27, "MCEK_ENT")]
		public string MCEK_ENT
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

		[NECODALProperty(28, "MCEK_HES_KOD")]
		public string MCEK_HES_KOD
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

		/// <summary>
		/// Index 29, part of the string run from 24 to 48.
		/// </summary>
		[NECODALProperty(29, "BSEN_ENT")]
		public string BSEN_ENT
		{
			get
			{
				return GetFieldStringValue(29);
			}
			set
			{
				SetFieldValue(29, value);
			}
		}

		[NECODALProperty(30, "BSEN_HES_KOD")]
		public string BSEN_HES_KOD
		{
			get
			{
				return GetFieldStringValue(30);
			}
			set
			{
				SetFieldValue(30, value);
			}
		}

		[NECODALProperty(31, "BCEK_ENT")]
		public string BCEK_ENT
		{
			get
			{
				return GetFieldStringValue(31);
			}
			set
			{
				SetFieldValue(31, value);
			}
		}

		[NECODALProperty(32, "BCEK_HES_KOD")]
		public string BCEK_HES_KOD
		{
			get
			{
				return GetFieldStringValue(32);
			}
			set
			{
				SetFieldValue(32, value);
			}
		}

		/// <summary>
		/// Index 33, part of the string run from 24 to 48.
		/// </summary>
		[NECODALProperty(33, "MUH_MUSTD")]
		public string MUH_MUSTD
		{
			get
			{
				return GetFieldStringValue(33);
			}
			set
			{
				SetFieldValue(33, value);
			}
		}

		[NECODALProperty(34, "MUH_SATD")]
		public string MUH_SATD
		{
			get
			{
				return GetFieldStringValue(34);
			}
			set
			{
				SetFieldValue(34, value);
			}
		}

		[NECODALProperty(35, "MUST_HES_KOD")]
		public string MUST_HES_KOD
		{
			get
			{
				return GetFieldStringValue(35);
			}
			set
			{
				SetFieldValue(35, value);
			}
		}

		[NECODALProperty(36, "SAT_HES_KOD")]
		public string SAT_HES_KOD
		{
			get
			{
				return GetFieldStringValue(36);
			}
			set
			{
				SetFieldValue(36, value);
			}
		}

		[NECODALProperty(37, "ALIS_HES_DET")]
		public string ALIS_HES_DET
		{
			get
			{
				return GetFieldStringValue(37);
			}
			set
			{
				SetFieldValue(37, value);
			}
		}

		[NECODALProperty(38, "ALIS_HES_KOD")]
		public string ALIS_HES_KOD
		{
			get
			{
				return GetFieldStringValue(38);
			}
			set
			{
				SetFieldValue(38, value);
			}
		}

		[NECODALProperty(39, "IADEAL_HES_KOD")]
		public string IADEAL_HES_KOD
		{
			get
			{
				return GetFieldStringValue(39);
			}
			set
			{
				SetFieldValue(39, value);
			}
		}

		/// <summary>
		/// Index 40, part of the string run from 24 to 48.
		/// </summary>
		[NECODALProperty(40, "SATIS_HES_DET")]
		public string SATIS_HES_DET
		{
			get
			{
				return GetFieldStringValue(40);
			}
			set
			{
				SetFieldValue(40, value);
			}
		}

		[NECODALProperty(41, "SATIS_HES_KOD")]
		public string SATIS_HES_KOD
		{
			get
			{
				return GetFieldStringValue(41);
			}
			set
			{
				SetFieldValue(41, value);
			}
		}

		[NECODALProperty(42, "IADESAT_HES_KOD")]
		public string IADESAT_HES_KOD
		{
			get
			{
				return GetFieldStringValue(42);
			}
			set
			{
				SetFieldValue(42, value);
			}
		}

		/// <summary>
		/// SAT_HES_KOD1 to SAT_HES_KOD3 use indices 43 to 45, so suffix n maps to 42 + n. Their
		/// suffixes have no underscore, unlike the _1 style used by later groups.
		/// </summary>
		[NECODALProperty(43, "SAT_HES_KOD1")]
		public string SAT_HES_KOD1
		{
			get
			{
				return GetFieldStringValue(43);
			}
			set
			{
				SetFieldValue(43, value);
			}
		}

		[NECODALProperty(44, "SAT_HES_KOD2")]
		public string SAT_HES_KOD2
		{
			get
			{
				return GetFieldStringValue(44);
			}
			set
			{
				SetFieldValue(44, value);
			}
		}

		[NECODALProperty(45, "SAT_HES_KOD3")]
		public string SAT_HES_KOD3
		{
			get
			{
				return GetFieldStringValue(45);
			}
			set
			{
				SetFieldValue(45, value);
			}
		}

		[NECODALProperty(46, "SATIS_FATURA_ENT")]
		public string SATIS_FATURA_ENT
		{
			get
			{
				return GetFieldStringValue(46);
			}
			set
			{
				SetFieldValue(46, value);
			}
		}

		[NECODALProperty(47, "ALIS_FATURA_ENT")]
		public string ALIS_FATURA_ENT
		{
			get
			{
				return GetFieldStringValue(47);
			}
			set
			{
				SetFieldValue(47, value);
			}
		}

		[NECODALProperty(48, "DEPO_TRANS_ENT")]
		public string DEPO_TRANS_ENT
		{
			get
			{
				return GetFieldStringValue(48);
			}
			set
			{
				SetFieldValue(48, value);
			}
		}

		/// <summary>
		/// String column at index 49, declared just before the byte column at 50.
		/// </summary>
		[NECODALProperty(49, "OKOD1_SATMUHKODD")]
		public string OKOD1_SATMUHKODD
		{
			get
			{
				return GetFieldStringValue(49);
			}
			set
			{
				SetFieldValue(49, value);
			}
		}

		/// <summary>
		/// Byte column at index 50, placed before two runs of four string columns (51 to 54 and 55
		/// to 58). Nothing in this class ties its numeric value to those runs.
		/// </summary>
		[NECODALProperty(50, "SATIS_KOD_ADEDI")]
		public byte SATIS_KOD_ADEDI
		{
			get
			{
				return GetFieldByteValue(50);
			}
			set
			{
				SetFieldValue(50, value);
			}
		}

		/// <summary>
		/// KODUN_DEGERI_n sits at 50 + n, so _1 is 51 and _4 is 54.
		/// </summary>
		[NECODALProperty(51, "KODUN_DEGERI_1")]
		public string KODUN_DEGERI_1
		{
			get
			{
				return GetFieldStringValue(51);
			}
			set
			{
				SetFieldValue(51, value);
			}
		}

		[NECODALProperty(52, "KODUN_DEGERI_2")]
		public string KODUN_DEGERI_2
		{
			get
			{
				return GetFieldStringValue(52);
			}
			set
			{
				SetFieldValue(52, value);
			}
		}

		[NECODALProperty(53, "KODUN_DEGERI_3")]
		public string KODUN_DEGERI_3
		{
			get
			{
				return GetFieldStringValue(53);
			}
			set
			{
				SetFieldValue(53, value);
			}
		}

		[NECODALProperty(54, "KODUN_DEGERI_4")]
		public string KODUN_DEGERI_4
		{
			get
			{
				return GetFieldStringValue(54);
			}
			set
			{
				SetFieldValue(54, value);
			}
		}

		/// <summary>
		/// SATIS_KODU_n sits at 54 + n, so _1 is 55 and _4 is 58. Here the value columns come
		/// before the code columns; the later ALIS_ group at 169 to 176 puts them the other way
		/// round.
		/// </summary>
		[NECODALProperty(55, "SATIS_KODU_1")]
		public string SATIS_KODU_1
		{
			get
			{
				return GetFieldStringValue(55);
			}
			set
			{
				SetFieldValue(55, value);
			}
		}

		[NECODALProperty(56, "SATIS_KODU_2")]
		public string SATIS_KODU_2
		{
			get
			{
				return GetFieldStringValue(56);
			}
			set
			{
				SetFieldValue(56, value);
			}
		}

		[NECODALProperty(57, "SATIS_KODU_3")]
		public string SATIS_KODU_3
		{
			get
			{
				return GetFieldStringValue(57);
			}
			set
			{
				SetFieldValue(57, value);
			}
		}

		[NECODALProperty(58, "SATIS_KODU_4")]
		public string SATIS_KODU_4
		{
			get
			{
				return GetFieldStringValue(58);
			}
			set
			{
				SetFieldValue(58, value);
			}
		}

		/// <summary>
		/// Indices 59 to 62 are single string columns between the four-slot runs and the five-slot
		/// ALIS_HES_KOD run.
		/// </summary>
		[NECODALProperty(59, "SAT_ISK_ENT")]
		public string SAT_ISK_ENT
		{
			get
			{
				return GetFieldStringValue(59);
			}
			set
			{
				SetFieldValue(59, value);
			}
		}

		[NECODALProperty(60, "ALIS_ISK_ENT")]
		public string ALIS_ISK_ENT
		{
			get
			{
				return GetFieldStringValue(60);
			}
			set
			{
				SetFieldValue(60, value);
			}
		}

		[NECODALProperty(61, "OZELKOD2DEGISIM")]
		public string OZELKOD2DEGISIM
		{
			get
			{
				return GetFieldStringValue(61);
			}
			set
			{
				SetFieldValue(61, value);
			}
		}

		[NECODALProperty(62, "OZELKOD2DEGERI")]
		public string OZELKOD2DEGERI
		{
			get
			{
				return GetFieldStringValue(62);
			}
			set
			{
				SetFieldValue(62, value);
			}
		}

		/// <summary>
		/// ALIS_HES_KOD_n sits at 62 + n, a run of five slots from 63 to 67.
		/// </summary>
		[NECODALProperty(63, "ALIS_HES_KOD_1")]
		public string ALIS_HES_KOD_1
		{
			get
			{
				return GetFieldStringValue(63);
			}
			set
			{
				SetFieldValue(63, value);
			}
		}

		[NECODALProperty(64, "ALIS_HES_KOD_2")]
		public string ALIS_HES_KOD_2
		{
			get
			{
				return GetFieldStringValue(64);
			}
			set
			{
				SetFieldValue(64, value);
			}
		}

		[NECODALProperty(65, "ALIS_HES_KOD_3")]
		public string ALIS_HES_KOD_3
		{
			get
			{
				return GetFieldStringValue(65);
			}
			set
			{
				SetFieldValue(65, value);
			}
		}

		[NECODALProperty(66, "ALIS_HES_KOD_4")]
		public string ALIS_HES_KOD_4
		{
			get
			{
				return GetFieldStringValue(66);
			}
			set
			{
				SetFieldValue(66, value);
			}
		}

		[NECODALProperty(67, "ALIS_HES_KOD_5")]
		public string ALIS_HES_KOD_5
		{
			get
			{
				return GetFieldStringValue(67);
			}
			set
			{
				SetFieldValue(67, value);
			}
		}

		/// <summary>
		/// VERISK_HES_KOD_n sits at 67 + n, a run of five slots from 68 to 72.
		/// </summary>
		[NECODALProperty(68, "VERISK_HES_KOD_1")]
		public string VERISK_HES_KOD_1
		{
			get
			{
				return GetFieldStringValue(68);
			}
			set
			{
				SetFieldValue(68, value);
			}
		}

		[NECODALProperty(69, "VERISK_HES_KOD_2")]
		public string VERISK_HES_KOD_2
		{
			get
			{
				return GetFieldStringValue(69);
			}
			set
			{
				SetFieldValue(69, value);
			}
		}

		[NECODALProperty(70, "VERISK_HES_KOD_3")]
		public string VERISK_HES_KOD_3
		{
			get
			{
				return GetFieldStringValue(70);
			}
			set
			{
				SetFieldValue(70, value);
			}
		}

		[NECODALProperty(71, "VERISK_HES_KOD_4")]
		public string VERISK_HES_KOD_4
		{
			get
			{
				return GetFieldStringValue(71);
			}
			set
			{
				SetFieldValue(71, value);
			}
		}

		[NECODALProperty(72, "VERISK_HES_KOD_5")]
		public string VERISK_HES_KOD_5
		{
			get
			{
				return GetFieldStringValue(72);
			}
			set
			{
				SetFieldValue(72, value);
			}
		}

		/// <summary>
		/// ALISM_HES_KOD_n sits at 72 + n, so the pair takes 73 and 74.
		/// </summary>
		[NECODALProperty(73, "ALISM_HES_KOD_1")]
		public string ALISM_HES_KOD_1
		{
			get
			{
				return GetFieldStringValue(73);
			}
			set
			{
				SetFieldValue(73, value);
			}
		}

		[NECODALProperty(74, "ALISM_HES_KOD_2")]
		public string ALISM_HES_KOD_2
		{
			get
			{
				return GetFieldStringValue(74);
			}
			set
			{
				SetFieldValue(74, value);
			}
		}

		/// <summary>
		/// SATISM_HES_KOD_n sits at 74 + n, so the pair takes 75 and 76.
		/// </summary>
		[NECODALProperty(75, "SATISM_HES_KOD_1")]
		public string SATISM_HES_KOD_1
		{
			get
			{
				return GetFieldStringValue(75);
			}
			set
			{
				SetFieldValue(75, value);
			}
		}

		[NECODALProperty(76, "SATISM_HES_KOD_2")]
		public string SATISM_HES_KOD_2
		{
			get
			{
				return GetFieldStringValue(76);
			}
			set
			{
				SetFieldValue(76, value);
			}
		}

		/// <summary>
		/// Indices 77 to 79 are single string columns.
		/// </summary>
		[NECODALProperty(77, "MIK_MUHA_GECSIN")]
		public string MIK_MUHA_GECSIN
		{
			get
			{
				return GetFieldStringValue(77);
			}
			set
			{
				SetFieldValue(77, value);
			}
		}

		[NECODALProperty(78, "SAT_ISK_AL_DEGIS")]
		public string SAT_ISK_AL_DEGIS
		{
			get
			{
				return GetFieldStringValue(78);
			}
			set
			{
				SetFieldValue(78, value);
			}
		}

		[NECODALProperty(79, "BIRDEN_FAZLA_KDV")]
		public string BIRDEN_FAZLA_KDV
		{
			get
			{
				return GetFieldStringValue(79);
			}
			set
			{
				SetFieldValue(79, value);
			}
		}

		/// <summary>
		/// Byte column at index 80, directly before the five double columns at 81 to 85.
		/// </summary>
		[NECODALProperty(80, "KAC_KDV")]
		public byte KAC_KDV
		{
			get
			{
				return GetFieldByteValue(80);
			}
			set
			{
				SetFieldValue(80, value);
			}
		}

		/// <summary>
		/// KDV_ORAN_n for n from 1 to 5 sits at 80 + n and is read with GetFieldDoubleValue, the
		/// only double columns apart from _6 and _7. Those two are at 189 and 190, far from this
		/// run, so a loop over n must switch base offset after 5.
		/// </summary>
		[NECODALProperty(81, "KDV_ORAN_1")]
		public double KDV_ORAN_1
		{
			get
			{
				// Double read, so the exposed value is a binary floating-point number and decimal
				// fractions such as 0.18 are held only approximately.
				return GetFieldDoubleValue(81);
			}
			set
			{
				SetFieldValue(81, value);
			}
		}

		[NECODALProperty(82, "KDV_ORAN_2")]
		public double KDV_ORAN_2
		{
			get
			{
				return GetFieldDoubleValue(82);
			}
			set
			{
				SetFieldValue(82, value);
			}
		}

		[NECODALProperty(83, "KDV_ORAN_3")]
		public double KDV_ORAN_3
		{
			get
			{
				return GetFieldDoubleValue(83);
			}
			set
			{
				SetFieldValue(83, value);
			}
		}

		[NECODALProperty(84, "KDV_ORAN_4")]
		public double KDV_ORAN_4
		{
			get
			{
				return GetFieldDoubleValue(84);
			}
			set
			{
				SetFieldValue(84, value);
			}
		}

		[NECODALProperty(85, "KDV_ORAN_5")]
		public double KDV_ORAN_5
		{
			get
			{
				return GetFieldDoubleValue(85);
			}
			set
			{
				SetFieldValue(85, value);
			}
		}

		/// <summary>
		/// IND_KDV_HES_KOD_n is at 85 + n for n from 1 to 5 (86 to 90), and at 185 + n for _6 and
		/// _7 (191 and 192).
		/// </summary>
		[NECODALProperty(86, "IND_KDV_HES_KOD_1")]
		public string IND_KDV_HES_KOD_1
		{
			get
			{
				return GetFieldStringValue(86);
			}
			set
			{
				SetFieldValue(86, value);
			}
		}

		[NECODALProperty(87, "IND_KDV_HES_KOD_2")]
		public string IND_KDV_HES_KOD_2
		{
			get
			{
				return GetFieldStringValue(87);
			}
			set
			{
				SetFieldValue(87, value);
			}
		}

		[NECODALProperty(88, "IND_KDV_HES_KOD_3")]
		public string IND_KDV_HES_KOD_3
		{
			get
			{
				return GetFieldStringValue(88);
			}
			set
			{
				SetFieldValue(88, value);
			}
		}

		[NECODALProperty(89, "IND_KDV_HES_KOD_4")]
		public string IND_KDV_HES_KOD_4
		{
			get
			{
				return GetFieldStringValue(89);
			}
			set
			{
				SetFieldValue(89, value);
			}
		}

		[NECODALProperty(90, "IND_KDV_HES_KOD_5")]
		public string IND_KDV_HES_KOD_5
		{
			get
			{
				return GetFieldStringValue(90);
			}
			set
			{
				SetFieldValue(90, value);
			}
		}

		/// <summary>
		/// TAHED_KDV_HES_KOD_n is at 90 + n for 1 to 5 (91 to 95), and at 187 + n for _6 and _7
		/// (193 and 194).
		/// </summary>
		[NECODALProperty(91, "TAHED_KDV_HES_KOD_1")]
		public string TAHED_KDV_HES_KOD_1
		{
			get
			{
				return GetFieldStringValue(91);
			}
			set
			{
				SetFieldValue(91, value);
			}
		}

		[NECODALProperty(92, "TAHED_KDV_HES_KOD_2")]
		public string TAHED_KDV_HES_KOD_2
		{
			get
			{
				return GetFieldStringValue(92);
			}
			set
			{
				SetFieldValue(92, value);
			}
		}

		[NECODALProperty(93, "TAHED_KDV_HES_KOD_3")]
		public string TAHED_KDV_HES_KOD_3
		{
			get
			{
				return GetFieldStringValue(93);
			}
			set
			{
				SetFieldValue(93, value);
			}
		}

		[NECODALProperty(94, "TAHED_KDV_HES_KOD_4")]
		public string TAHED_KDV_HES_KOD_4
		{
			get
			{
				return GetFieldStringValue(94);
			}
			set
			{
				SetFieldValue(94, value);
			}
		}

		[NECODALProperty(95, "TAHED_KDV_HES_KOD_5")]
		public string TAHED_KDV_HES_KOD_5
		{
			get
			{
				return GetFieldStringValue(95);
			}
			set
			{
				SetFieldValue(95, value);
			}
		}

		/// <summary>
		/// IADEKDVIND_n is at 95 + n for 1 to 5 (96 to 100), and at 189 + n for _6 and _7 (195 and
		/// 196).
		/// </summary>
		[NECODALProperty(96, "IADEKDVIND_1")]
		public string IADEKDVIND_1
		{
			get
			{
				return GetFieldStringValue(96);
			}
			set
			{
				SetFieldValue(96, value);
			}
		}

		[NECODALProperty(97, "IADEKDVIND_2")]
		public string IADEKDVIND_2
		{
			get
			{
				return GetFieldStringValue(97);
			}
			set
			{
				SetFieldValue(97, value);
			}
		}

		[NECODALProperty(98, "IADEKDVIND_3")]
		public string IADEKDVIND_3
		{
			get
			{
				return GetFieldStringValue(98);
			}
			set
			{
				SetFieldValue(98, value);
			}
		}

		[NECODALProperty(99, "IADEKDVIND_4")]
		public string IADEKDVIND_4
		{
			get
			{
				return GetFieldStringValue(99);
			}
			set
			{
				SetFieldValue(99, value);
			}
		}

		[NECODALProperty(100, "IADEKDVIND_5")]
		public string IADEKDVIND_5
		{
			get
			{
				return GetFieldStringValue(100);
			}
			set
			{
				SetFieldValue(100, value);
			}
		}

		/// <summary>
		/// IADEKDVODE_n is at 100 + n for 1 to 5 (101 to 105), and at 191 + n for _6 and _7 (197
		/// and 198).
		/// </summary>
		[NECODALProperty(101, "IADEKDVODE_1")]
		public string IADEKDVODE_1
		{
			get
			{
				return GetFieldStringValue(101);
			}
			set
			{
				SetFieldValue(101, value);
			}
		}

		[NECODALProperty(102, "IADEKDVODE_2")]
		public string IADEKDVODE_2
		{
			get
			{
				return GetFieldStringValue(102);
			}
			set
			{
				SetFieldValue(102, value);
			}
		}

		[NECODALProperty(103, "IADEKDVODE_3")]
		public string IADEKDVODE_3
		{
			get
			{
				return GetFieldStringValue(103);
			}
			set
			{
				SetFieldValue(103, value);
			}
		}

		[NECODALProperty(104, "IADEKDVODE_4")]
		public string IADEKDVODE_4
		{
			get
			{
				return GetFieldStringValue(104);
			}
			set
			{
				SetFieldValue(104, value);
			}
		}

		[NECODALProperty(105, "IADEKDVODE_5")]
		public string IADEKDVODE_5
		{
			get
			{
				return GetFieldStringValue(105);
			}
			set
			{
				SetFieldValue(105, value);
			}
		}

		/// <summary>
		/// Indices 106 to 118 are single string columns in unbroken order.
		/// </summary>
		[NECODALProperty(106, "MALBAZINDA_ISKONTO")]
		public string MALBAZINDA_ISKONTO
		{
			get
			{
				return GetFieldStringValue(106);
			}
			set
			{
				SetFieldValue(106, value);
			}
		}

		[NECODALProperty(107, "HANGI_ISKONTO")]
		public string HANGI_ISKONTO
		{
			get
			{
				return GetFieldStringValue(107);
			}
			set
			{
				SetFieldValue(107, value);
			}
		}

		[NECODALProperty(108, "ALISK_MBAZ")]
		public string ALISK_MBAZ
		{
			get
			{
				return GetFieldStringValue(108);
			}
			set
			{
				SetFieldValue(108, value);
			}
		}

		[NECODALProperty(109, "SATISK_MBAZ")]
		public string SATISK_MBAZ
		{
			get
			{
				return GetFieldStringValue(109);
			}
			set
			{
				SetFieldValue(109, value);
			}
		}

		[NECODALProperty(110, "ALISK_HANGI_SATKOD")]
		public string ALISK_HANGI_SATKOD
		{
			get
			{
				return GetFieldStringValue(110);
			}
			set
			{
				SetFieldValue(110, value);
			}
		}

		[NECODALProperty(111, "SATISK_HANGI_SATKOD")]
		public string SATISK_HANGI_SATKOD
		{
			get
			{
				return GetFieldStringValue(111);
			}
			set
			{
				SetFieldValue(111, value);
			}
		}

		/// <summary>
		/// Index 112, part of the string run from 106 to 118.
		/// </summary>
		[NECODALProperty(112, "HANGI_MIKTAR")]
		public string HANGI_MIKTAR
		{
			get
			{
				return GetFieldStringValue(112);
			}
			set
			{
				SetFieldValue(112, value);
			}
		}

		[NECODALProperty(113, "MALBAZKDV")]
		public string MALBAZKDV
		{
			get
			{
				return GetFieldStringValue(113);
			}
			set
			{
				SetFieldValue(113, value);
			}
		}

		[NECODALProperty(114, "KF_ENT_BORCKOD")]
		public string KF_ENT_BORCKOD
		{
			get
			{
				return GetFieldStringValue(114);
			}
			set
			{
				SetFieldValue(114, value);
			}
		}

		[NECODALProperty(115, "KF_ENT_ALACKOD")]
		public string KF_ENT_ALACKOD
		{
			get
			{
				return GetFieldStringValue(115);
			}
			set
			{
				SetFieldValue(115, value);
			}
		}

		/// <summary>
		/// Index 116, part of the string run from 106 to 118.
		/// </summary>
		[NECODALProperty(116, "YUVARLAMA_KODU")]
		public string YUVARLAMA_KODU
		{
			get
			{
				return GetFieldStringValue(116);
			}
			set
			{
				SetFieldValue(116, value);
			}
		}

		[NECODALProperty(117, "ORTAKISLEMTIP")]
		public string ORTAKISLEMTIP
		{
			get
			{
				return GetFieldStringValue(117);
			}
			set
			{
				SetFieldValue(117, value);
			}
		}

		[NECODALProperty(118, "USER_SOR")]
		public string USER_SOR
		{
			get
			{
				return GetFieldStringValue(118);
			}
			set
			{
				SetFieldValue(118, value);
			}
		}

		/// <summary>
		/// Byte column at index 119. Like CONCURRENT_USER_CNT at 120, it can only hold 0 to 255
		/// because of its type.
		/// </summary>
		[NECODALProperty(119, "PAKET_KULLANICI_SAY")]
		public byte PAKET_KULLANICI_SAY
		{
			get
			{
				return GetFieldByteValue(119);
			}
			set
			{
				SetFieldValue(119, value);
			}
		}

		/// <summary>
		/// Byte column at index 120.
		/// </summary>
		[NECODALProperty(120, "CONCURRENT_USER_CNT")]
		public byte CONCURRENT_USER_CNT
		{
			get
			{
				return GetFieldByteValue(120);
			}
			set
			{
				SetFieldValue(120, value);
			}
		}

		/// <summary>
		/// Index 121, a string column.
		/// </summary>
		[NECODALProperty(121, "OTOMATIK_ISLEM_TIPI")]
		public string OTOMATIK_ISLEM_TIPI
		{
			get
			{
				return GetFieldStringValue(121);
			}
			set
			{
				SetFieldValue(121, value);
			}
		}

		/// <summary>
		/// String column at index 122. The value passes between caller and SetFieldValue or
		/// GetFieldStringValue with no encoding or checking in this property.
		/// </summary>
		[NECODALProperty(122, "TARIH_KILIT_SIFRE")]
		public string TARIH_KILIT_SIFRE
		{
			get
			{
				return GetFieldStringValue(122);
			}
			set
			{
				SetFieldValue(122, value);
			}
		}

		/// <summary>
		/// YEDEKn columns from YEDEK1 to YEDEK37 sit at index 122 + n. For example, YEDEK1 is 123,
		/// YEDEK10 is 132 and YEDEK11 is 133.
		/// </summary>
		[NECODALProperty(123, "YEDEK1")]
		public string YEDEK1
		{
			get
			{
				return GetFieldStringValue(123);
			}
			set
			{
				SetFieldValue(123, value);
			}
		}

		[NECODALProperty(124, "YEDEK2")]
		public string YEDEK2
		{
			get
			{
				return GetFieldStringValue(124);
			}
			set
			{
				SetFieldValue(124, value);
			}
		}

		[NECODALProperty(125, "YEDEK3")]
		public string YEDEK3
		{
			get
			{
				return GetFieldStringValue(125);
			}
			set
			{
				SetFieldValue(125, value);
			}
		}

		[NECODALProperty(126, "YEDEK4")]
		public string YEDEK4
		{
			get
			{
				return GetFieldStringValue(126);
			}
			set
			{
				SetFieldValue(126, value);
			}
		}

		[NECODALProperty(127, "YEDEK5")]
		public string YEDEK5
		{
			get
			{
				return GetFieldStringValue(127);
			}
			set
			{
				SetFieldValue(127, value);
			}
		}

		/// <summary>
		/// The column attribute names YEDEK6, and 122 + 6 = 128 matches, but the property is
		/// exposed as CurrencyUnit. No property named YEDEK6 exists, so a lookup by column name has
		/// to go through the attribute rather than the property name.
		/// </summary>
		[NECODALProperty(128, "YEDEK6")]
		public string CurrencyUnit
		{
			get
			{
				return GetFieldStringValue(128);
			}
			set
			{
				SetFieldValue(128, value);
			}
		}

		[NECODALProperty(129, "YEDEK7")]
		public string YEDEK7
		{
			get
			{
				return GetFieldStringValue(129);
			}
			set
			{
				SetFieldValue(129, value);
			}
		}

		[NECODALProperty(130, "YEDEK8")]
		public string YEDEK8
		{
			get
			{
				return GetFieldStringValue(130);
			}
			set
			{
				SetFieldValue(130, value);
			}
		}

		[NECODALProperty(131, "YEDEK9")]
		public string YEDEK9
		{
			get
			{
				return GetFieldStringValue(131);
			}
			set
			{
				SetFieldValue(131, value);
			}
		}

		[NECODALProperty(132, "YEDEK10")]
		public string YEDEK10
		{
			get
			{
				return GetFieldStringValue(132);
			}
			set
			{
				SetFieldValue(132, value);
			}
		}

		/// <summary>
		/// YEDEK12 at 134 resumes the YEDEK sequence after the char column at 133, which is
		/// declared near the top of the class.
		/// </summary>
		[NECODALProperty(134, "YEDEK12")]
		public string YEDEK12
		{
			get
			{
				return GetFieldStringValue(134);
			}
			set
			{
				SetFieldValue(134, value);
			}
		}

		[NECODALProperty(135, "YEDEK13")]
		public string YEDEK13
		{
			get
			{
				return GetFieldStringValue(135);
			}
			set
			{
				SetFieldValue(135, value);
			}
		}

		[NECODALProperty(136, "YEDEK14")]
		public string YEDEK14
		{
			get
			{
				return GetFieldStringValue(136);
			}
			set
			{
				SetFieldValue(136, value);
			}
		}

		[NECODALProperty(137, "YEDEK15")]
		public string YEDEK15
		{
			get
			{
				return GetFieldStringValue(137);
			}
			set
			{
				SetFieldValue(137, value);
			}
		}

		[NECODALProperty(138, "YEDEK16")]
		public string YEDEK16
		{
			get
			{
				return GetFieldStringValue(138);
			}
			set
			{
				SetFieldValue(138, value);
			}
		}

		[NECODALProperty(139, "YEDEK17")]
		public string YEDEK17
		{
			get
			{
				return GetFieldStringValue(139);
			}
			set
			{
				SetFieldValue(139, value);
			}
		}

		[NECODALProperty(140, "YEDEK18")]
		public string YEDEK18
		{
			get
			{
				return GetFieldStringValue(140);
			}
			set
			{
				SetFieldValue(140, value);
			}
		}

		[NECODALProperty(141, "YEDEK19")]
		public string YEDEK19
		{
			get
			{
				return GetFieldStringValue(141);
			}
			set
			{
				SetFieldValue(141, value);
			}
		}

		[NECODALProperty(142, "YEDEK20")]
		public string YEDEK20
		{
			get
			{
				return GetFieldStringValue(142);
			}
			set
			{
				SetFieldValue(142, value);
			}
		}

		/// <summary>
		/// YEDEK21 to YEDEK25 are byte slots at 143 to 147, the first of several runs in which the
		/// YEDEK columns switch from strings to numeric types.
		/// </summary>
		[NECODALProperty(143, "YEDEK21")]
		public byte YEDEK21
		{
			get
			{
				return GetFieldByteValue(143);
			}
			set
			{
				SetFieldValue(143, value);
			}
		}

		[NECODALProperty(144, "YEDEK22")]
		public byte YEDEK22
		{
			get
			{
				return GetFieldByteValue(144);
			}
			set
			{
				SetFieldValue(144, value);
			}
		}

		[NECODALProperty(145, "YEDEK23")]
		public byte YEDEK23
		{
			get
			{
				return GetFieldByteValue(145);
			}
			set
			{
				SetFieldValue(145, value);
			}
		}

		[NECODALProperty(146, "YEDEK24")]
		public byte YEDEK24
		{
			get
			{
				return GetFieldByteValue(146);
			}
			set
			{
				SetFieldValue(146, value);
			}
		}

		[NECODALProperty(147, "YEDEK25")]
		public byte YEDEK25
		{
			get
			{
				return GetFieldByteValue(147);
			}
			set
			{
				SetFieldValue(147, value);
			}
		}

		/// <summary>
		/// YEDEK26 to YEDEK30 are short slots at 148 to 152, read with GetFieldSmallIntValue.
		/// </summary>
		[NECODALProperty(148, "YEDEK26")]
		public short YEDEK26
		{
			get
			{
				return GetFieldSmallIntValue(148);
			}
			set
			{
				SetFieldValue(148, value);
			}
		}

		[NECODALProperty(149, "YEDEK27")]
		public short YEDEK27
		{
			get
			{
				return GetFieldSmallIntValue(149);
			}
			set
			{
				SetFieldValue(149, value);
			}
		}

		[NECODALProperty(150, "YEDEK28")]
		public short YEDEK28
		{
			get
			{
				return GetFieldSmallIntValue(150);
			}
			set
			{
				SetFieldValue(150, value);
			}
		}

		[NECODALProperty(151, "YEDEK29")]
		public short YEDEK29
		{
			get
			{
				return GetFieldSmallIntValue(151);
			}
			set
			{
				SetFieldValue(151, value);
			}
		}

		[NECODALProperty(152, "YEDEK30")]
		public short YEDEK30
		{
			get
			{
				return GetFieldSmallIntValue(152);
			}
			set
			{
				SetFieldValue(152, value);
			}
		}

		/// <summary>
		/// YEDEK31 to YEDEK35 are int slots at 153 to 157, read with GetFieldIntegerValue and
		/// bounded by the 32-bit signed range.
		/// </summary>
		[NECODALProperty(153, "YEDEK31")]
		public int YEDEK31
		{
			get
			{
				return GetFieldIntegerValue(153);
			}
			set
			{
				SetFieldValue(153, value);
			}
		}

		[NECODALProperty(154, "YEDEK32")]
		public int YEDEK32
		{
			get
			{
				return GetFieldIntegerValue(154);
			}
			set
			{
				SetFieldValue(154, value);
			}
		}

		[NECODALProperty(155, "YEDEK33")]
		public int YEDEK33
		{
			get
			{
				return GetFieldIntegerValue(155);
			}
			set
			{
				SetFieldValue(155, value);
			}
		}

		[NECODALProperty(156, "YEDEK34")]
		public int YEDEK34
		{
			get
			{
				return GetFieldIntegerValue(156);
			}
			set
			{
				SetFieldValue(156, value);
			}
		}

		[NECODALProperty(157, "YEDEK35")]
		public int YEDEK35
		{
			get
			{
				return GetFieldIntegerValue(157);
			}
			set
			{
				SetFieldValue(157, value);
			}
		}

		/// <summary>
		/// YEDEK36 and YEDEK37 are DateTime slots at 158 and 159, the last columns that follow the
		/// 122 + n rule.
		/// </summary>
		[NECODALProperty(158, "YEDEK36")]
		public DateTime YEDEK36
		{
			get
			{
				return GetFieldDateValue(158);
			}
			set
			{
				SetFieldValue(158, value);
			}
		}

		[NECODALProperty(159, "YEDEK37")]
		public DateTime YEDEK37
		{
			get
			{
				return GetFieldDateValue(159);
			}
			set
			{
				SetFieldValue(159, value);
			}
		}

		/// <summary>
		/// Indices 160 to 167 are single string columns in unbroken order.
		/// </summary>
		[NECODALProperty(160, "EPOSTAVAR")]
		public string EPOSTAVAR
		{
			get
			{
				return GetFieldStringValue(160);
			}
			set
			{
				SetFieldValue(160, value);
			}
		}

		[NECODALProperty(161, "SMTPSNAME")]
		public string SMTPSNAME
		{
			get
			{
				return GetFieldStringValue(161);
			}
			set
			{
				SetFieldValue(161, value);
			}
		}

		[NECODALProperty(162, "SMTPUNAME")]
		public string SMTPUNAME
		{
			get
			{
				return GetFieldStringValue(162);
			}
			set
			{
				SetFieldValue(162, value);
			}
		}

		/// <summary>
		/// String column at index 163. Like every other string property here, it reads and writes
		/// the slot as is.
		/// </summary>
		[NECODALProperty(163, "SMTPUPWD")]
		public string SMTPUPWD
		{
			get
			{
				return GetFieldStringValue(163);
			}
			set
			{
				SetFieldValue(163, value);
			}
		}

		[NECODALProperty(164, "ILERIGUVENLIKSISTEMI")]
		public string ILERIGUVENLIKSISTEMI
		{
			get
			{
				return GetFieldStringValue(164);
			}
			set
			{
				SetFieldValue(164, value);
			}
		}

		[NECODALProperty(165, "WORKPLACEVARMI")]
		public string WORKPLACEVARMI
		{
			get
			{
				return GetFieldStringValue(165);
			}
			set
			{
				SetFieldValue(165, value);
			}
		}

		[NECODALProperty(166, "FORMBAZIGUVENLIK")]
		public string FORMBAZIGUVENLIK
		{
			get
			{
				return GetFieldStringValue(166);
			}
			set
			{
				SetFieldValue(166, value);
			}
		}

		[NECODALProperty(167, "HIZLIREHBERKULLAN")]
		public string HIZLIREHBERKULLAN
		{
			get
			{
				return GetFieldStringValue(167);
			}
			set
			{
				SetFieldValue(167, value);
			}
		}

		/// <summary>
		/// Index 168, directly before the ALIS_KODU and ALIS_KODUN_DEGERI runs.
		/// </summary>
		[NECODALProperty(168, "OKOD1_ALMUHKODD")]
		public string OKOD1_ALMUHKODD
		{
			get
			{
				return GetFieldStringValue(168);
			}
			set
			{
				SetFieldValue(168, value);
			}
		}

		/// <summary>
		/// ALIS_KODU_n sits at 168 + n, from 169 to 172.
		/// </summary>
		[NECODALProperty(169, "ALIS_KODU_1")]
		public string ALIS_KODU_1
		{
			get
			{
				return GetFieldStringValue(169);
			}
			set
			{
				SetFieldValue(169, value);
			}
		}

		[NECODALProperty(170, "ALIS_KODU_2")]
		public string ALIS_KODU_2
		{
			get
			{
				return GetFieldStringValue(170);
			}
			set
			{
				SetFieldValue(170, value);
			}
		}

		[NECODALProperty(171, "ALIS_KODU_3")]
		public string ALIS_KODU_3
		{
			get
			{
				return GetFieldStringValue(171);
			}
			set
			{
				SetFieldValue(171, value);
			}
		}

		[NECODALProperty(172, "ALIS_KODU_4")]
		public string ALIS_KODU_4
		{
			get
			{
				return GetFieldStringValue(172);
			}
			set
			{
				SetFieldValue(172, value);
			}
		}

		/// <summary>
		/// ALIS_KODUN_DEGERI_n sits at 172 + n, from 173 to 176, after the code columns.
		/// </summary>
		[NECODALProperty(173, "ALIS_KODUN_DEGERI_1")]
		public string ALIS_KODUN_DEGERI_1
		{
			get
			{
				return GetFieldStringValue(173);
			}
			set
			{
				SetFieldValue(173, value);
			}
		}

		[NECODALProperty(174, "ALIS_KODUN_DEGERI_2")]
		public string ALIS_KODUN_DEGERI_2
		{
			get
			{
				return GetFieldStringValue(174);
			}
			set
			{
				SetFieldValue(174, value);
			}
		}

		[NECODALProperty(175, "ALIS_KODUN_DEGERI_3")]
		public string ALIS_KODUN_DEGERI_3
		{
			get
			{
				return GetFieldStringValue(175);
			}
			set
			{
				SetFieldValue(175, value);
			}
		}

		[NECODALProperty(176, "ALIS_KODUN_DEGERI_4")]
		public string ALIS_KODUN_DEGERI_4
		{
			get
			{
				return GetFieldStringValue(176);
			}
			set
			{
				SetFieldValue(176, value);
			}
		}

		/// <summary>
		/// Indices 177 and 178 are single string columns before the second YEDEK sequence.
		/// </summary>
		[NECODALProperty(177, "ISLTIPBAZHESKODDEGISIM")]
		public string ISLTIPBAZHESKODDEGISIM
		{
			get
			{
				return GetFieldStringValue(177);
			}
			set
			{
				SetFieldValue(177, value);
			}
		}

		[NECODALProperty(178, "SCRIPTSYSTEM")]
		public string SCRIPTSYSTEM
		{
			get
			{
				return GetFieldStringValue(178);
			}
			set
			{
				SetFieldValue(178, value);
			}
		}

		/// <summary>
		/// The YEDEK column names jump from 37 to 60 while the indices continue without a gap, so
		/// from here YEDEKn sits at 119 + n. For example, YEDEK60 is 179 and YEDEK69 is 188.
		/// YEDEK60 to YEDEK64 are strings.
		/// </summary>
		[NECODALProperty(179, "YEDEK60")]
		public string YEDEK60
		{
			get
			{
				return GetFieldStringValue(179);
			}
			set
			{
				SetFieldValue(179, value);
			}
		}

		[NECODALProperty(180, "YEDEK61")]
		public string YEDEK61
		{
			get
			{
				return GetFieldStringValue(180);
			}
			set
			{
				SetFieldValue(180, value);
			}
		}

		[NECODALProperty(181, "YEDEK62")]
		public string YEDEK62
		{
			get
			{
				return GetFieldStringValue(181);
			}
			set
			{
				SetFieldValue(181, value);
			}
		}

		[NECODALProperty(182, "YEDEK63")]
		public string YEDEK63
		{
			get
			{
				return GetFieldStringValue(182);
			}
			set
			{
				SetFieldValue(182, value);
			}
		}

		[NECODALProperty(183, "YEDEK64")]
		public string YEDEK64
		{
			get
			{
				return GetFieldStringValue(183);
			}
			set
			{
				SetFieldValue(183, value);
			}
		}

		/// <summary>
		/// YEDEK65 to YEDEK67 are byte slots at 184 to 186.
		/// </summary>
		[NECODALProperty(184, "YEDEK65")]
		public byte YEDEK65
		{
			get
			{
				return GetFieldByteValue(184);
			}
			set
			{
				SetFieldValue(184, value);
			}
		}

		[NECODALProperty(185, "YEDEK66")]
		public byte YEDEK66
		{
			get
			{
				return GetFieldByteValue(185);
			}
			set
			{
				SetFieldValue(185, value);
			}
		}

		[NECODALProperty(186, "YEDEK67")]
		public byte YEDEK67
		{
			get
			{
				return GetFieldByteValue(186);
			}
			set
			{
				SetFieldValue(186, value);
			}
		}

		/// <summary>
		/// YEDEK68 and YEDEK69 are int slots at 187 and 188.
		/// </summary>
		[NECODALProperty(187, "YEDEK68")]
		public int YEDEK68
		{
			get
			{
				return GetFieldIntegerValue(187);
			}
			set
			{
				SetFieldValue(187, value);
			}
		}

		[NECODALProperty(188, "YEDEK69")]
		public int YEDEK69
		{
			get
			{
				return GetFieldIntegerValue(188);
			}
			set
			{
				SetFieldValue(188, value);
			}
		}

		/// <summary>
		/// KDV_ORAN_6 at 189 and KDV_ORAN_7 at 190 extend the double run that stops at 85, using
		/// GetFieldDoubleValue like the first five.
		/// </summary>
		[NECODALProperty(189, "KDV_ORAN_6")]
		public double KDV_ORAN_6
		{
			get
			{
				return GetFieldDoubleValue(189);
			}
			set
			{
				SetFieldValue(189, value);
			}
		}

		[NECODALProperty(190, "KDV_ORAN_7")]
		public double KDV_ORAN_7
		{
			get
			{
				return GetFieldDoubleValue(190);
			}
			set
			{
				SetFieldValue(190, value);
			}
		}

		/// <summary>
		/// Indices 191 to 198 hold the sixth and seventh members of the four five-slot groups,
		/// interleaved in pairs as IND, TAHED, IADEKDVIND and IADEKDVODE.
		/// </summary>
		[NECODALProperty(191, "IND_KDV_HES_KOD_6")]
		public string IND_KDV_HES_KOD_6
		{
			get
			{
				return GetFieldStringValue(191);
			}
			set
			{
				SetFieldValue(191, value);
			}
		}

		[NECODALProperty(192, "IND_KDV_HES_KOD_7")]
		public string IND_KDV_HES_KOD_7
		{
			get
			{
				return GetFieldStringValue(192);
			}
			set
			{
				SetFieldValue(192, value);
			}
		}

		[NECODALProperty(193, "TAHED_KDV_HES_KOD_6")]
		public string TAHED_KDV_HES_KOD_6
		{
			get
			{
				return GetFieldStringValue(193);
			}
			set
			{
				SetFieldValue(193, value);
			}
		}

		[NECODALProperty(194, "TAHED_KDV_HES_KOD_7")]
		public string TAHED_KDV_HES_KOD_7
		{
			get
			{
				return GetFieldStringValue(194);
			}
			set
			{
				SetFieldValue(194, value);
			}
		}

		[NECODALProperty(195, "IADEKDVIND_6")]
		public string IADEKDVIND_6
		{
			get
			{
				return GetFieldStringValue(195);
			}
			set
			{
				SetFieldValue(195, value);
			}
		}

		[NECODALProperty(196, "IADEKDVIND_7")]
		public string IADEKDVIND_7
		{
			get
			{
				return GetFieldStringValue(196);
			}
			set
			{
				SetFieldValue(196, value);
			}
		}

		[NECODALProperty(197, "IADEKDVODE_6")]
		public string IADEKDVODE_6
		{
			get
			{
				return GetFieldStringValue(197);
			}
			set
			{
				SetFieldValue(197, value);
			}
		}

		/// <summary>
		/// Index 198 is the highest field index in the class. A new column added after it would
		/// take 199 to keep every index unique.
		/// </summary>
		[NECODALProperty(198, "IADEKDVODE_7")]
		public string IADEKDVODE_7
		{
			get
			{
				return GetFieldStringValue(198);
			}
			set
			{
				SetFieldValue(198, value);
			}
		}
	}
}
