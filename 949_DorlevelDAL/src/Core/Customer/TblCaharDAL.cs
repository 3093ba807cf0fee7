/*
 * Maps TBLCAHAR rows. Properties 0 to 37 each pair a NECODALProperty column name with the same
 * index in their getter and setter, using a getter that matches the property type. Some values sit
 * on top of these fields instead of owning one: TRANSACTIONTYPE recasts the character at index 13,
 * and IsOpen, declared as expression field 38, converts the HKA character at index 5. The branch
 * and update-time values use the fixed indices 1010 and 1003 behind the IBranchStdColumn and
 * IUpdateDateColumn properties.
 */
using System;
using Dorlevel.Database.DAL;
using static Dorlevel.DAL.Core.Common.TSCommonDALFields;
using Dorlevel.Packages;
using Dorlevel.DAL.Common;
using Dorlevel.DAL.Core.Common;
using static Dorlevel.Database.DAL.DALIUStdColumn;

namespace Dorlevel.DAL.Core.Customer
{
    [Serializable]
    [NECODALClass(PackageType.TEMELSET, 0, "DAL class for TBLCAHAR", "TBLCAHAR", new int[]{ 23 })]
    public class TblCaharDAL : NECODALRoot, IBranchStdColumn, IUpdateDateColumn, IDALSystemFields
    {
        #region Default Properties

        // This is the only field here declared with NECODALStrProperty, which takes an extra
        // argument of 15 alongside the column name.
        [NECODALStrProperty(0, "CARI_KOD", 15)]
        public string CUSTOMERCODE
        {
            get
            {
                return base.GetFieldStringValue(0);
            }
            set
            {
                base.SetFieldValue(0, value);
            }
        }

        // DATE and DUEDATE are separate DateTime fields at indices 1 and 2, both read through the
        // date getter.
        [NECODALProperty(1, "TARIH")]
        public DateTime DATE
        {
            get
            {
                return base.GetFieldDateValue(1);
            }
            set
            {
                base.SetFieldValue(1, value);
            }
        }

        [NECODALProperty(2, "VADE_TARIHI")]
        public DateTime DUEDATE
        {
            get
            {
                return base.GetFieldDateValue(2);
            }
            set
            {
                base.SetFieldValue(2, value);
            }
        }

        [NECODALProperty(3, "BELGE_NO")]
        public string VOUCHERNO
        {
            get
            {
                return base.GetFieldStringValue(3);
            }
            set
            {
                base.SetFieldValue(3, value);
            }
        }

        [NECODALProperty(4, "ACIKLAMA")]
        public string EXPLANATION
        {
            get
            {
                return base.GetFieldStringValue(4);
            }
            set
            {
                base.SetFieldValue(4, value);
            }
        }

        // Stored as one character. IsOpen reads and writes this same field through DBYesNo, so
        // setting either property changes the other.
        [NECODALProperty(5, "HKA")]
        public char HKA
        {
            get
            {
                return base.GetFieldCharValue(5);
            }
            set
            {
                base.SetFieldValue(5, value);
            }
        }

        // DEBIT, CREDIT and BALANCE are independent double fields, and nothing in this class
        // derives one from the others.
        [NECODALProperty(6, "BORC")]
        public double DEBIT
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

        [NECODALProperty(7, "ALACAK")]
        public double CREDIT
        {
            get
            {
                return base.GetFieldDoubleValue(7);
            }
            set
            {
                base.SetFieldValue(7, value);
            }
        }

        [NECODALProperty(8, "BAKIYE")]
        public double BALANCE
        {
            get
            {
                return base.GetFieldDoubleValue(8);
            }
            set
            {
                base.SetFieldValue(8, value);
            }
        }

        // The currency type is a byte read with the byte getter, so it ranges from 0 to 255. The
        // amount in that currency is the double at index 10.
        [NECODALProperty(9, "DOVIZ_TURU")]
        public byte FXTYPE
        {
            get
            {
                return base.GetFieldByteValue(9);
            }
            set
            {
                base.SetFieldValue(9, value);
            }
        }

        [NECODALProperty(10, "DOVIZ_TUTAR")]
        public double FXVALUE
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

        // REPORTCODE at 11, EXTRAREPORTCODE at 15 and REPORTCODE2 at 24 are three separate string
        // fields, each with its own index.
        [NECODALProperty(11, "RAPOR_KODU")]
        public string REPORTCODE
        {
            get
            {
                return base.GetFieldStringValue(11);
            }
            set
            {
                base.SetFieldValue(11, value);
            }
        }

        // A single char, like HKA and UPDATE_CODE, read through the char getter.
        [NECODALProperty(12, "F9SC")]
        public char F9SC
        {
            get
            {
                return base.GetFieldCharValue(12);
            }
            set
            {
                base.SetFieldValue(12, value);
            }
        }

        // Unlike the other fields, this one uses the generic GetValue<char> and
        // SetFieldValue<char>; TRANSACTIONTYPE is its typed view.
        [NECODALProperty(13, "HAREKET_TURU")]
        public char INTERNALTRANSACTIONTYPE
        {
            get
            {
                return base.GetValue<char>(13);
            }
            set
            {
                base.SetFieldValue<char>(13, value);
            }
        }

        // This property has no NECODALProperty attribute and owns no index. The getter casts the
        // stored character code to DBTransactionType and the setter casts it back. For example, a
        // stored 'A' gives the enum value 65, and setting 65 stores 'A' again.
        public DBTransactionType TRANSACTIONTYPE
        {
            get
            {
                return (DBTransactionType)INTERNALTRANSACTIONTYPE;
            }
            set
            {
                INTERNALTRANSACTIONTYPE = (char)value;
            }
        }

        // A double at index 14, read with the same getter as the monetary fields.
        [NECODALProperty(14, "MIKTAR")]
        public double AMOUNT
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

        [NECODALProperty(15, "ILAVE_RAPOR_KODU")]
        public string EXTRAREPORTCODE
        {
            get
            {
                return base.GetFieldStringValue(15);
            }
            set
            {
                base.SetFieldValue(15, value);
            }
        }

        [NECODALProperty(16, "UPDATE_KODU")]
        public char UPDATE_CODE
        {
            get
            {
                return base.GetFieldCharValue(16);
            }
            set
            {
                base.SetFieldValue(16, value);
            }
        }

        // The settled amount is its own double field; the class never compares it with DEBIT,
        // CREDIT or BALANCE.
        [NECODALProperty(17, "KAPATILMIS_TUTAR")]
        public double SETTLEDAMOUNT
        {
            get
            {
                return base.GetFieldDoubleValue(17);
            }
            set
            {
                base.SetFieldValue(17, value);
            }
        }

        // A short read through the small-int getter, so it holds values from -32768 to 32767.
        [NECODALProperty(18, "ODEME_GUNU")]
        public short PAYMENTDAY
        {
            get
            {
                return base.GetFieldSmallIntValue(18);
            }
            set
            {
                base.SetFieldValue(18, value);
            }
        }

        // Mirrors indices 9 and 10: a byte currency type here and a double amount at index 20.
        [NECODALProperty(19, "FIRMA_DOVIZ_TIPI")]
        public byte COMPANYFXTYPE
        {
            get
            {
                return base.GetFieldByteValue(19);
            }
            set
            {
                base.SetFieldValue(19, value);
            }
        }

        [NECODALProperty(20, "FIRMA_DOVIZ_TUTARI")]
        public double COMPANYFXVALUE
        {
            get
            {
                return base.GetFieldDoubleValue(20);
            }
            set
            {
                base.SetFieldValue(20, value);
            }
        }

        [NECODALProperty(21, "PLASIYER_KODU")]
        public string SALESMANCODE
        {
            get
            {
                return base.GetFieldStringValue(21);
            }
            set
            {
                base.SetFieldValue(21, value);
            }
        }

        [NECODALProperty(22, "ENT_REF_KEY")]
        public string ENT_REF_KEY
        {
            get
            {
                return base.GetFieldStringValue(22);
            }
            set
            {
                base.SetFieldValue(22, value);
            }
        }

        // Index 23 is the single entry in this class's attribute index array, and this is the one
        // property flagged true. It matches the 23 listed by CaharDAL and CaharExtendedDAL.
        [NECODALProperty(23, "INC_KEY_NUMBER", true)]
        public int INC_KEY_NUMBER
        {
            get
            {
                return base.GetFieldIntegerValue(23);
            }
            set
            {
                base.SetFieldValue(23, value);
            }
        }

        [NECODALProperty(24, "RAPOR_KODU2")]
        public string REPORTCODE2
        {
            get
            {
                return base.GetFieldStringValue(24);
            }
            set
            {
                base.SetFieldValue(24, value);
            }
        }

        [NECODALProperty(25, "S_YEDEK1")]
        public string RESERVEDSTRING1
        {
            get
            {
                return base.GetFieldStringValue(25);
            }
            set
            {
                base.SetFieldValue(25, value);
            }
        }

        [NECODALProperty(26, "S_YEDEK2")]
        public string RESERVEDSTRING2
        {
            get
            {
                return base.GetFieldStringValue(26);
            }
            set
            {
                base.SetFieldValue(26, value);
            }
        }

        // Column F_YEDEK1 is exposed as Point, while F_YEDEK2 keeps a RESERVED property name; both
        // are doubles.
        [NECODALProperty(27, "F_YEDEK1")]
        public double Point
        {
            get
            {
                return base.GetFieldDoubleValue(27);
            }
            set
            {
                base.SetFieldValue(27, value);
            }
        }

        [NECODALProperty(28, "F_YEDEK2")]
        public double RESERVEDDOUBLE2
        {
            get
            {
                return base.GetFieldDoubleValue(28);
            }
            set
            {
                base.SetFieldValue(28, value);
            }
        }

        // Although the property names say CHAR, C_YEDEK1 and C_YEDEK2 are read and written as
        // strings through the string getter.
        [NECODALProperty(29, "C_YEDEK1")]
        public string RESERVEDCHAR1
        {
            get
            {
                return base.GetFieldStringValue(29);
            }
            set
            {
                base.SetFieldValue(29, value);
            }
        }

        [NECODALProperty(30, "C_YEDEK2")]
        public string RESERVEDCHAR2
        {
            get
            {
                return base.GetFieldStringValue(30);
            }
            set
            {
                base.SetFieldValue(30, value);
            }
        }

        // The reserved byte, short, int and DateTime fields at indices 31 to 34 each use the
        // getter that matches their property type.
        [NECODALProperty(31, "B_YEDEK1")]
        public byte RESERVEDBYTE1
        {
            get
            {
                return base.GetFieldByteValue(31);
            }
            set
            {
                base.SetFieldValue(31, value);
            }
        }

        [NECODALProperty(32, "I_YEDEK1")]
        public short RESERVEDSMALLINT1
        {
            get
            {
                return base.GetFieldSmallIntValue(32);
            }
            set
            {
                base.SetFieldValue(32, value);
            }
        }

        [NECODALProperty(33, "L_YEDEK1")]
        public int RESERVEDINT1
        {
            get
            {
                return base.GetFieldIntegerValue(33);
            }
            set
            {
                base.SetFieldValue(33, value);
            }
        }

        [NECODALProperty(34, "D_YEDEK1")]
        public DateTime RESERVEDDATETIME1
        {
            get
            {
                return base.GetFieldDateValue(34);
            }
            set
            {
                base.SetFieldValue(34, value);
            }
        }

        [NECODALProperty(35, "PROJE_KODU")]
        public string PROJECTCODE
        {
            get
            {
                return base.GetFieldStringValue(35);
            }
            set
            {
                base.SetFieldValue(35, value);
            }
        }

        // CONFIRMTYPE is a string, and CONFIRMNUMBER at 37 is an int and the last plain column
        // field.
        [NECODALProperty(36, "ONAYTIPI")]
        public string CONFIRMTYPE
        {
            get
            {
                return base.GetFieldStringValue(36);
            }
            set
            {
                base.SetFieldValue(36, value);
            }
        }

        [NECODALProperty(37, "ONAYNUM")]
        public int CONFIRMNUMBER
        {
            get
            {
                return base.GetFieldIntegerValue(37);
            }
            set
            {
                base.SetFieldValue(37, value);
            }
        }



        // Declared as expression field 38, derived from the HKA column. The getter wraps the HKA
        // character in DBYesNo and returns its EnumValue. The setter builds a DBYesNo from the
        // YesNo value and writes its ObjectValue back into HKA, so this property stores nothing of
        // its own.
        [EnumColExpression(38, "IsOpen", "HKA", typeof(DBYesNo))]
        public YesNo IsOpen
        {
            get
            {
                return new DBYesNo(HKA).EnumValue;
            }
            set
            {
                HKA = new DBYesNo(value).ObjectValue;
            }
        }
        #endregion

        #region Interface Properties
        // Uses the literal index 1010, above the 0 to 38 range of this class, so it cannot collide
        // with a column index declared here.
        [Branch]
        public int BranchId
        {
            get
            {
                return base.GetFieldIntegerValue(1010);
            }
            set
            {
                base.SetFieldValue(1010, value);
            }
        }

        // Index 1003 backs the update timestamp. It is also outside the column range and is read
        // with the date getter.
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get
            {
                return base.GetFieldDateValue(1003);
            }
            set
            {
                base.SetFieldValue(1003, value);
            }
        }
        #endregion

    }
}
