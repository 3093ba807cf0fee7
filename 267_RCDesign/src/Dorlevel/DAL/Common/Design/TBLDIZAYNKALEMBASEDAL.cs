/*
 * Exposes one row of the TBLDIZAYNKALEM table as 88 typed properties whose values sit in field
 * slots of the NECODALRoot base, addressed by ordinals 0 through 87. Each getter calls the base
 * reader that matches its type (integer, double, string or byte) with a fixed ordinal. Each setter
 * hands the value to SetFieldValue under that same ordinal, so the class declares no fields of its
 * own. The ordinal in each NECODALProperty attribute equals the one used in its accessors, and the
 * class-level attributes tie the type to the table name.
 */
using System;

using Dorlevel.Packages;
using Dorlevel.Database.DAL;
using Dorlevel.Core;

namespace Dorlevel.DAL.Common.Design
{
	/// <summary>
	/// The integer array names ordinals 0, 1, 2, 6 and 7, which here belong to GENELID, KOSULHASH,
	/// SAHAYERI, SATIR and SUTUN. The array refers to them only by number, so renumbering or moving
	/// those properties would leave it pointing at other columns.
	/// </summary>
	[NECODALClass(PackageType.TEMELSET, 0, "TBLDIZAYNKALEM", "TBLDIZAYNKALEM", new int[] { 0, 1, 2, 6, 7 })]
	[Serializable]
	[RCDesc( 0, "TBLDIZAYNKALEM")]
	public class TBLDIZAYNKALEMBASEDAL : NECODALRoot
	{
		/// Genel ID (GENELID)
		[NECODALProperty(0, "GENELID")]
		public int GENELID
		{   
			// Reads slot 0 as an int. The 0 here, the 0 in the setter and the 0 in the
			// NECODALProperty attribute must stay equal; if getter and setter indices differed,
			// the property would write one column and read back another.
			get { return GetFieldIntegerValue( 0); }
			set { SetFieldValue( 0, value); }
		}

		/// KOSULHASH (KOSULHASH)
		[NECODALProperty(1, "KOSULHASH")]
		public double KOSULHASH
		{   
			// KOSULHASH is carried as a double rather than an integer, so whole numbers above 2^53
			// stored here would not come back exactly through GetFieldDoubleValue.
			get { return GetFieldDoubleValue( 1); }
			set { SetFieldValue( 1, value); }
		}

		/// SAHAYERI (SAHAYERI)
		[NECODALProperty(2, "SAHAYERI")]
		public string SAHAYERI
		{   
			get { return GetFieldStringValue( 2); }
			set { SetFieldValue( 2, value); }
		}

		/// SAHATIPI (SAHATIPI)
		[NECODALProperty(3, "SAHATIPI")]
		public string SAHATIPI
		{   
			get { return GetFieldStringValue( 3); }
			set { SetFieldValue( 3, value); }
		}

		/// BASLIKYAZ (BASLIKYAZ)
		[NECODALProperty(4, "BASLIKYAZ")]
		public string BASLIKYAZ
		{   
			get { return GetFieldStringValue( 4); }
			set { SetFieldValue( 4, value); }
		}

		/// ACIKLAMA (ACIKLAMA)
		[NECODALProperty(5, "ACIKLAMA")]
		public string ACIKLAMA
		{   
			get { return GetFieldStringValue( 5); }
			set { SetFieldValue( 5, value); }
		}

		/// SATIR (SATIR)
		[NECODALProperty(6, "SATIR")]
		public byte SATIR
		{   
			// SATIR and SUTUN (ordinals 6 and 7) are bytes, so only 0 to 255 fit. A caller casting
			// an int such as 300 in an unchecked context gets 300 − 256 = 44 before the value ever
			// reaches SetFieldValue.
			get { return GetFieldByteValue( 6); }
			set { SetFieldValue( 6, value); }
		}

		/// SUTUN (SUTUN)
		[NECODALProperty(7, "SUTUN")]
		public byte SUTUN
		{   
			get { return GetFieldByteValue( 7); }
			set { SetFieldValue( 7, value); }
		}

		/// TOPLAMAL (TOPLAMAL)
		[NECODALProperty(8, "TOPLAMAL")]
		public string TOPLAMAL
		{   
			get { return GetFieldStringValue( 8); }
			set { SetFieldValue( 8, value); }
		}

		/// BASLANGIC (BASLANGIC)
		[NECODALProperty(9, "BASLANGIC")]
		public byte BASLANGIC
		{   
			get { return GetFieldByteValue( 9); }
			set { SetFieldValue( 9, value); }
		}

		/// UZUNLUK (UZUNLUK)
		[NECODALProperty(10, "UZUNLUK")]
		public byte UZUNLUK
		{   
			get { return GetFieldByteValue( 10); }
			set { SetFieldValue( 10, value); }
		}

		/// BASMAMODU (BASMAMODU)
		[NECODALProperty(11, "BASMAMODU")]
		public string BASMAMODU
		{   
			get { return GetFieldStringValue( 11); }
			set { SetFieldValue( 11, value); }
		}

		/// ONDALIK (ONDALIK)
		[NECODALProperty(12, "ONDALIK")]
		public byte ONDALIK
		{   
			get { return GetFieldByteValue( 12); }
			set { SetFieldValue( 12, value); }
		}

		/// ALANNO (ALANNO)
		[NECODALProperty(13, "ALANNO")]
		public int ALANNO
		{   
			// ALANNO at ordinal 13 is the last of the leading single columns; from ordinal 14 the
			// layout switches to five repeated blocks.
			get { return GetFieldIntegerValue( 13); }
			set { SetFieldValue( 13, value); }
		}

		/// ILKTIP1 (ILKTIP1)
		[NECODALProperty(14, "ILKTIP1")]
		public string ILKTIP1
		{   
			// Begins the first of five blocks of nine properties, always in the order ILKTIP,
			// ILKCELL, ILKALAN, ILKSAYI, ISLEM, SONCELL, SONTIP, SONALAN, SONSAYI. Their types are
			// string, string, int, double, string, string, string, int and double. Block n starts
			// at ordinal 14 + 9 × (n − 1), so block 1 spans 14 to 22.
			get { return GetFieldStringValue( 14); }
			set { SetFieldValue( 14, value); }
		}

		/// ILKCELL1 (ILKCELL1)
		[NECODALProperty(15, "ILKCELL1")]
		public string ILKCELL1
		{   
			get { return GetFieldStringValue( 15); }
			set { SetFieldValue( 15, value); }
		}

		/// ILKALAN1 (ILKALAN1)
		[NECODALProperty(16, "ILKALAN1")]
		public int ILKALAN1
		{   
			get { return GetFieldIntegerValue( 16); }
			set { SetFieldValue( 16, value); }
		}

		/// ILKSAYI1 (ILKSAYI1)
		[NECODALProperty(17, "ILKSAYI1")]
		public double ILKSAYI1
		{   
			get { return GetFieldDoubleValue( 17); }
			set { SetFieldValue( 17, value); }
		}

		/// ISLEM1 (ISLEM1)
		[NECODALProperty(18, "ISLEM1")]
		public string ISLEM1
		{   
			get { return GetFieldStringValue( 18); }
			set { SetFieldValue( 18, value); }
		}

		/// SONCELL1 (SONCELL1)
		[NECODALProperty(19, "SONCELL1")]
		public string SONCELL1
		{   
			get { return GetFieldStringValue( 19); }
			set { SetFieldValue( 19, value); }
		}

		/// SONTIP1 (SONTIP1)
		[NECODALProperty(20, "SONTIP1")]
		public string SONTIP1
		{   
			get { return GetFieldStringValue( 20); }
			set { SetFieldValue( 20, value); }
		}

		/// SONALAN1 (SONALAN1)
		[NECODALProperty(21, "SONALAN1")]
		public int SONALAN1
		{   
			get { return GetFieldIntegerValue( 21); }
			set { SetFieldValue( 21, value); }
		}

		/// SONSAYI1 (SONSAYI1)
		[NECODALProperty(22, "SONSAYI1")]
		public double SONSAYI1
		{   
			get { return GetFieldDoubleValue( 22); }
			set { SetFieldValue( 22, value); }
		}

		/// ILKTIP2 (ILKTIP2)
		[NECODALProperty(23, "ILKTIP2")]
		public string ILKTIP2
		{   
			// Block 2 starts at 14 + 9 × 1 = 23 and ends at 31. Adding a member to any block would
			// shift every later ordinal, including blocks 3 to 5 and all trailing columns.
			get { return GetFieldStringValue( 23); }
			set { SetFieldValue( 23, value); }
		}

		/// ILKCELL2 (ILKCELL2)
		[NECODALProperty(24, "ILKCELL2")]
		public string ILKCELL2
		{   
			get { return GetFieldStringValue( 24); }
			set { SetFieldValue( 24, value); }
		}

		/// ILKALAN2 (ILKALAN2)
		[NECODALProperty(25, "ILKALAN2")]
		public int ILKALAN2
		{   
			get { return GetFieldIntegerValue( 25); }
			set { SetFieldValue( 25, value); }
		}

		/// ILKSAYI2 (ILKSAYI2)
		[NECODALProperty(26, "ILKSAYI2")]
		public double ILKSAYI2
		{   
			get { return GetFieldDoubleValue( 26); }
			set { SetFieldValue( 26, value); }
		}

		/// ISLEM2 (ISLEM2)
		[NECODALProperty(27, "ISLEM2")]
		public string ISLEM2
		{   
			get { return GetFieldStringValue( 27); }
			set { SetFieldValue( 27, value); }
		}

		/// SONCELL2 (SONCELL2)
		[NECODALProperty(28, "SONCELL2")]
		public string SONCELL2
		{   
			get { return GetFieldStringValue( 28); }
			set { SetFieldValue( 28, value); }
		}

		/// SONTIP2 (SONTIP2)
		[NECODALProperty(29, "SONTIP2")]
		public string SONTIP2
		{   
			get { return GetFieldStringValue( 29); }
			set { SetFieldValue( 29, value); }
		}

		/// SONALAN2 (SONALAN2)
		[NECODALProperty(30, "SONALAN2")]
		public int SONALAN2
		{   
			get { return GetFieldIntegerValue( 30); }
			set { SetFieldValue( 30, value); }
		}

		/// SONSAYI2 (SONSAYI2)
		[NECODALProperty(31, "SONSAYI2")]
		public double SONSAYI2
		{   
			get { return GetFieldDoubleValue( 31); }
			set { SetFieldValue( 31, value); }
		}

		/// ILKTIP3 (ILKTIP3)
		[NECODALProperty(32, "ILKTIP3")]
		public string ILKTIP3
		{   
			// Block 3 starts at 14 + 9 × 2 = 32 and runs to SONSAYI3 at 40.
			get { return GetFieldStringValue( 32); }
			set { SetFieldValue( 32, value); }
		}

		/// ILKCELL3 (ILKCELL3)
		[NECODALProperty(33, "ILKCELL3")]
		public string ILKCELL3
		{   
			get { return GetFieldStringValue( 33); }
			set { SetFieldValue( 33, value); }
		}

		/// ILKALAN3 (ILKALAN3)
		[NECODALProperty(34, "ILKALAN3")]
		public int ILKALAN3
		{   
			get { return GetFieldIntegerValue( 34); }
			set { SetFieldValue( 34, value); }
		}

		/// ILKSAYI3 (ILKSAYI3)
		[NECODALProperty(35, "ILKSAYI3")]
		public double ILKSAYI3
		{   
			get { return GetFieldDoubleValue( 35); }
			set { SetFieldValue( 35, value); }
		}

		/// ISLEM3 (ISLEM3)
		[NECODALProperty(36, "ISLEM3")]
		public string ISLEM3
		{   
			get { return GetFieldStringValue( 36); }
			set { SetFieldValue( 36, value); }
		}

		/// SONCELL3 (SONCELL3)
		[NECODALProperty(37, "SONCELL3")]
		public string SONCELL3
		{   
			get { return GetFieldStringValue( 37); }
			set { SetFieldValue( 37, value); }
		}

		/// SONTIP3 (SONTIP3)
		[NECODALProperty(38, "SONTIP3")]
		public string SONTIP3
		{   
			get { return GetFieldStringValue( 38); }
			set { SetFieldValue( 38, value); }
		}

		/// SONALAN3 (SONALAN3)
		[NECODALProperty(39, "SONALAN3")]
		public int SONALAN3
		{   
			get { return GetFieldIntegerValue( 39); }
			set { SetFieldValue( 39, value); }
		}

		/// SONSAYI3 (SONSAYI3)
		[NECODALProperty(40, "SONSAYI3")]
		public double SONSAYI3
		{   
			get { return GetFieldDoubleValue( 40); }
			set { SetFieldValue( 40, value); }
		}

		/// ILKTIP4 (ILKTIP4)
		[NECODALProperty(41, "ILKTIP4")]
		public string ILKTIP4
		{   
			// Block 4 starts at 14 + 9 × 3 = 41 and ends at SONSAYI4 at 49.
			get { return GetFieldStringValue( 41); }
			set { SetFieldValue( 41, value); }
		}

		/// ILKCELL4 (ILKCELL4)
		[NECODALProperty(42, "ILKCELL4")]
		public string ILKCELL4
		{   
			get { return GetFieldStringValue( 42); }
			set { SetFieldValue( 42, value); }
		}

		/// ILKALAN4 (ILKALAN4)
		[NECODALProperty(43, "ILKALAN4")]
		public int ILKALAN4
		{   
			get { return GetFieldIntegerValue( 43); }
			set { SetFieldValue( 43, value); }
		}

		/// ILKSAYI4 (ILKSAYI4)
		[NECODALProperty(44, "ILKSAYI4")]
		public double ILKSAYI4
		{   
			get { return GetFieldDoubleValue( 44); }
			set { SetFieldValue( 44, value); }
		}

		/// ISLEM4 (ISLEM4)
		[NECODALProperty(45, "ISLEM4")]
		public string ISLEM4
		{   
			get { return GetFieldStringValue( 45); }
			set { SetFieldValue( 45, value); }
		}

		/// SONCELL4 (SONCELL4)
		[NECODALProperty(46, "SONCELL4")]
		public string SONCELL4
		{   
			get { return GetFieldStringValue( 46); }
			set { SetFieldValue( 46, value); }
		}

		/// SONTIP4 (SONTIP4)
		[NECODALProperty(47, "SONTIP4")]
		public string SONTIP4
		{   
			get { return GetFieldStringValue( 47); }
			set { SetFieldValue( 47, value); }
		}

		/// SONALAN4 (SONALAN4)
		[NECODALProperty(48, "SONALAN4")]
		public int SONALAN4
		{   
			get { return GetFieldIntegerValue( 48); }
			set { SetFieldValue( 48, value); }
		}

		/// SONSAYI4 (SONSAYI4)
		[NECODALProperty(49, "SONSAYI4")]
		public double SONSAYI4
		{   
			get { return GetFieldDoubleValue( 49); }
			set { SetFieldValue( 49, value); }
		}

		/// ILKTIP5 (ILKTIP5)
		[NECODALProperty(50, "ILKTIP5")]
		public string ILKTIP5
		{   
			// Block 5 starts at 14 + 9 × 4 = 50 and ends with SONSAYI5 at 58, the last slot of the
			// repeated layout.
			get { return GetFieldStringValue( 50); }
			set { SetFieldValue( 50, value); }
		}

		/// ILKCELL5 (ILKCELL5)
		[NECODALProperty(51, "ILKCELL5")]
		public string ILKCELL5
		{   
			get { return GetFieldStringValue( 51); }
			set { SetFieldValue( 51, value); }
		}

		/// ILKALAN5 (ILKALAN5)
		[NECODALProperty(52, "ILKALAN5")]
		public int ILKALAN5
		{   
			get { return GetFieldIntegerValue( 52); }
			set { SetFieldValue( 52, value); }
		}

		/// ILKSAYI5 (ILKSAYI5)
		[NECODALProperty(53, "ILKSAYI5")]
		public double ILKSAYI5
		{   
			get { return GetFieldDoubleValue( 53); }
			set { SetFieldValue( 53, value); }
		}

		/// ISLEM5 (ISLEM5)
		[NECODALProperty(54, "ISLEM5")]
		public string ISLEM5
		{   
			get { return GetFieldStringValue( 54); }
			set { SetFieldValue( 54, value); }
		}

		/// SONCELL5 (SONCELL5)
		[NECODALProperty(55, "SONCELL5")]
		public string SONCELL5
		{   
			get { return GetFieldStringValue( 55); }
			set { SetFieldValue( 55, value); }
		}

		/// SONTIP5 (SONTIP5)
		[NECODALProperty(56, "SONTIP5")]
		public string SONTIP5
		{   
			get { return GetFieldStringValue( 56); }
			set { SetFieldValue( 56, value); }
		}

		/// SONALAN5 (SONALAN5)
		[NECODALProperty(57, "SONALAN5")]
		public int SONALAN5
		{   
			get { return GetFieldIntegerValue( 57); }
			set { SetFieldValue( 57, value); }
		}

		/// SONSAYI5 (SONSAYI5)
		[NECODALProperty(58, "SONSAYI5")]
		public double SONSAYI5
		{   
			get { return GetFieldDoubleValue( 58); }
			set { SetFieldValue( 58, value); }
		}

		/// KOSULVARMI (KOSULVARMI)
		[NECODALProperty(59, "KOSULVARMI")]
		public string KOSULVARMI
		{   
			// KOSULVARMI at 59 sits directly after the last block and before the K-prefixed run.
			get { return GetFieldStringValue( 59); }
			set { SetFieldValue( 59, value); }
		}

		/// KILKTIP (KILKTIP)
		[NECODALProperty(60, "KILKTIP")]
		public string KILKTIP
		{   
			// Starts a seven-property run at ordinals 60 to 66, shaped like the blocks above but
			// without cell or double columns. The order is KILKTIP, KILKALAN and KILKSTR, then
			// KISLEM, then KSONTIP, KSONALAN and KSONSTR. Each side of KISLEM has the same string,
			// int, string pattern.
			get { return GetFieldStringValue( 60); }
			set { SetFieldValue( 60, value); }
		}

		/// KILKALAN (KILKALAN)
		[NECODALProperty(61, "KILKALAN")]
		public int KILKALAN
		{   
			get { return GetFieldIntegerValue( 61); }
			set { SetFieldValue( 61, value); }
		}

		/// KILKSTR (KILKSTR)
		[NECODALProperty(62, "KILKSTR")]
		public string KILKSTR
		{   
			get { return GetFieldStringValue( 62); }
			set { SetFieldValue( 62, value); }
		}

		/// KISLEM (KISLEM)
		[NECODALProperty(63, "KISLEM")]
		public string KISLEM
		{   
			get { return GetFieldStringValue( 63); }
			set { SetFieldValue( 63, value); }
		}

		/// KSONTIP (KSONTIP)
		[NECODALProperty(64, "KSONTIP")]
		public string KSONTIP
		{   
			get { return GetFieldStringValue( 64); }
			set { SetFieldValue( 64, value); }
		}

		/// KSONALAN (KSONALAN)
		[NECODALProperty(65, "KSONALAN")]
		public int KSONALAN
		{   
			get { return GetFieldIntegerValue( 65); }
			set { SetFieldValue( 65, value); }
		}

		/// KSONSTR (KSONSTR)
		[NECODALProperty(66, "KSONSTR")]
		public string KSONSTR
		{   
			get { return GetFieldStringValue( 66); }
			set { SetFieldValue( 66, value); }
		}

		/// SAYISAL (SAYISAL)
		[NECODALProperty(67, "SAYISAL")]
		public byte SAYISAL
		{   
			// SAYISAL is a byte like SATIR and SUTUN, so it is held to 0 to 255 by its type alone.
			get { return GetFieldByteValue( 67); }
			set { SetFieldValue( 67, value); }
		}

		/// SONSAYFATOP (SONSAYFATOP)
		[NECODALProperty(68, "SONSAYFATOP")]
		public string SONSAYFATOP
		{   
			get { return GetFieldStringValue( 68); }
			set { SetFieldValue( 68, value); }
		}

		/// KOORKORU (KOORKORU)
		[NECODALProperty(69, "KOORKORU")]
		public string KOORKORU
		{   
			get { return GetFieldStringValue( 69); }
			set { SetFieldValue( 69, value); }
		}

		/// GERCEKSATIR (GERCEKSATIR)
		[NECODALProperty(70, "GERCEKSATIR")]
		public string GERCEKSATIR
		{   
			get { return GetFieldStringValue( 70); }
			set { SetFieldValue( 70, value); }
		}

		/// ACIKALANNO (ACIKALANNO)
		[NECODALProperty(71, "ACIKALANNO")]
		public int ACIKALANNO
		{   
			// ACIKALANNO is an int at 71, while the two properties after it (72 and 73) drop back
			// to byte.
			get { return GetFieldIntegerValue( 71); }
			set { SetFieldValue( 71, value); }
		}

		/// EKALANUZ (EKALANUZ)
		[NECODALProperty(72, "EKALANUZ")]
		public byte EKALANUZ
		{   
			get { return GetFieldByteValue( 72); }
			set { SetFieldValue( 72, value); }
		}

		/// EKALANONDALIK (EKALANONDALIK)
		[NECODALProperty(73, "EKALANONDALIK")]
		public byte EKALANONDALIK
		{   
			get { return GetFieldByteValue( 73); }
			set { SetFieldValue( 73, value); }
		}

		/// YEDEK1 (YEDEK1)
		[NECODALProperty(74, "YEDEK1")]
		public string YEDEK1
		{   
			// YEDEK1 through YEDEK12 occupy ordinals 74 to 85 with mixed types: YEDEK1 to YEDEK6
			// and YEDEK12 are strings, YEDEK7 and YEDEK8 bytes, YEDEK9 and YEDEK10 ints, and
			// YEDEK11 a double. The reader used must follow each ordinal, not the numbering
			// pattern of the name.
			get { return GetFieldStringValue( 74); }
			set { SetFieldValue( 74, value); }
		}

		/// YEDEK2 (YEDEK2)
		[NECODALProperty(75, "YEDEK2")]
		public string YEDEK2
		{   
			get { return GetFieldStringValue( 75); }
			set { SetFieldValue( 75, value); }
		}

		/// YEDEK3 (YEDEK3)
		[NECODALProperty(76, "YEDEK3")]
		public string YEDEK3
		{   
			get { return GetFieldStringValue( 76); }
			set { SetFieldValue( 76, value); }
		}

		/// YEDEK4 (YEDEK4)
		[NECODALProperty(77, "YEDEK4")]
		public string YEDEK4
		{   
			get { return GetFieldStringValue( 77); }
			set { SetFieldValue( 77, value); }
		}

		/// YEDEK5 (YEDEK5)
		[NECODALProperty(78, "YEDEK5")]
		public string YEDEK5
		{   
			get { return GetFieldStringValue( 78); }
			set { SetFieldValue( 78, value); }
		}

		/// YEDEK6 (YEDEK6)
		[NECODALProperty(79, "YEDEK6")]
		public string YEDEK6
		{   
			get { return GetFieldStringValue( 79); }
			set { SetFieldValue( 79, value); }
		}

		/// YEDEK7 (YEDEK7)
		[NECODALProperty(80, "YEDEK7")]
		public byte YEDEK7
		{   
			// The byte readers start here within the YEDEK run; YEDEK7 at 80 and YEDEK8 at 81 are
			// the only non-string members among the first eight.
			get { return GetFieldByteValue( 80); }
			set { SetFieldValue( 80, value); }
		}

		/// YEDEK8 (YEDEK8)
		[NECODALProperty(81, "YEDEK8")]
		public byte YEDEK8
		{   
			get { return GetFieldByteValue( 81); }
			set { SetFieldValue( 81, value); }
		}

		/// YEDEK9 (YEDEK9)
		[NECODALProperty(82, "YEDEK9")]
		public int YEDEK9
		{   
			get { return GetFieldIntegerValue( 82); }
			set { SetFieldValue( 82, value); }
		}

		/// YEDEK10 (YEDEK10)
		[NECODALProperty(83, "YEDEK10")]
		public int YEDEK10
		{   
			get { return GetFieldIntegerValue( 83); }
			set { SetFieldValue( 83, value); }
		}

		/// YEDEK11 (YEDEK11)
		[NECODALProperty(84, "YEDEK11")]
		public double YEDEK11
		{   
			// YEDEK11 at ordinal 84 is the only double in the YEDEK run, so it alone goes through
			// GetFieldDoubleValue.
			get { return GetFieldDoubleValue( 84); }
			set { SetFieldValue( 84, value); }
		}

		/// YEDEK12 (YEDEK12)
		[NECODALProperty(85, "YEDEK12")]
		public string YEDEK12
		{   
			get { return GetFieldStringValue( 85); }
			set { SetFieldValue( 85, value); }
		}

		/// SQLKISIT (SQLKISIT)
		[NECODALProperty(86, "SQLKISIT")]
		public string SQLKISIT
		{   
			// SQLKISIT at ordinal 86 is kept as a plain string slot; the class stores and returns
			// it without inspecting its content.
			get { return GetFieldStringValue( 86); }
			set { SetFieldValue( 86, value); }
		}

		/// WORDKEY (WORDKEY)
		[NECODALProperty(87, "WORDKEY")]
		public string WORDKEY
		{   
			// WORDKEY at ordinal 87 is the highest slot used, giving 88 mapped columns in all. A
			// new column would take ordinal 88, with matching numbers in its attribute, getter and
			// setter.
			get { return GetFieldStringValue( 87); }
			set { SetFieldValue( 87, value); }
		}

		// The body is empty. Any slot initialisation comes from NECODALRoot's parameterless
		// constructor, which C# runs before this body.
		public TBLDIZAYNKALEMBASEDAL()
		{}
	}
}
