/*
 * Exposes one record, named TBLMUPLANSUBE in its class attribute, as typed properties, one per
 * column. Each property is pinned to a fixed ordinal by its NECODALProperty attribute and reads or
 * writes through the NECODALRoot field accessors using that same ordinal. The record pairs a
 * branch code and an account code with twelve monthly credit amounts, twelve debit amounts, twelve
 * credit quantities and twelve debit quantities, followed by reserved char, double and int slots.
 * Ordinals run contiguously from 0 to 62, and the class attribute's index array {0, 1} holds the
 * ordinals of BranchCode and AccountCode. MuPlanSubeDAL inherits every property here unchanged.
 */
using Dorlevel.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using System;

namespace Dorlevel.DAL.Core.Accounting
{
    /// <summary>
    /// Åśube BĂĽtĂ§e PlanÄ± (TBLMUPLANSUBE)
    /// BĂĽtĂ§e PlanÄ± olarak GĂĽncellenen HesaplarĂ„Â±n Åśube BĂĽtĂ§e PlanÄ±nÄ± Tutar
    /// </summary>
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "TBLMUPLANSUBE", "TBLMUPLANSUBE", new int[] { 0, 1 })]
    [RCDesc(0, "TBLMUPLANSUBE")]
    public class TblMuPlanSubeDAL : NECODALRoot
    {

        /// <summary>
        /// Åśube Kodu
        /// </summary>
        [NECODALProperty(0, "SUBE_KODU")]
        public short BranchCode
        {
            // Reads ordinal 0 through the small-int accessor, which matches the short property
            // type. This ordinal must stay equal to the one in the attribute above, or the
            // property would read a column other than the one its attribute names.
            get
            {
                return GetFieldSmallIntValue(0);
            }
            // A short holds -32768 to 32767, so a caller holding an int branch code has to cast
            // before assigning. No range or existence check happens here.
            set
            {
                SetFieldValue(0, value);
            }
        }

        /// <summary>
        /// Hesap Kodu
        /// </summary>
        [NECODALStrProperty(1, "HESAP_KODU", 35)]
        public string AccountCode
        {
            // AccountCode sits at ordinal 1, and its string attribute carries the length 35
            // alongside the column name HESAP_KODU.
            get
            {
                return GetFieldStringValue(1);
            }
            // Writes to ordinal 1, the same slot the getter reads. The value goes straight to the
            // base with no trimming or length check in this code.
            set
            {
                SetFieldValue(1, value);
            }
        }

        /// <summary>
        /// Ocak AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(2, "ALAY_TUT1")]
        public double CreditAmountMonth1
        {
            // Monthly credit amounts occupy ordinals 2 to 13, with month n at ordinal n + 1. For
            // month 1 that gives ordinal 2 and column ALAY_TUT1.
            get
            {
                return GetFieldDoubleValue(2);
            }
            // Setter and getter share ordinal 2. Renumbering one without the other would make the
            // property write a different column than it reads.
            set
            {
                SetFieldValue(2, value);
            }
        }

        /// <summary>
        /// Åžubat AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(3, "ALAY_TUT2")]
        public double CreditAmountMonth2
        {
            get
            {
                // Month 2 maps to 2 + 1 = 3, which is column ALAY_TUT2 in the attribute.
                return GetFieldDoubleValue(3);
            }
            set
            {
                SetFieldValue(3, value);
            }
        }

        /// <summary>
        /// Mart AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(4, "ALAY_TUT3")]
        public double CreditAmountMonth3
        {
            get
            {
                return GetFieldDoubleValue(4);
            }
            set
            {
                SetFieldValue(4, value);
            }
        }

        /// <summary>
        /// Nisan AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(5, "ALAY_TUT4")]
        public double CreditAmountMonth4
        {
            get
            {
                // Month 4 maps to 4 + 1 = 5, which is column ALAY_TUT4.
                return GetFieldDoubleValue(5);
            }
            set
            {
                SetFieldValue(5, value);
            }
        }

        /// <summary>
        /// MayÄ±s AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(6, "ALAY_TUT5")]
        public double CreditAmountMonth5
        {
            get
            {
                // Month 5 maps to ordinal 6. The credit-amount getters differ only in the ordinal
                // passed to GetFieldDoubleValue.
                return GetFieldDoubleValue(6);
            }
            set
            {
                SetFieldValue(6, value);
            }
        }

        /// <summary>
        /// Haziran AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(7, "ALAY_TUT6")]
        public double CreditAmountMonth6
        {
            get
            {
                return GetFieldDoubleValue(7);
            }
            set
            {
                SetFieldValue(7, value);
            }
        }

        /// <summary>
        /// Temmuz AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(8, "ALAY_TUT7")]
        public double CreditAmountMonth7
        {
            get
            {
                // Month 7 maps to 7 + 1 = 8, which is column ALAY_TUT7.
                return GetFieldDoubleValue(8);
            }
            set
            {
                SetFieldValue(8, value);
            }
        }

        /// <summary>
        /// AÄŸustos AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(9, "ALAY_TUT8")]
        public double CreditAmountMonth8
        {
            get
            {
                return GetFieldDoubleValue(9);
            }
            set
            {
                SetFieldValue(9, value);
            }
        }

        /// <summary>
        /// EylÃ¼l AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(10, "ALAY_TUT9")]
        public double CreditAmountMonth9
        {
            get
            {
                return GetFieldDoubleValue(10);
            }
            set
            {
                SetFieldValue(10, value);
            }
        }

        /// <summary>
        /// Ekim AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(11, "ALAY_TUT10")]
        public double CreditAmountMonth10
        {
            get
            {
                // Month 10 maps to ordinal 11 while the column suffix stays 10, so in this block
                // the column suffix is one less than the ordinal.
                return GetFieldDoubleValue(11);
            }
            set
            {
                SetFieldValue(11, value);
            }
        }

        /// <summary>
        /// KasÄ±m AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(12, "ALAY_TUT11")]
        public double CreditAmountMonth11
        {
            get
            {
                return GetFieldDoubleValue(12);
            }
            set
            {
                SetFieldValue(12, value);
            }
        }

        /// <summary>
        /// AralÄ±k AlacaklÄ± Tutar
        /// </summary>
        [NECODALProperty(13, "ALAY_TUT12")]
        public double CreditAmountMonth12
        {
            get
            {
                // This is the last credit-amount slot: month 12 maps to ordinal 13. The
                // debit-amount block starts right after, at 14.
                return GetFieldDoubleValue(13);
            }
            // No property takes a month number. A caller that needs month m has to choose among
            // the twelve named properties itself.
            set
            {
                SetFieldValue(13, value);
            }
        }

        /// <summary>
        /// Ocak BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(14, "BOAY_TUT1")]
        public double DebitAmountMonth1
        {
            get
            {
                // Monthly debit amounts take ordinals 14 to 25, with month n at n + 13. Month 1
                // maps to 14 and column BOAY_TUT1.
                return GetFieldDoubleValue(14);
            }
            set
            {
                // Amounts are stored as double, so a decimal value such as 0.1 is held as a binary
                // approximation rather than exactly.
                SetFieldValue(14, value);
            }
        }

        /// <summary>
        /// Åžubat BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(15, "BOAY_TUT2")]
        public double DebitAmountMonth2
        {
            get
            {
                return GetFieldDoubleValue(15);
            }
            set
            {
                SetFieldValue(15, value);
            }
        }

        /// <summary>
        /// Mart BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(16, "BOAY_TUT3")]
        public double DebitAmountMonth3
        {
            get
            {
                return GetFieldDoubleValue(16);
            }
            set
            {
                SetFieldValue(16, value);
            }
        }

        /// <summary>
        /// Nisan BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(17, "BOAY_TUT4")]
        public double DebitAmountMonth4
        {
            get
            {
                // Month 4 maps to 4 + 13 = 17, which is column BOAY_TUT4.
                return GetFieldDoubleValue(17);
            }
            set
            {
                SetFieldValue(17, value);
            }
        }

        /// <summary>
        /// MayÄ±s BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(18, "BOAY_TUT5")]
        public double DebitAmountMonth5
        {
            get
            {
                return GetFieldDoubleValue(18);
            }
            set
            {
                SetFieldValue(18, value);
            }
        }

        /// <summary>
        /// Haziran BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(19, "BOAY_TUT6")]
        public double DebitAmountMonth6
        {
            get
            {
                return GetFieldDoubleValue(19);
            }
            set
            {
                SetFieldValue(19, value);
            }
        }

        /// <summary>
        /// Temmuz BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(20, "BOAY_TUT7")]
        public double DebitAmountMonth7
        {
            get
            {
                // Month 7 maps to 7 + 13 = 20, which is column BOAY_TUT7.
                return GetFieldDoubleValue(20);
            }
            set
            {
                SetFieldValue(20, value);
            }
        }

        /// <summary>
        /// AÄŸustos BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(21, "BOAY_TUT8")]
        public double DebitAmountMonth8
        {
            get
            {
                return GetFieldDoubleValue(21);
            }
            set
            {
                SetFieldValue(21, value);
            }
        }

        /// <summary>
        /// EylÃ¼l BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(22, "BOAY_TUT9")]
        public double DebitAmountMonth9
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

        /// <summary>
        /// Ekim BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(23, "BOAY_TUT10")]
        public double DebitAmountMonth10
        {
            get
            {
                // Month 10 maps to 10 + 13 = 23, which is column BOAY_TUT10.
                return GetFieldDoubleValue(23);
            }
            set
            {
                SetFieldValue(23, value);
            }
        }

        /// <summary>
        /// KasÄ±m BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(24, "BOAY_TUT11")]
        public double DebitAmountMonth11
        {
            get
            {
                return GetFieldDoubleValue(24);
            }
            set
            {
                SetFieldValue(24, value);
            }
        }

        /// <summary>
        /// AralÄ±k BorÃ§lu Tutar
        /// </summary>
        [NECODALProperty(25, "BOAY_TUT12")]
        public double DebitAmountMonth12
        {
            get
            {
                // Month 12 maps to 25, which closes the debit amounts. Credit quantities begin at
                // 26.
                return GetFieldDoubleValue(25);
            }
            set
            {
                // Like every setter in this class, it passes the value through with no sign or
                // range check. A negative amount is stored as given.
                SetFieldValue(25, value);
            }
        }

        /// <summary>
        /// Ocak AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(26, "ALAY_MIK1")]
        public double CreditQuantityMonth1
        {
            get
            {
                // Credit quantities use ordinals 26 to 37, with month n at n + 25, so month 1 maps
                // to 26 and column ALAY_MIK1. They use the same double accessor as the amounts;
                // only the ordinal differs.
                return GetFieldDoubleValue(26);
            }
            set
            {
                SetFieldValue(26, value);
            }
        }

        /// <summary>
        /// Åžubat AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(27, "ALAY_MIK2")]
        public double CreditQuantityMonth2
        {
            get
            {
                return GetFieldDoubleValue(27);
            }
            set
            {
                SetFieldValue(27, value);
            }
        }

        /// <summary>
        /// Mart AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(28, "ALAY_MIK3")]
        public double CreditQuantityMonth3
        {
            get
            {
                return GetFieldDoubleValue(28);
            }
            set
            {
                SetFieldValue(28, value);
            }
        }

        /// <summary>
        /// Nisan AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(29, "ALAY_MIK4")]
        public double CreditQuantityMonth4
        {
            get
            {
                // Month 4 maps to 4 + 25 = 29, which is column ALAY_MIK4.
                return GetFieldDoubleValue(29);
            }
            set
            {
                SetFieldValue(29, value);
            }
        }

        /// <summary>
        /// MayÄ±s AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(30, "ALAY_MIK5")]
        public double CreditQuantityMonth5
        {
            get
            {
                return GetFieldDoubleValue(30);
            }
            set
            {
                SetFieldValue(30, value);
            }
        }

        /// <summary>
        /// Haziran AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(31, "ALAY_MIK6")]
        public double CreditQuantityMonth6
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

        /// <summary>
        /// Temmuz AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(32, "ALAY_MIK7")]
        public double CreditQuantityMonth7
        {
            get
            {
                // Month 7 maps to 7 + 25 = 32, which is column ALAY_MIK7.
                return GetFieldDoubleValue(32);
            }
            set
            {
                SetFieldValue(32, value);
            }
        }

        /// <summary>
        /// AÄŸustos AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(33, "ALAY_MIK8")]
        public double CreditQuantityMonth8
        {
            get
            {
                return GetFieldDoubleValue(33);
            }
            set
            {
                SetFieldValue(33, value);
            }
        }

        /// <summary>
        /// EylÃ¼l AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(34, "ALAY_MIK9")]
        public double CreditQuantityMonth9
        {
            get
            {
                return GetFieldDoubleValue(34);
            }
            set
            {
                SetFieldValue(34, value);
            }
        }

        /// <summary>
        /// Ekim AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(35, "ALAY_MIK10")]
        public double CreditQuantityMonth10
        {
            get
            {
                // Month 10 maps to 10 + 25 = 35, which is column ALAY_MIK10.
                return GetFieldDoubleValue(35);
            }
            set
            {
                SetFieldValue(35, value);
            }
        }

        /// <summary>
        /// KasÄ±m AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(36, "ALAY_MIK11")]
        public double CreditQuantityMonth11
        {
            get
            {
                return GetFieldDoubleValue(36);
            }
            set
            {
                SetFieldValue(36, value);
            }
        }

        /// <summary>
        /// AralÄ±k AlacaklÄ± Miktar
        /// </summary>
        [NECODALProperty(37, "ALAY_MIK12")]
        public double CreditQuantityMonth12
        {
            get
            {
                // Month 12 maps to 37, which ends the credit quantities.
                return GetFieldDoubleValue(37);
            }
            set
            {
                SetFieldValue(37, value);
            }
        }

        /// <summary>
        /// Ocak BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(38, "BOAY_MIK1")]
        public double DebitQuantityMonth1
        {
            get
            {
                // Debit quantities use ordinals 38 to 49, with month n at n + 37. Month 1 maps to
                // 38 and column BOAY_MIK1.
                return GetFieldDoubleValue(38);
            }
            set
            {
                SetFieldValue(38, value);
            }
        }

        /// <summary>
        /// Åžubat BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(39, "BOAY_MIK2")]
        public double DebitQuantityMonth2
        {
            get
            {
                return GetFieldDoubleValue(39);
            }
            set
            {
                SetFieldValue(39, value);
            }
        }

        /// <summary>
        /// Mart BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(40, "BOAY_MIK3")]
        public double DebitQuantityMonth3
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

        /// <summary>
        /// Nisan BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(41, "BOAY_MIK4")]
        public double DebitQuantityMonth4
        {
            get
            {
                // Month 4 maps to 4 + 37 = 41, which is column BOAY_MIK4.
                return GetFieldDoubleValue(41);
            }
            set
            {
                SetFieldValue(41, value);
            }
        }

        /// <summary>
        /// MayÄ±s BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(42, "BOAY_MIK5")]
        public double DebitQuantityMonth5
        {
            get
            {
                return GetFieldDoubleValue(42);
            }
            set
            {
                SetFieldValue(42, value);
            }
        }

        /// <summary>
        /// Haziran BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(43, "BOAY_MIK6")]
        public double DebitQuantityMonth6
        {
            get
            {
                return GetFieldDoubleValue(43);
            }
            set
            {
                SetFieldValue(43, value);
            }
        }

        /// <summary>
        /// Temmuz BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(44, "BOAY_MIK7")]
        public double DebitQuantityMonth7
        {
            get
            {
                // Month 7 maps to 7 + 37 = 44, which is column BOAY_MIK7.
                return GetFieldDoubleValue(44);
            }
            set
            {
                SetFieldValue(44, value);
            }
        }

        /// <summary>
        /// AÄŸustos BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(45, "BOAY_MIK8")]
        public double DebitQuantityMonth8
        {
            get
            {
                return GetFieldDoubleValue(45);
            }
            set
            {
                SetFieldValue(45, value);
            }
        }

        /// <summary>
        /// EylÃ¼l BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(46, "BOAY_MIK9")]
        public double DebitQuantityMonth9
        {
            get
            {
                return GetFieldDoubleValue(46);
            }
            set
            {
                SetFieldValue(46, value);
            }
        }

        /// <summary>
        /// Ekim BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(47, "BOAY_MIK10")]
        public double DebitQuantityMonth10
        {
            get
            {
                // Month 10 maps to 10 + 37 = 47, which is column BOAY_MIK10.
                return GetFieldDoubleValue(47);
            }
            set
            {
                SetFieldValue(47, value);
            }
        }

        /// <summary>
        /// KasÄ±m BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(48, "BOAY_MIK11")]
        public double DebitQuantityMonth11
        {
            get
            {
                return GetFieldDoubleValue(48);
            }
            set
            {
                SetFieldValue(48, value);
            }
        }

        /// <summary>
        /// AralÄ±k BorÃ§lu Miktar
        /// </summary>
        [NECODALProperty(49, "BOAY_MIK12")]
        public double DebitQuantityMonth12
        {
            get
            {
                // Month 12 maps to 49, the last of the forty-eight monthly slots that start at
                // ordinal 2.
                return GetFieldDoubleValue(49);
            }
            set
            {
                SetFieldValue(49, value);
            }
        }

        /// <summary>
        /// Karakter YedeÄŸi 1
        /// </summary>
        [NECODALProperty(50, "C_YEDEK1")]
        public char ReservedChar1
        {
            get
            {
                // Reserved char slots are ordinals 50 to 52 and are read with the char accessor.
                // ReservedCharN sits at 49 + N, so slot 1 maps to 50.
                return GetFieldCharValue(50);
            }
            set
            {
                SetFieldValue(50, value);
            }
        }

        /// <summary>
        /// Karakter YedeÄŸi 2
        /// </summary>
        [NECODALProperty(51, "C_YEDEK2")]
        public char ReservedChar2
        {
            get
            {
                // ReservedChar2 maps to 49 + 2 = 51, which is column C_YEDEK2.
                return GetFieldCharValue(51);
            }
            set
            {
                SetFieldValue(51, value);
            }
        }

        /// <summary>
        /// Karakter YedeÄŸi 3
        /// </summary>
        [NECODALProperty(52, "C_YEDEK3")]
        public char ReservedChar3
        {
            get
            {
                // ReservedChar3 maps to 52, the last char slot. The double slots follow at 53.
                return GetFieldCharValue(52);
            }
            set
            {
                SetFieldValue(52, value);
            }
        }

        /// <summary>
        /// DoÄŸal SayÄ± AlanÄ± 1
        /// </summary>
        [NECODALProperty(53, "F_YEDEK1")]
        public double ReservedFloat1
        {
            get
            {
                // Reserved double slots are ordinals 53 to 57, with ReservedFloatN at 52 + N.
                // Despite the Float in the name, they are typed double and read with the double
                // accessor.
                return GetFieldDoubleValue(53);
            }
            set
            {
                SetFieldValue(53, value);
            }
        }

        /// <summary>
        /// DoÄŸal SayÄ± AlanÄ± 2
        /// </summary>
        [NECODALProperty(54, "F_YEDEK2")]
        public double ReservedFloat2
        {
            get
            {
                // ReservedFloat2 maps to 52 + 2 = 54, which is column F_YEDEK2.
                return GetFieldDoubleValue(54);
            }
            set
            {
                SetFieldValue(54, value);
            }
        }

        /// <summary>
        /// DoÄŸal SayÄ± AlanÄ± 3
        /// </summary>
        [NECODALProperty(55, "F_YEDEK3")]
        public double ReservedFloat3
        {
            get
            {
                return GetFieldDoubleValue(55);
            }
            set
            {
                SetFieldValue(55, value);
            }
        }

        /// <summary>
        /// DoÄŸal SayÄ± AlanÄ± 4
        /// </summary>
        [NECODALProperty(56, "F_YEDEK4")]
        public double ReservedFloat4
        {
            get
            {
                // ReservedFloat4 maps to 56, which is column F_YEDEK4.
                return GetFieldDoubleValue(56);
            }
            set
            {
                SetFieldValue(56, value);
            }
        }

        /// <summary>
        /// DoÄŸal SayÄ± AlanÄ± 5
        /// </summary>
        [NECODALProperty(57, "F_YEDEK5")]
        public double ReservedFloat5
        {
            get
            {
                // ReservedFloat5 maps to 57, the last double slot. The int slots follow at 58.
                return GetFieldDoubleValue(57);
            }
            set
            {
                SetFieldValue(57, value);
            }
        }

        /// <summary>
        /// TamsayÄ± AlanÄ± 1
        /// </summary>
        [NECODALProperty(58, "I_YEDEK1")]
        public int ReservedInt1
        {
            get
            {
                // Reserved int slots are ordinals 58 to 62 and are read with the integer accessor.
                // ReservedIntN sits at 57 + N, so slot 1 maps to 58.
                return GetFieldIntegerValue(58);
            }
            set
            {
                SetFieldValue(58, value);
            }
        }

        /// <summary>
        /// TamsayÄ± AlanÄ± 2
        /// </summary>
        [NECODALProperty(59, "I_YEDEK2")]
        public int ReservedInt2
        {
            get
            {
                // ReservedInt2 maps to 57 + 2 = 59, which is column I_YEDEK2.
                return GetFieldIntegerValue(59);
            }
            set
            {
                SetFieldValue(59, value);
            }
        }

        /// <summary>
        /// TamsayÄ± AlanÄ± 3
        /// </summary>
        [NECODALProperty(60, "I_YEDEK3")]
        public int ReservedInt3
        {
            get
            {
                // ReservedInt3 maps to 60, which is column I_YEDEK3.
                return GetFieldIntegerValue(60);
            }
            set
            {
                SetFieldValue(60, value);
            }
        }

        /// <summary>
        /// TamsayÄ± AlanÄ± 4
        /// </summary>
        [NECODALProperty(61, "I_YEDEK4")]
        public int ReservedInt4
        {
            get
            {
                // ReservedInt4 maps to 61, which is column I_YEDEK4.
                return GetFieldIntegerValue(61);
            }
            set
            {
                SetFieldValue(61, value);
            }
        }

        /// <summary>
        /// TamsayÄ± AlanÄ± 5
        /// </summary>
        [NECODALProperty(62, "I_YEDEK5")]
        public int ReservedInt5
        {
            get
            {
                // Ordinal 62 is the highest one used in this class. A column added after it has to
                // use the same new number in its attribute, getter and setter to keep them
                // aligned.
                return GetFieldIntegerValue(62);
            }
            set
            {
                // Writes an int to ordinal 62. Values must fit the int range -2147483648 to
                // 2147483647, so wider numbers need an explicit narrowing cast first.
                SetFieldValue(62, value);
            }
        }
    }
}
