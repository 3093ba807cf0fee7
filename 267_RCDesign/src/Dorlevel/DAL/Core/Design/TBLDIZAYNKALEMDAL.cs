/*
 * Maps one row of the TBLDIZAYNKALEM table onto 88 typed properties at field indices 0 through 87,
 * with no index skipped, on top of TBLDIZAYNKALEMBASEDAL. Each property reads through the
 * inherited reader that matches its CLR type: GetFieldIntegerValue, GetFieldDoubleValue,
 * GetFieldStringValue or GetFieldByteValue. It writes through SetFieldValue, using one index in
 * its attribute, getter and setter. Most of the index space follows a fixed pattern: five numbered
 * groups of nine properties at 14–58, a seven-property K-prefixed group at 60–66, and twelve YEDEK
 * properties at 74–85. DIZAYNKALEMDAL derives from this class and adds no members.
 */
using System;
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.Design; 
using Dorlevel.DAL.Common.Design; 

namespace Dorlevel.DAL.Core.Design
{
    /// <summary>
    /// Registers the class under PackageType.TEMELSET, with TBLDIZAYNKALEM passed as both name
    /// arguments. The index array 0, 1, 2, 6, 7 names the fields behind GENELID, KOSULHASH,
    /// SAHAYERI, SATIR and SUTUN. If any of those five properties is renumbered without updating
    /// this array and the identical array on DIZAYNKALEMDAL, the arrays will point at different
    /// fields.
    /// </summary>
    [Serializable()]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLDIZAYNKALEM"
              , "TBLDIZAYNKALEM",
             new int[] { 0, 1, 2, 6, 7})]
    public class TBLDIZAYNKALEMDAL: TBLDIZAYNKALEMBASEDAL
    {

        #region Properties

        // Index 0 is the first entry of the class attribute's index array. GENELID is read as
        // Int32 through GetFieldIntegerValue, so its range is -2,147,483,648 to 2,147,483,647.
        [NECODALPropertyAttribute(0, "GENELID")]
        public Int32 GENELID
        {
            // The result is exactly what GetFieldIntegerValue returns for index 0. Every getter in
            // this class follows the same one-call shape, each with its own index and reader.
            get
            {
                return GetFieldIntegerValue(0);
            }
            // The setter forwards the value to SetFieldValue under index 0, the same index the
            // getter reads. If the two indices ever differed, a written value would not come back
            // from the getter.
            set
            {
                SetFieldValue(0, value);
            }
        }


        // Index 1 is in the class attribute's index array, although it is typed Double. A Double
        // holds every whole number exactly only up to 2^53 (9,007,199,254,740,992). Beyond that,
        // 2^53 + 1 is stored as 2^53, so two distinct whole values can compare equal once stored
        // here.
        [NECODALPropertyAttribute(1, "KOSULHASH")]
        public Double KOSULHASH
        {
            get
            {
                return GetFieldDoubleValue(1);
            }
            set
            {
                SetFieldValue(1, value);
            }
        }


        // Index 2 is the only String property in the class attribute's index array.
        [NECODALPropertyAttribute(2, "SAHAYERI")]
        public String SAHAYERI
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


        // SAHATIPI, BASLIKYAZ and ACIKLAMA, at indices 3 to 5, are String fields lying between the
        // first three array entries and SATIR. None of them is in the class attribute's index
        // array.
        [NECODALPropertyAttribute(3, "SAHATIPI")]
        public String SAHATIPI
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


        [NECODALPropertyAttribute(4, "BASLIKYAZ")]
        public String BASLIKYAZ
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


        [NECODALPropertyAttribute(5, "ACIKLAMA")]
        public String ACIKLAMA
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


        // Index 6 is in the class attribute's index array. SATIR is typed Byte, so only 0 to 255
        // can be assigned. If a caller converts a wider value with an unchecked cast, the value
        // wraps: (byte)300 gives 44 (300 − 256). A checked cast throws OverflowException instead.
        [NECODALPropertyAttribute(6, "SATIR")]
        public Byte SATIR
        {
            get
            {
                return GetFieldByteValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }


        // Index 7 is the last entry of the class attribute's index array, and it has the same Byte
        // range as SATIR.
        [NECODALPropertyAttribute(7, "SUTUN")]
        public Byte SUTUN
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


        // TOPLAMAL sits between SUTUN and BASLANGIC in index order, but it is a String, unlike
        // those Byte neighbours.
        [NECODALPropertyAttribute(8, "TOPLAMAL")]
        public String TOPLAMAL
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


        // BASLANGIC and UZUNLUK, at indices 9 and 10, are Byte fields, each limited to 0–255 by
        // the property type.
        [NECODALPropertyAttribute(9, "BASLANGIC")]
        public Byte BASLANGIC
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


        [NECODALPropertyAttribute(10, "UZUNLUK")]
        public Byte UZUNLUK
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


        // BASMAMODU, at index 11, is a String placed between the Byte fields UZUNLUK and ONDALIK.
        [NECODALPropertyAttribute(11, "BASMAMODU")]
        public String BASMAMODU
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


        // ONDALIK, at index 12, is a Byte. EKALANONDALIK, at index 73, is the other Byte field
        // whose column name ends in ONDALIK.
        [NECODALPropertyAttribute(12, "ONDALIK")]
        public Byte ONDALIK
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


        // ALANNO, at index 13, is the last field before the repeated groups, and group 1 starts at
        // index 14.
        [NECODALPropertyAttribute(13, "ALANNO")]
        public Int32 ALANNO
        {
            get
            {
                return GetFieldIntegerValue(13);
            }
            set
            {
                SetFieldValue(13, value);
            }
        }


        // Starts the first of five groups that share one nine-member layout: ILKTIP, ILKCELL,
        // ILKALAN, ILKSAYI, ISLEM, SONCELL, SONTIP, SONALAN, SONSAYI. Their types are String,
        // String, Int32, Double, String, String, String, Int32, Double. Member k (0 to 8) of group
        // n (1 to 5) sits at index 14 + 9 × (n − 1) + k. For ISLEM3, k = 4 and n = 3 give 14 + 18
        // + 4 = 36, which is the index ISLEM3 uses.
        [NECODALPropertyAttribute(14, "ILKTIP1")]
        public String ILKTIP1
        {
            get
            {
                return GetFieldStringValue(14);
            }
            set
            {
                SetFieldValue(14, value);
            }
        }


        [NECODALPropertyAttribute(15, "ILKCELL1")]
        public String ILKCELL1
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


        [NECODALPropertyAttribute(16, "ILKALAN1")]
        public Int32 ILKALAN1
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


        // ILKSAYI1 and SONSAYI1 are the Double members of group 1, at indices 17 and 22, and are
        // read through GetFieldDoubleValue. Offsets 3 and 8 hold the Double members of every later
        // group as well.
        [NECODALPropertyAttribute(17, "ILKSAYI1")]
        public Double ILKSAYI1
        {
            get
            {
                return GetFieldDoubleValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }


        // ISLEM1, at offset 4, splits each group: four ILK-prefixed members come before it and
        // four SON-prefixed members come after it.
        [NECODALPropertyAttribute(18, "ISLEM1")]
        public String ISLEM1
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


        // The SON half does not copy the ILK half's order. ILK puts TIP before CELL (offsets 0 and
        // 1), while SON puts CELL before TIP (offsets 5 and 6). Adding a SON member by copying an
        // ILK property without swapping those offsets would give the wrong index.
        [NECODALPropertyAttribute(19, "SONCELL1")]
        public String SONCELL1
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


        [NECODALPropertyAttribute(20, "SONTIP1")]
        public String SONTIP1
        {
            get
            {
                return GetFieldStringValue(20);
            }
            set
            {
                SetFieldValue(20, value);
            }
        }


        // SONALAN1, at index 21, is an Int32, matching ILKALAN1 at index 16. The ALAN members are
        // the only Int32 fields inside the groups.
        [NECODALPropertyAttribute(21, "SONALAN1")]
        public Int32 SONALAN1
        {
            get
            {
                return GetFieldIntegerValue(21);
            }
            set
            {
                SetFieldValue(21, value);
            }
        }


        [NECODALPropertyAttribute(22, "SONSAYI1")]
        public Double SONSAYI1
        {
            get
            {
                return GetFieldDoubleValue(22);
            }
            set
            {
                SetFieldValue(22, value);
            }
        }


        // Group 2 starts at 14 + 9 = 23 and runs to 31, with the same nine-member order and types
        // as group 1.
        [NECODALPropertyAttribute(23, "ILKTIP2")]
        public String ILKTIP2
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


        [NECODALPropertyAttribute(24, "ILKCELL2")]
        public String ILKCELL2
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


        [NECODALPropertyAttribute(25, "ILKALAN2")]
        public Int32 ILKALAN2
        {
            get
            {
                return GetFieldIntegerValue(25);
            }
            set
            {
                SetFieldValue(25, value);
            }
        }


        [NECODALPropertyAttribute(26, "ILKSAYI2")]
        public Double ILKSAYI2
        {
            get
            {
                return GetFieldDoubleValue(26);
            }
            set
            {
                SetFieldValue(26, value);
            }
        }


        [NECODALPropertyAttribute(27, "ISLEM2")]
        public String ISLEM2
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


        [NECODALPropertyAttribute(28, "SONCELL2")]
        public String SONCELL2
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


        [NECODALPropertyAttribute(29, "SONTIP2")]
        public String SONTIP2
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


        [NECODALPropertyAttribute(30, "SONALAN2")]
        public Int32 SONALAN2
        {
            get
            {
                return GetFieldIntegerValue(30);
            }
            set
            {
                SetFieldValue(30, value);
            }
        }


        [NECODALPropertyAttribute(31, "SONSAYI2")]
        public Double SONSAYI2
        {
            get
            {
                return GetFieldDoubleValue(31);
            }
            set
            {
                SetFieldValue(31, value);
            }
        }


        // Group 3 starts at 14 + 18 = 32 and runs to 40.
        [NECODALPropertyAttribute(32, "ILKTIP3")]
        public String ILKTIP3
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


        [NECODALPropertyAttribute(33, "ILKCELL3")]
        public String ILKCELL3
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


        [NECODALPropertyAttribute(34, "ILKALAN3")]
        public Int32 ILKALAN3
        {
            get
            {
                return GetFieldIntegerValue(34);
            }
            set
            {
                SetFieldValue(34, value);
            }
        }


        [NECODALPropertyAttribute(35, "ILKSAYI3")]
        public Double ILKSAYI3
        {
            get
            {
                return GetFieldDoubleValue(35);
            }
            set
            {
                SetFieldValue(35, value);
            }
        }


        [NECODALPropertyAttribute(36, "ISLEM3")]
        public String ISLEM3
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


        [NECODALPropertyAttribute(37, "SONCELL3")]
        public String SONCELL3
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


        [NECODALPropertyAttribute(38, "SONTIP3")]
        public String SONTIP3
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


        [NECODALPropertyAttribute(39, "SONALAN3")]
        public Int32 SONALAN3
        {
            get
            {
                return GetFieldIntegerValue(39);
            }
            set
            {
                SetFieldValue(39, value);
            }
        }


        [NECODALPropertyAttribute(40, "SONSAYI3")]
        public Double SONSAYI3
        {
            get
            {
                return GetFieldDoubleValue(40);
            }
            set
            {
                SetFieldValue(40, value);
            }
        }


        // Group 4 starts at 14 + 27 = 41 and runs to 49.
        [NECODALPropertyAttribute(41, "ILKTIP4")]
        public String ILKTIP4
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


        [NECODALPropertyAttribute(42, "ILKCELL4")]
        public String ILKCELL4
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


        [NECODALPropertyAttribute(43, "ILKALAN4")]
        public Int32 ILKALAN4
        {
            get
            {
                return GetFieldIntegerValue(43);
            }
            set
            {
                SetFieldValue(43, value);
            }
        }


        [NECODALPropertyAttribute(44, "ILKSAYI4")]
        public Double ILKSAYI4
        {
            get
            {
                return GetFieldDoubleValue(44);
            }
            set
            {
                SetFieldValue(44, value);
            }
        }


        [NECODALPropertyAttribute(45, "ISLEM4")]
        public String ISLEM4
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


        [NECODALPropertyAttribute(46, "SONCELL4")]
        public String SONCELL4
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


        [NECODALPropertyAttribute(47, "SONTIP4")]
        public String SONTIP4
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


        [NECODALPropertyAttribute(48, "SONALAN4")]
        public Int32 SONALAN4
        {
            get
            {
                return GetFieldIntegerValue(48);
            }
            set
            {
                SetFieldValue(48, value);
            }
        }


        [NECODALPropertyAttribute(49, "SONSAYI4")]
        public Double SONSAYI4
        {
            get
            {
                return GetFieldDoubleValue(49);
            }
            set
            {
                SetFieldValue(49, value);
            }
        }


        // Group 5 starts at 14 + 36 = 50 and runs to 58, and it is the last numbered group.
        [NECODALPropertyAttribute(50, "ILKTIP5")]
        public String ILKTIP5
        {
            get
            {
                return GetFieldStringValue(50);
            }
            set
            {
                SetFieldValue(50, value);
            }
        }


        [NECODALPropertyAttribute(51, "ILKCELL5")]
        public String ILKCELL5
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


        [NECODALPropertyAttribute(52, "ILKALAN5")]
        public Int32 ILKALAN5
        {
            get
            {
                return GetFieldIntegerValue(52);
            }
            set
            {
                SetFieldValue(52, value);
            }
        }


        [NECODALPropertyAttribute(53, "ILKSAYI5")]
        public Double ILKSAYI5
        {
            get
            {
                return GetFieldDoubleValue(53);
            }
            set
            {
                SetFieldValue(53, value);
            }
        }


        [NECODALPropertyAttribute(54, "ISLEM5")]
        public String ISLEM5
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


        [NECODALPropertyAttribute(55, "SONCELL5")]
        public String SONCELL5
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


        [NECODALPropertyAttribute(56, "SONTIP5")]
        public String SONTIP5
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


        [NECODALPropertyAttribute(57, "SONALAN5")]
        public Int32 SONALAN5
        {
            get
            {
                return GetFieldIntegerValue(57);
            }
            set
            {
                SetFieldValue(57, value);
            }
        }


        // SONSAYI5 is offset 8 of group 5, so its index is 14 + 36 + 8 = 58, the last index of the
        // five groups. The next field, KOSULVARMI, takes 59.
        [NECODALPropertyAttribute(58, "SONSAYI5")]
        public Double SONSAYI5
        {
            get
            {
                return GetFieldDoubleValue(58);
            }
            set
            {
                SetFieldValue(58, value);
            }
        }


        // KOSULVARMI, at index 59, is a String standing alone between the numbered groups and the
        // K-prefixed group.
        [NECODALPropertyAttribute(59, "KOSULVARMI")]
        public String KOSULVARMI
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


        // Starts a seven-field run at indices 60 to 66: KILKTIP, KILKALAN, KILKSTR, KISLEM,
        // KSONTIP, KSONALAN, KSONSTR. It has no CELL members, and KILKSTR and KSONSTR are Strings
        // where the numbered groups have Double SAYI members. Because of this, the index formula
        // for groups 1–5 does not apply here.
        [NECODALPropertyAttribute(60, "KILKTIP")]
        public String KILKTIP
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


        [NECODALPropertyAttribute(61, "KILKALAN")]
        public Int32 KILKALAN
        {
            get
            {
                return GetFieldIntegerValue(61);
            }
            set
            {
                SetFieldValue(61, value);
            }
        }


        // KILKSTR is read through GetFieldStringValue. ILKSAYI1 to ILKSAYI5, which hold the
        // matching place in the numbered groups, go through GetFieldDoubleValue instead.
        [NECODALPropertyAttribute(62, "KILKSTR")]
        public String KILKSTR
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


        [NECODALPropertyAttribute(63, "KISLEM")]
        public String KISLEM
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


        [NECODALPropertyAttribute(64, "KSONTIP")]
        public String KSONTIP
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


        [NECODALPropertyAttribute(65, "KSONALAN")]
        public Int32 KSONALAN
        {
            get
            {
                return GetFieldIntegerValue(65);
            }
            set
            {
                SetFieldValue(65, value);
            }
        }


        [NECODALPropertyAttribute(66, "KSONSTR")]
        public String KSONSTR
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


        // SAYISAL, at index 67, is a Byte with range 0–255. It begins the run of single fields
        // from 67 to 73 that lies between the K group and the YEDEK properties.
        [NECODALPropertyAttribute(67, "SAYISAL")]
        public Byte SAYISAL
        {
            get
            {
                return GetFieldByteValue(67);
            }
            set
            {
                SetFieldValue(67, value);
            }
        }


        // SONSAYFATOP, KOORKORU and GERCEKSATIR, at indices 68 to 70, are String fields.
        // GERCEKSATIR is a String even though SATIR at index 6 is a Byte.
        [NECODALPropertyAttribute(68, "SONSAYFATOP")]
        public String SONSAYFATOP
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


        [NECODALPropertyAttribute(69, "KOORKORU")]
        public String KOORKORU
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


        [NECODALPropertyAttribute(70, "GERCEKSATIR")]
        public String GERCEKSATIR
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


        // ACIKALANNO is an Int32 like ALANNO, but the two are separate fields, at indices 71 and
        // 13.
        [NECODALPropertyAttribute(71, "ACIKALANNO")]
        public Int32 ACIKALANNO
        {
            get
            {
                return GetFieldIntegerValue(71);
            }
            set
            {
                SetFieldValue(71, value);
            }
        }


        // EKALANUZ and EKALANONDALIK, at indices 72 and 73, are Bytes, so like UZUNLUK and ONDALIK
        // they accept only 0–255.
        [NECODALPropertyAttribute(72, "EKALANUZ")]
        public Byte EKALANUZ
        {
            get
            {
                return GetFieldByteValue(72);
            }
            set
            {
                SetFieldValue(72, value);
            }
        }


        [NECODALPropertyAttribute(73, "EKALANONDALIK")]
        public Byte EKALANONDALIK
        {
            get
            {
                return GetFieldByteValue(73);
            }
            set
            {
                SetFieldValue(73, value);
            }
        }


        // Starts the twelve YEDEK properties at indices 74 to 85. Their types are not uniform:
        // YEDEK1–6 and YEDEK12 are String, YEDEK7–8 are Byte, YEDEK9–10 are Int32, and YEDEK11 is
        // Double. Each value must therefore be assigned through its own property's type rather
        // than treated as one interchangeable list.
        [NECODALPropertyAttribute(74, "YEDEK1")]
        public String YEDEK1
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


        [NECODALPropertyAttribute(75, "YEDEK2")]
        public String YEDEK2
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


        [NECODALPropertyAttribute(76, "YEDEK3")]
        public String YEDEK3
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


        [NECODALPropertyAttribute(77, "YEDEK4")]
        public String YEDEK4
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


        [NECODALPropertyAttribute(78, "YEDEK5")]
        public String YEDEK5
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


        [NECODALPropertyAttribute(79, "YEDEK6")]
        public String YEDEK6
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


        // YEDEK7, at index 80, is the first non-String YEDEK field, and it and YEDEK8 are Bytes
        // with range 0–255.
        [NECODALPropertyAttribute(80, "YEDEK7")]
        public Byte YEDEK7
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


        [NECODALPropertyAttribute(81, "YEDEK8")]
        public Byte YEDEK8
        {
            get
            {
                return GetFieldByteValue(81);
            }
            set
            {
                SetFieldValue(81, value);
            }
        }


        // YEDEK9 and YEDEK10, at indices 82 and 83, are Int32 values read through
        // GetFieldIntegerValue.
        [NECODALPropertyAttribute(82, "YEDEK9")]
        public Int32 YEDEK9
        {
            get
            {
                return GetFieldIntegerValue(82);
            }
            set
            {
                SetFieldValue(82, value);
            }
        }


        [NECODALPropertyAttribute(83, "YEDEK10")]
        public Int32 YEDEK10
        {
            get
            {
                return GetFieldIntegerValue(83);
            }
            set
            {
                SetFieldValue(83, value);
            }
        }


        // YEDEK11, at index 84, is the only Double among the YEDEK properties.
        [NECODALPropertyAttribute(84, "YEDEK11")]
        public Double YEDEK11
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


        // YEDEK12, at index 85, returns to String after YEDEK7–11 and closes the YEDEK run.
        [NECODALPropertyAttribute(85, "YEDEK12")]
        public String YEDEK12
        {
            get
            {
                return GetFieldStringValue(85);
            }
            set
            {
                SetFieldValue(85, value);
            }
        }


        // SQLKISIT, at index 86, follows YEDEK12 and is a String. Nothing in this class builds or
        // inspects its content.
        [NECODALPropertyAttribute(86, "SQLKISIT")]
        public String SQLKISIT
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


        // WORDKEY, at index 87, holds the highest index in the class and completes the gap-free
        // run from 0 to 87, 88 properties in all.
        [NECODALPropertyAttribute(87, "WORDKEY")]
        public String WORDKEY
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

        #endregion

    }
}
