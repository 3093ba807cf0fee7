/*
 * Maps one TBLMUHARES row onto typed properties, each bound by index to a field slot of
 * NECODALRoot. For every property, the NECODALProperty attribute, the getter and the setter name
 * the same slot, and changing one of them without the others points the property at a different
 * column. Slot 0 is BranchCode. Slots 1–48 hold twelve groups of four (CumulativeDebit,
 * CumulativeCredit, Journal, JournalCheckDate) for suffixes 01–12, so suffix n starts at 4n − 3.
 * Slots 49–96 repeat that layout for the IAS-prefixed properties, 48 higher. Declaration order
 * does not follow slot order.
 */
namespace Dorlevel.DAL.Core.Accounting
{
    using Dorlevel.Database.DAL;
    using Dorlevel.Core;
    using Dorlevel.Packages;
    using System;

    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMUHARES", "TBLMUHARES", new int[] { 0 }), RCDesc(0, "TBLMUHARES")]
    public abstract class TblMuhaResDAL : NECODALRoot
    {
        protected TblMuhaResDAL()
        {
        }

        // Slot 0 sits outside the grouped layout. As a short it only holds −32768 to 32767, and it
        // goes through the small-int accessor rather than the integer one used by the Journal
        // slots.
        [NECODALProperty(0, "SUBE_KODU")]
        public short BranchCode
        {
            get
            {
                return base.GetFieldSmallIntValue(0);
            }
            set
            {
                base.SetFieldValue(0, value);
            }
        }

        // 0x4a = 74 = 48 + 4×6 + 2, the second slot of IAS group 07. That group's first slot, 73,
        // is declared at the bottom of the class.
        [NECODALProperty(0x4a, "IASKUMULEA07")]
        public double IASCumulativeCredit07
        {
            get
            {
                return base.GetFieldDoubleValue(0x4a);
            }
            set
            {
                base.SetFieldValue(0x4a, value);
            }
        }

        // 0x4b = 75 = 48 + 24 + 3. Its non-IAS counterpart Journal07 is 48 lower, at 27, and is
        // also an int.
        [NECODALProperty(0x4b, "IASYEVMIYE07")]
        public int IASJournal07
        {
            get
            {
                return base.GetFieldIntegerValue(0x4b);
            }
            set
            {
                base.SetFieldValue(0x4b, value);
            }
        }

        // 0x4c = 76 = 48 + 4×7 closes IAS group 07; JournalCheckDate07 is at 28.
        [NECODALProperty(0x4c, "IASYEVCEKTAR07")]
        public System.DateTime IASJournalCheckDate07
        {
            get
            {
                return base.GetFieldDateValue(0x4c);
            }
            set
            {
                base.SetFieldValue(0x4c, value);
            }
        }

        // 0x4d = 77 = 48 + 4×7 + 1 opens IAS group 08; CumulativeDebit08 is at 29.
        [NECODALProperty(0x4d, "IASKUMULEB08")]
        public double IASCumulativeDebit08
        {
            get
            {
                return base.GetFieldDoubleValue(0x4d);
            }
            set
            {
                base.SetFieldValue(0x4d, value);
            }
        }

        // 0x4e = 78 = 77 + 1; its counterpart CumulativeCredit08 is at 30.
        [NECODALProperty(0x4e, "IASKUMULEA08")]
        public double IASCumulativeCredit08
        {
            get
            {
                return base.GetFieldDoubleValue(0x4e);
            }
            set
            {
                base.SetFieldValue(0x4e, value);
            }
        }

        // 0x4f = 79, the third slot of IAS group 08. Journal08 is at 31 and is also an int.
        [NECODALProperty(0x4f, "IASYEVMIYE08")]
        public int IASJournal08
        {
            get
            {
                return base.GetFieldIntegerValue(0x4f);
            }
            set
            {
                base.SetFieldValue(0x4f, value);
            }
        }

        // 80 is written in decimal here and equals 0x50 = 48 + 4×8, the last slot of IAS group 08.
        [NECODALProperty(80, "IASYEVCEKTAR08")]
        public System.DateTime IASJournalCheckDate08
        {
            get
            {
                return base.GetFieldDateValue(80);
            }
            set
            {
                base.SetFieldValue(80, value);
            }
        }

        // 0x51 = 81 = 48 + 4×8 + 1 opens IAS group 09; CumulativeDebit09 is at 33.
        [NECODALProperty(0x51, "IASKUMULEB09")]
        public double IASCumulativeDebit09
        {
            get
            {
                return base.GetFieldDoubleValue(0x51);
            }
            set
            {
                base.SetFieldValue(0x51, value);
            }
        }

        // 0x52 = 82; its non-IAS counterpart CumulativeCredit09 is at 82 − 48 = 34.
        [NECODALProperty(0x52, "IASKUMULEA09")]
        public double IASCumulativeCredit09
        {
            get
            {
                return base.GetFieldDoubleValue(0x52);
            }
            set
            {
                base.SetFieldValue(0x52, value);
            }
        }

        // 0x53 = 83 = 48 + 32 + 3; Journal09 is at 35.
        [NECODALProperty(0x53, "IASYEVMIYE09")]
        public int IASJournal09
        {
            get
            {
                return base.GetFieldIntegerValue(0x53);
            }
            set
            {
                base.SetFieldValue(0x53, value);
            }
        }

        // 0x54 = 84 = 48 + 4×9 closes IAS group 09; JournalCheckDate09 is at 36.
        [NECODALProperty(0x54, "IASYEVCEKTAR09")]
        public System.DateTime IASJournalCheckDate09
        {
            get
            {
                return base.GetFieldDateValue(0x54);
            }
            set
            {
                base.SetFieldValue(0x54, value);
            }
        }

        // 0x55 = 85 = 48 + 4×9 + 1 opens IAS group 10; CumulativeDebit10 is at 37.
        [NECODALProperty(0x55, "IASKUMULEB10")]
        public double IASCumulativeDebit10
        {
            get
            {
                return base.GetFieldDoubleValue(0x55);
            }
            set
            {
                base.SetFieldValue(0x55, value);
            }
        }

        // 0x56 = 86; its counterpart CumulativeCredit10 is at 38.
        [NECODALProperty(0x56, "IASKUMULEA10")]
        public double IASCumulativeCredit10
        {
            get
            {
                return base.GetFieldDoubleValue(0x56);
            }
            set
            {
                base.SetFieldValue(0x56, value);
            }
        }

        // 0x57 = 87 = 48 + 36 + 3; Journal10 is at 39.
        [NECODALProperty(0x57, "IASYEVMIYE10")]
        public int IASJournal10
        {
            get
            {
                return base.GetFieldIntegerValue(0x57);
            }
            set
            {
                base.SetFieldValue(0x57, value);
            }
        }

        // 0x58 = 88 = 48 + 4×10 closes IAS group 10; JournalCheckDate10 is at 40.
        [NECODALProperty(0x58, "IASYEVCEKTAR10")]
        public System.DateTime IASJournalCheckDate10
        {
            get
            {
                return base.GetFieldDateValue(0x58);
            }
            set
            {
                base.SetFieldValue(0x58, value);
            }
        }

        // 0x59 = 89 = 48 + 4×10 + 1 opens IAS group 11; CumulativeDebit11 is at 41.
        [NECODALProperty(0x59, "IASKUMULEB11")]
        public double IASCumulativeDebit11
        {
            get
            {
                return base.GetFieldDoubleValue(0x59);
            }
            set
            {
                base.SetFieldValue(0x59, value);
            }
        }

        // 90 is written in decimal and equals 0x5a = 48 + 40 + 2; CumulativeCredit11 is at 42.
        [NECODALProperty(90, "IASKUMULEA11")]
        public double IASCumulativeCredit11
        {
            get
            {
                return base.GetFieldDoubleValue(90);
            }
            set
            {
                base.SetFieldValue(90, value);
            }
        }

        // 0x5b = 91, the third slot of IAS group 11; Journal11 is at 43.
        [NECODALProperty(0x5b, "IASYEVMIYE11")]
        public int IASJournal11
        {
            get
            {
                return base.GetFieldIntegerValue(0x5b);
            }
            set
            {
                base.SetFieldValue(0x5b, value);
            }
        }

        // 0x5c = 92 = 48 + 4×11 closes IAS group 11; JournalCheckDate11 is at 44.
        [NECODALProperty(0x5c, "IASYEVCEKTAR11")]
        public System.DateTime IASJournalCheckDate11
        {
            get
            {
                return base.GetFieldDateValue(0x5c);
            }
            set
            {
                base.SetFieldValue(0x5c, value);
            }
        }

        // 0x5d = 93 = 48 + 4×11 + 1 opens IAS group 12; CumulativeDebit12 is at 45.
        [NECODALProperty(0x5d, "IASKUMULEB12")]
        public double IASCumulativeDebit12
        {
            get
            {
                return base.GetFieldDoubleValue(0x5d);
            }
            set
            {
                base.SetFieldValue(0x5d, value);
            }
        }

        // 0x5e = 94; its counterpart CumulativeCredit12 is at 46.
        [NECODALProperty(0x5e, "IASKUMULEA12")]
        public double IASCumulativeCredit12
        {
            get
            {
                return base.GetFieldDoubleValue(0x5e);
            }
            set
            {
                base.SetFieldValue(0x5e, value);
            }
        }

        // 0x5f = 95 = 48 + 44 + 3; Journal12 is at 47.
        [NECODALProperty(0x5f, "IASYEVMIYE12")]
        public int IASJournal12
        {
            get
            {
                return base.GetFieldIntegerValue(0x5f);
            }
            set
            {
                base.SetFieldValue(0x5f, value);
            }
        }

        // 0x60 = 96 = 48 + 4×12 is the highest slot the class uses; JournalCheckDate12 is at 48.
        [NECODALProperty(0x60, "IASYEVCEKTAR12")]
        public System.DateTime IASJournalCheckDate12
        {
            get
            {
                return base.GetFieldDateValue(0x60);
            }
            set
            {
                base.SetFieldValue(0x60, value);
            }
        }

        // Slot 1 = 4×0 + 1 opens group 01, the first of the non-IAS block. It is a double like
        // every CumulativeDebit and CumulativeCredit slot, and IASCumulativeDebit01 is 48 higher,
        // at 49.
        [NECODALProperty(1, "KUMULEB01")]
        public double CumulativeDebit01
        {
            get
            {
                return base.GetFieldDoubleValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        // Slot 2 = 4×0 + 2; IASCumulativeCredit01 mirrors it at 50.
        [NECODALProperty(2, "KUMULEA01")]
        public double CumulativeCredit01
        {
            get
            {
                return base.GetFieldDoubleValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }

        // Slot 3 is the int slot of group 01; IASJournal01 is at 51.
        [NECODALProperty(3, "YEVMIYE01")]
        public int Journal01
        {
            get
            {
                return base.GetFieldIntegerValue(3);
            }
            set
            {
                base.SetFieldValue(3, value);
            }
        }

        // Slot 4 = 4×1 closes group 01 with a DateTime, as every fourth slot does;
        // IASJournalCheckDate01 is at 52.
        [NECODALProperty(4, "YEVCEKTAR01")]
        public System.DateTime JournalCheckDate01
        {
            get
            {
                return base.GetFieldDateValue(4);
            }
            set
            {
                base.SetFieldValue(4, value);
            }
        }

        // Slot 5 = 4n − 3 with n = 2 opens group 02; its IAS counterpart is at 53.
        [NECODALProperty(5, "KUMULEB02")]
        public double CumulativeDebit02
        {
            get
            {
                return base.GetFieldDoubleValue(5);
            }
            set
            {
                base.SetFieldValue(5, value);
            }
        }

        // Slot 6 = 4×1 + 2; IASCumulativeCredit02 is at 54.
        [NECODALProperty(6, "KUMULEA02")]
        public double CumulativeCredit02
        {
            get
            {
                return base.GetFieldDoubleValue(6);
            }
            set
            {
                base.SetFieldValue(6, value);
            }
        }

        // Slot 7 = 4×1 + 3; IASJournal02 is at 55.
        [NECODALProperty(7, "YEVMIYE02")]
        public int Journal02
        {
            get
            {
                return base.GetFieldIntegerValue(7);
            }
            set
            {
                base.SetFieldValue(7, value);
            }
        }

        // Slot 8 = 4×2 closes group 02; IASJournalCheckDate02 is at 56.
        [NECODALProperty(8, "YEVCEKTAR02")]
        public System.DateTime JournalCheckDate02
        {
            get
            {
                return base.GetFieldDateValue(8);
            }
            set
            {
                base.SetFieldValue(8, value);
            }
        }

        // Slot 9 = 4×3 − 3 opens group 03; IASCumulativeDebit03 is at 57.
        [NECODALProperty(9, "KUMULEB03")]
        public double CumulativeDebit03
        {
            get
            {
                return base.GetFieldDoubleValue(9);
            }
            set
            {
                base.SetFieldValue(9, value);
            }
        }

        // Slot 10 = 4×2 + 2; IASCumulativeCredit03 is at 58.
        [NECODALProperty(10, "KUMULEA03")]
        public double CumulativeCredit03
        {
            get
            {
                return base.GetFieldDoubleValue(10);
            }
            set
            {
                base.SetFieldValue(10, value);
            }
        }

        // Slot 11 = 4×2 + 3; IASJournal03 is at 59.
        [NECODALProperty(11, "YEVMIYE03")]
        public int Journal03
        {
            get
            {
                return base.GetFieldIntegerValue(11);
            }
            set
            {
                base.SetFieldValue(11, value);
            }
        }

        // Slot 12 = 4×3 closes group 03; IASJournalCheckDate03 is at 60.
        [NECODALProperty(12, "YEVCEKTAR03")]
        public System.DateTime JournalCheckDate03
        {
            get
            {
                return base.GetFieldDateValue(12);
            }
            set
            {
                base.SetFieldValue(12, value);
            }
        }

        // Slot 13 = 4×4 − 3 opens group 04; IASCumulativeDebit04 is at 61.
        [NECODALProperty(13, "KUMULEB04")]
        public double CumulativeDebit04
        {
            get
            {
                return base.GetFieldDoubleValue(13);
            }
            set
            {
                base.SetFieldValue(13, value);
            }
        }

        // Slot 14 = 4×3 + 2; IASCumulativeCredit04 is at 62.
        [NECODALProperty(14, "KUMULEA04")]
        public double CumulativeCredit04
        {
            get
            {
                return base.GetFieldDoubleValue(14);
            }
            set
            {
                base.SetFieldValue(14, value);
            }
        }

        // Slot 15 = 4×3 + 3; IASJournal04 is at 63.
        [NECODALProperty(15, "YEVMIYE04")]
        public int Journal04
        {
            get
            {
                return base.GetFieldIntegerValue(15);
            }
            set
            {
                base.SetFieldValue(15, value);
            }
        }

        // 0x10 = 16 = 4×4 closes group 04; IASJournalCheckDate04 is at 64 (0x40).
        [NECODALProperty(0x10, "YEVCEKTAR04")]
        public System.DateTime JournalCheckDate04
        {
            get
            {
                return base.GetFieldDateValue(0x10);
            }
            set
            {
                base.SetFieldValue(0x10, value);
            }
        }

        // 0x11 = 17 = 4×5 − 3 opens group 05; IASCumulativeDebit05 is at 65.
        [NECODALProperty(0x11, "KUMULEB05")]
        public double CumulativeDebit05
        {
            get
            {
                return base.GetFieldDoubleValue(0x11);
            }
            set
            {
                base.SetFieldValue(0x11, value);
            }
        }

        // 0x12 = 18 = 4×4 + 2; IASCumulativeCredit05 is at 66.
        [NECODALProperty(0x12, "KUMULEA05")]
        public double CumulativeCredit05
        {
            get
            {
                return base.GetFieldDoubleValue(0x12);
            }
            set
            {
                base.SetFieldValue(0x12, value);
            }
        }

        // 0x13 = 19 = 4×4 + 3; IASJournal05 is at 67.
        [NECODALProperty(0x13, "YEVMIYE05")]
        public int Journal05
        {
            get
            {
                return base.GetFieldIntegerValue(0x13);
            }
            set
            {
                base.SetFieldValue(0x13, value);
            }
        }

        // 20 is written in decimal and equals 4×5, closing group 05; IASJournalCheckDate05 is at
        // 68.
        [NECODALProperty(20, "YEVCEKTAR05")]
        public System.DateTime JournalCheckDate05
        {
            get
            {
                return base.GetFieldDateValue(20);
            }
            set
            {
                base.SetFieldValue(20, value);
            }
        }

        // 0x15 = 21 = 4×6 − 3 opens group 06; IASCumulativeDebit06 is at 69.
        [NECODALProperty(0x15, "KUMULEB06")]
        public double CumulativeDebit06
        {
            get
            {
                return base.GetFieldDoubleValue(0x15);
            }
            set
            {
                base.SetFieldValue(0x15, value);
            }
        }

        // 0x16 = 22 = 4×5 + 2; IASCumulativeCredit06 is at 70.
        [NECODALProperty(0x16, "KUMULEA06")]
        public double CumulativeCredit06
        {
            get
            {
                return base.GetFieldDoubleValue(0x16);
            }
            set
            {
                base.SetFieldValue(0x16, value);
            }
        }

        // 0x17 = 23 = 4×5 + 3; IASJournal06 is at 71.
        [NECODALProperty(0x17, "YEVMIYE06")]
        public int Journal06
        {
            get
            {
                return base.GetFieldIntegerValue(0x17);
            }
            set
            {
                base.SetFieldValue(0x17, value);
            }
        }

        // 0x18 = 24 = 4×6 closes group 06; IASJournalCheckDate06 is at 72.
        [NECODALProperty(0x18, "YEVCEKTAR06")]
        public System.DateTime JournalCheckDate06
        {
            get
            {
                return base.GetFieldDateValue(0x18);
            }
            set
            {
                base.SetFieldValue(0x18, value);
            }
        }

        // 0x19 = 25 = 4×7 − 3 opens group 07; IASCumulativeDebit07 is at 73.
        [NECODALProperty(0x19, "KUMULEB07")]
        public double CumulativeDebit07
        {
            get
            {
                return base.GetFieldDoubleValue(0x19);
            }
            set
            {
                base.SetFieldValue(0x19, value);
            }
        }

        // 0x1a = 26 = 4×6 + 2; IASCumulativeCredit07 is at 74, the first IAS slot declared in the
        // class.
        [NECODALProperty(0x1a, "KUMULEA07")]
        public double CumulativeCredit07
        {
            get
            {
                return base.GetFieldDoubleValue(0x1a);
            }
            set
            {
                base.SetFieldValue(0x1a, value);
            }
        }

        // 0x1b = 27 = 4×6 + 3; IASJournal07 is at 75.
        [NECODALProperty(0x1b, "YEVMIYE07")]
        public int Journal07
        {
            get
            {
                return base.GetFieldIntegerValue(0x1b);
            }
            set
            {
                base.SetFieldValue(0x1b, value);
            }
        }

        // 0x1c = 28 = 4×7 closes group 07; IASJournalCheckDate07 is at 76.
        [NECODALProperty(0x1c, "YEVCEKTAR07")]
        public System.DateTime JournalCheckDate07
        {
            get
            {
                return base.GetFieldDateValue(0x1c);
            }
            set
            {
                base.SetFieldValue(0x1c, value);
            }
        }

        // 0x1d = 29 = 4×8 − 3 opens group 08; IASCumulativeDebit08 is at 77.
        [NECODALProperty(0x1d, "KUMULEB08")]
        public double CumulativeDebit08
        {
            get
            {
                return base.GetFieldDoubleValue(0x1d);
            }
            set
            {
                base.SetFieldValue(0x1d, value);
            }
        }

        // 30 is written in decimal and equals 0x1e = 4×7 + 2; IASCumulativeCredit08 is at 78.
        [NECODALProperty(30, "KUMULEA08")]
        public double CumulativeCredit08
        {
            get
            {
                return base.GetFieldDoubleValue(30);
            }
            set
            {
                base.SetFieldValue(30, value);
            }
        }

        // 0x1f = 31 = 4×7 + 3; IASJournal08 is at 79.
        [NECODALProperty(0x1f, "YEVMIYE08")]
        public int Journal08
        {
            get
            {
                return base.GetFieldIntegerValue(0x1f);
            }
            set
            {
                base.SetFieldValue(0x1f, value);
            }
        }

        // 0x20 = 32 = 4×8 closes group 08; IASJournalCheckDate08 is at 80.
        [NECODALProperty(0x20, "YEVCEKTAR08")]
        public System.DateTime JournalCheckDate08
        {
            get
            {
                return base.GetFieldDateValue(0x20);
            }
            set
            {
                base.SetFieldValue(0x20, value);
            }
        }

        // 0x21 = 33 = 4×9 − 3 opens group 09; IASCumulativeDebit09 is at 81.
        [NECODALProperty(0x21, "KUMULEB09")]
        public double CumulativeDebit09
        {
            get
            {
                return base.GetFieldDoubleValue(0x21);
            }
            set
            {
                base.SetFieldValue(0x21, value);
            }
        }

        // 0x22 = 34 = 4×8 + 2; IASCumulativeCredit09 is at 82.
        [NECODALProperty(0x22, "KUMULEA09")]
        public double CumulativeCredit09
        {
            get
            {
                return base.GetFieldDoubleValue(0x22);
            }
            set
            {
                base.SetFieldValue(0x22, value);
            }
        }

        // 0x23 = 35 = 4×8 + 3; IASJournal09 is at 83.
        [NECODALProperty(0x23, "YEVMIYE09")]
        public int Journal09
        {
            get
            {
                return base.GetFieldIntegerValue(0x23);
            }
            set
            {
                base.SetFieldValue(0x23, value);
            }
        }

        // 0x24 = 36 = 4×9 closes group 09; IASJournalCheckDate09 is at 84.
        [NECODALProperty(0x24, "YEVCEKTAR09")]
        public System.DateTime JournalCheckDate09
        {
            get
            {
                return base.GetFieldDateValue(0x24);
            }
            set
            {
                base.SetFieldValue(0x24, value);
            }
        }

        // 0x25 = 37 = 4×10 − 3 opens group 10; IASCumulativeDebit10 is at 85.
        [NECODALProperty(0x25, "KUMULEB10")]
        public double CumulativeDebit10
        {
            get
            {
                return base.GetFieldDoubleValue(0x25);
            }
            set
            {
                base.SetFieldValue(0x25, value);
            }
        }

        // 0x26 = 38 = 4×9 + 2; IASCumulativeCredit10 is at 86.
        [NECODALProperty(0x26, "KUMULEA10")]
        public double CumulativeCredit10
        {
            get
            {
                return base.GetFieldDoubleValue(0x26);
            }
            set
            {
                base.SetFieldValue(0x26, value);
            }
        }

        // 0x27 = 39 = 4×9 + 3; IASJournal10 is at 87.
        [NECODALProperty(0x27, "YEVMIYE10")]
        public int Journal10
        {
            get
            {
                return base.GetFieldIntegerValue(0x27);
            }
            set
            {
                base.SetFieldValue(0x27, value);
            }
        }

        // 40 is written in decimal and equals 0x28 = 4×10, closing group 10; IASJournalCheckDate10
        // is at 88.
        [NECODALProperty(40, "YEVCEKTAR10")]
        public System.DateTime JournalCheckDate10
        {
            get
            {
                return base.GetFieldDateValue(40);
            }
            set
            {
                base.SetFieldValue(40, value);
            }
        }

        // 0x29 = 41 = 4×11 − 3 opens group 11; IASCumulativeDebit11 is at 89.
        [NECODALProperty(0x29, "KUMULEB11")]
        public double CumulativeDebit11
        {
            get
            {
                return base.GetFieldDoubleValue(0x29);
            }
            set
            {
                base.SetFieldValue(0x29, value);
            }
        }

        // 0x2a = 42 = 4×10 + 2; IASCumulativeCredit11 is at 90.
        [NECODALProperty(0x2a, "KUMULEA11")]
        public double CumulativeCredit11
        {
            get
            {
                return base.GetFieldDoubleValue(0x2a);
            }
            set
            {
                base.SetFieldValue(0x2a, value);
            }
        }

        // 0x2b = 43 = 4×10 + 3; IASJournal11 is at 91.
        [NECODALProperty(0x2b, "YEVMIYE11")]
        public int Journal11
        {
            get
            {
                return base.GetFieldIntegerValue(0x2b);
            }
            set
            {
                base.SetFieldValue(0x2b, value);
            }
        }

        // 0x2c = 44 = 4×11 closes group 11; IASJournalCheckDate11 is at 92.
        [NECODALProperty(0x2c, "YEVCEKTAR11")]
        public System.DateTime JournalCheckDate11
        {
            get
            {
                return base.GetFieldDateValue(0x2c);
            }
            set
            {
                base.SetFieldValue(0x2c, value);
            }
        }

        // 0x2d = 45 = 4×12 − 3 opens group 12; IASCumulativeDebit12 is at 93.
        [NECODALProperty(0x2d, "KUMULEB12")]
        public double CumulativeDebit12
        {
            get
            {
                return base.GetFieldDoubleValue(0x2d);
            }
            set
            {
                base.SetFieldValue(0x2d, value);
            }
        }

        // 0x2e = 46 = 4×11 + 2; IASCumulativeCredit12 is at 94.
        [NECODALProperty(0x2e, "KUMULEA12")]
        public double CumulativeCredit12
        {
            get
            {
                return base.GetFieldDoubleValue(0x2e);
            }
            set
            {
                base.SetFieldValue(0x2e, value);
            }
        }

        // 0x2f = 47 = 4×11 + 3; IASJournal12 is at 95.
        [NECODALProperty(0x2f, "YEVMIYE12")]
        public int Journal12
        {
            get
            {
                return base.GetFieldIntegerValue(0x2f);
            }
            set
            {
                base.SetFieldValue(0x2f, value);
            }
        }

        // 0x30 = 48 = 4×12 ends the non-IAS block. Every IAS slot is its counterpart here plus 48.
        [NECODALProperty(0x30, "YEVCEKTAR12")]
        public System.DateTime JournalCheckDate12
        {
            get
            {
                return base.GetFieldDateValue(0x30);
            }
            set
            {
                base.SetFieldValue(0x30, value);
            }
        }

        // 0x31 = 49 = 48 + 1 opens IAS group 01, mirroring CumulativeDebit01 at slot 1.
        [NECODALProperty(0x31, "IASKUMULEB01")]
        public double IASCumulativeDebit01
        {
            get
            {
                return base.GetFieldDoubleValue(0x31);
            }
            set
            {
                base.SetFieldValue(0x31, value);
            }
        }

        // 50 is written in decimal and equals 0x32 = 48 + 2; it mirrors CumulativeCredit01 at 2.
        [NECODALProperty(50, "IASKUMULEA01")]
        public double IASCumulativeCredit01
        {
            get
            {
                return base.GetFieldDoubleValue(50);
            }
            set
            {
                base.SetFieldValue(50, value);
            }
        }

        // 0x33 = 51 = 48 + 3; it mirrors Journal01 at 3.
        [NECODALProperty(0x33, "IASYEVMIYE01")]
        public int IASJournal01
        {
            get
            {
                return base.GetFieldIntegerValue(0x33);
            }
            set
            {
                base.SetFieldValue(0x33, value);
            }
        }

        // 0x34 = 52 = 48 + 4 closes IAS group 01; it mirrors JournalCheckDate01 at 4.
        [NECODALProperty(0x34, "IASYEVCEKTAR01")]
        public System.DateTime IASJournalCheckDate01
        {
            get
            {
                return base.GetFieldDateValue(0x34);
            }
            set
            {
                base.SetFieldValue(0x34, value);
            }
        }

        // 0x35 = 53 = 48 + 5 opens IAS group 02; it mirrors CumulativeDebit02 at 5.
        [NECODALProperty(0x35, "IASKUMULEB02")]
        public double IASCumulativeDebit02
        {
            get
            {
                return base.GetFieldDoubleValue(0x35);
            }
            set
            {
                base.SetFieldValue(0x35, value);
            }
        }

        // 0x36 = 54 = 48 + 6; it mirrors CumulativeCredit02 at 6.
        [NECODALProperty(0x36, "IASKUMULEA02")]
        public double IASCumulativeCredit02
        {
            get
            {
                return base.GetFieldDoubleValue(0x36);
            }
            set
            {
                base.SetFieldValue(0x36, value);
            }
        }

        // 0x37 = 55 = 48 + 7; it mirrors Journal02 at 7.
        [NECODALProperty(0x37, "IASYEVMIYE02")]
        public int IASJournal02
        {
            get
            {
                return base.GetFieldIntegerValue(0x37);
            }
            set
            {
                base.SetFieldValue(0x37, value);
            }
        }

        // 0x38 = 56 = 48 + 8 closes IAS group 02; it mirrors JournalCheckDate02 at 8.
        [NECODALProperty(0x38, "IASYEVCEKTAR02")]
        public System.DateTime IASJournalCheckDate02
        {
            get
            {
                return base.GetFieldDateValue(0x38);
            }
            set
            {
                base.SetFieldValue(0x38, value);
            }
        }

        // 0x39 = 57 = 48 + 9 opens IAS group 03; it mirrors CumulativeDebit03 at 9.
        [NECODALProperty(0x39, "IASKUMULEB03")]
        public double IASCumulativeDebit03
        {
            get
            {
                return base.GetFieldDoubleValue(0x39);
            }
            set
            {
                base.SetFieldValue(0x39, value);
            }
        }

        // 0x3a = 58 = 48 + 10; it mirrors CumulativeCredit03 at 10.
        [NECODALProperty(0x3a, "IASKUMULEA03")]
        public double IASCumulativeCredit03
        {
            get
            {
                return base.GetFieldDoubleValue(0x3a);
            }
            set
            {
                base.SetFieldValue(0x3a, value);
            }
        }

        // 0x3b = 59 = 48 + 11; it mirrors Journal03 at 11.
        [NECODALProperty(0x3b, "IASYEVMIYE03")]
        public int IASJournal03
        {
            get
            {
                return base.GetFieldIntegerValue(0x3b);
            }
            set
            {
                base.SetFieldValue(0x3b, value);
            }
        }

        // 60 is written in decimal and equals 0x3c = 48 + 12, closing IAS group 03; it mirrors
        // JournalCheckDate03 at 12.
        [NECODALProperty(60, "IASYEVCEKTAR03")]
        public System.DateTime IASJournalCheckDate03
        {
            get
            {
                return base.GetFieldDateValue(60);
            }
            set
            {
                base.SetFieldValue(60, value);
            }
        }

        // 0x3d = 61 = 48 + 13 opens IAS group 04; it mirrors CumulativeDebit04 at 13.
        [NECODALProperty(0x3d, "IASKUMULEB04")]
        public double IASCumulativeDebit04
        {
            get
            {
                return base.GetFieldDoubleValue(0x3d);
            }
            set
            {
                base.SetFieldValue(0x3d, value);
            }
        }

        // 0x3e = 62 = 48 + 14; it mirrors CumulativeCredit04 at 14.
        [NECODALProperty(0x3e, "IASKUMULEA04")]
        public double IASCumulativeCredit04
        {
            get
            {
                return base.GetFieldDoubleValue(0x3e);
            }
            set
            {
                base.SetFieldValue(0x3e, value);
            }
        }

        // 0x3f = 63 = 48 + 15; it mirrors Journal04 at 15.
        [NECODALProperty(0x3f, "IASYEVMIYE04")]
        public int IASJournal04
        {
            get
            {
                return base.GetFieldIntegerValue(0x3f);
            }
            set
            {
                base.SetFieldValue(0x3f, value);
            }
        }

        // 0x40 = 64 = 48 + 16 closes IAS group 04; it mirrors JournalCheckDate04 at 0x10.
        [NECODALProperty(0x40, "IASYEVCEKTAR04")]
        public System.DateTime IASJournalCheckDate04
        {
            get
            {
                return base.GetFieldDateValue(0x40);
            }
            set
            {
                base.SetFieldValue(0x40, value);
            }
        }

        // 0x41 = 65 = 48 + 17 opens IAS group 05; it mirrors CumulativeDebit05 at 0x11.
        [NECODALProperty(0x41, "IASKUMULEB05")]
        public double IASCumulativeDebit05
        {
            get
            {
                return base.GetFieldDoubleValue(0x41);
            }
            set
            {
                base.SetFieldValue(0x41, value);
            }
        }

        // 0x42 = 66 = 48 + 18; it mirrors CumulativeCredit05 at 0x12.
        [NECODALProperty(0x42, "IASKUMULEA05")]
        public double IASCumulativeCredit05
        {
            get
            {
                return base.GetFieldDoubleValue(0x42);
            }
            set
            {
                base.SetFieldValue(0x42, value);
            }
        }

        // 0x43 = 67 = 48 + 19; it mirrors Journal05 at 0x13.
        [NECODALProperty(0x43, "IASYEVMIYE05")]
        public int IASJournal05
        {
            get
            {
                return base.GetFieldIntegerValue(0x43);
            }
            set
            {
                base.SetFieldValue(0x43, value);
            }
        }

        // 0x44 = 68 = 48 + 20 closes IAS group 05; it mirrors JournalCheckDate05 at 20.
        [NECODALProperty(0x44, "IASYEVCEKTAR05")]
        public System.DateTime IASJournalCheckDate05
        {
            get
            {
                return base.GetFieldDateValue(0x44);
            }
            set
            {
                base.SetFieldValue(0x44, value);
            }
        }

        // 0x45 = 69 = 48 + 21 opens IAS group 06; it mirrors CumulativeDebit06 at 0x15.
        [NECODALProperty(0x45, "IASKUMULEB06")]
        public double IASCumulativeDebit06
        {
            get
            {
                return base.GetFieldDoubleValue(0x45);
            }
            set
            {
                base.SetFieldValue(0x45, value);
            }
        }

        // 70 is written in decimal and equals 0x46 = 48 + 22; it mirrors CumulativeCredit06 at
        // 0x16.
        [NECODALProperty(70, "IASKUMULEA06")]
        public double IASCumulativeCredit06
        {
            get
            {
                return base.GetFieldDoubleValue(70);
            }
            set
            {
                base.SetFieldValue(70, value);
            }
        }

        // 0x47 = 71 = 48 + 23; it mirrors Journal06 at 0x17.
        [NECODALProperty(0x47, "IASYEVMIYE06")]
        public int IASJournal06
        {
            get
            {
                return base.GetFieldIntegerValue(0x47);
            }
            set
            {
                base.SetFieldValue(0x47, value);
            }
        }

        // 0x48 = 72 = 48 + 24 closes IAS group 06; it mirrors JournalCheckDate06 at 0x18.
        [NECODALProperty(0x48, "IASYEVCEKTAR06")]
        public System.DateTime IASJournalCheckDate06
        {
            get
            {
                return base.GetFieldDateValue(0x48);
            }
            set
            {
                base.SetFieldValue(0x48, value);
            }
        }

        // 0x49 = 73 = 48 + 25 opens IAS group 07, whose other three slots, 74 to 76, are declared
        // at the top of the class. With it, each slot from 0 to 96 is bound to exactly one
        // property.
        [NECODALProperty(0x49, "IASKUMULEB07")]
        public double IASCumulativeDebit07
        {
            get
            {
                return base.GetFieldDoubleValue(0x49);
            }
            set
            {
                base.SetFieldValue(0x49, value);
            }
        }
    }
}
