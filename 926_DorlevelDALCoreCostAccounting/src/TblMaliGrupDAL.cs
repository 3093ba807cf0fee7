/*
 * Maps one row of the MALI_GRUP table onto typed properties, with NECODALRoot holding the values
 * and the private COL enum giving each column's integer index. The table class is abstract, so
 * rows are used through MaliGrupDAL, which adds nothing but a parameterless constructor. Each
 * property casts its COL member to int and calls the base getter and setter that match its C#
 * type, so string, char, byte, double and DateTime columns each go through their own GetField
 * method. No state lives here; every read and write goes straight to the base for the column the
 * enum names.
 */
using System;

using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Common;


namespace Dorlevel.DAL.Core.CostAccounting
{
    /// <summary>
    /// This class is a wrapper for MALI_GRUP table. 
    /// Any customizations belong here.
    /// </summary>

    [Serializable]
    public abstract class TblMaliGrupDAL : NECODALRoot
    {
        // Column indexes

        private enum COL
        {
            /// <summary>
            /// Data columns here are numbered from 0, so GroupCode reads index 0, unlike the
            /// 1-based numbering in the MALI_ANA_GRUP mapping.
            /// </summary>
            GroupCode = 0,
            Name = 1,
            MainGroupCode = 2,
            /// <summary>
            /// Type and WhichScaleUnit are the only columns read as char and byte; the enum does
            /// not record that, only each property's getter does.
            /// </summary>
            Type = 3,
            WhichScaleUnit = 4,
            /// <summary>
            /// Indexes 6 to 17 are the BR columns, all exposed as doubles.
            /// </summary>
            HAMORTSATFI = 5,
            BRHAMMADDE = 6,
            BRAMBALAJ = 7,
            BRISCSUR = 8,
            BRENERJI = 9,
            BRAMORT = 10,
            BRYARD = 11,
            BRYEDEK = 12,
            BRMALGIDER_1 = 13,
            BRMALGIDER_2 = 14,
            BRMALGIDER_3 = 15,
            BRMALGIDER_4 = 16,
            BRMALGIDER_5 = 17,
            /// <summary>
            /// Indexes 18 to 35 are account and YANS codes, all read as strings.
            /// </summary>
            YARIMAMULHESKOD = 18,
            MAMULHESKOD = 19,
            HAMMADSARFHES = 20,
            AMBALAJHES = 21,
            SATMALMALIYET = 22,
            ILKMADMALZYANS = 23,
            AMBALAJYANS = 24,
            ISCIYANS1 = 25,
            ISCIYANS2 = 26,
            ENERJIYANS = 27,
            AMORTYANS = 28,
            YARDSERYANS = 29,
            YEDPARCAYANS = 30,
            MALGIDER1_YANS = 31,
            MALGIDER2_YANS = 32,
            MALGIDER3_YANS = 33,
            MALGIDER4_YANS = 34,
            MALGIDER5_YANS = 35,
            /// <summary>
            /// AYBASISTOK and AYSONUSTOK at 36 and 37 are doubles.
            /// </summary>
            AYBASISTOK = 36,
            AYSONUSTOK = 37,
            /// <summary>
            /// YEDEK1 to YEDEK12 occupy 38 to 49 with mixed types: 1 to 4 and 9 to 12 are strings,
            /// and 5 to 8 are doubles.
            /// </summary>
            YEDEK1 = 38,
            YEDEK2 = 39,
            YEDEK3 = 40,
            YEDEK4 = 41,
            YEDEK5 = 42,
            YEDEK6 = 43,
            YEDEK7 = 44,
            YEDEK8 = 45,
            YEDEK9 = 46,
            YEDEK10 = 47,
            YEDEK11 = 48,
            YEDEK12 = 49,
            PROJE_KODU = 50,
            MAMULTRANSHESAP = 51,
            /// <summary>
            /// Indexes 52 through 55 have no member, so EXPSATMALMALIYET maps to 56 rather than 52;
            /// numbers are not derived from position, and only each member's own value decides
            /// which column it reads.
            /// </summary>
            EXPSATMALMALIYET = 56,
            /// <summary>
            /// Audit columns start at 1000, apart from the data range 0 to 56; this enum declares
            /// no EntityId member.
            /// </summary>
            InsertOwner = 1000,
            InsertDateTime = 1001,
            UpdateOwner = 1002,
            UpdateDateTime = 1003
        }

        // Fields

        public string GroupCode
        {
            get
            {
                // Reading GroupCode evaluates (int)COL.GroupCode, which is 0, and returns
                // GetFieldStringValue(0); the setter writes index 0 through SetFieldValue, so
                // getter and setter have to name the same COL member.
                return GetFieldStringValue((int)COL.GroupCode);
            }
            set
            {
                SetFieldValue((int)COL.GroupCode, value);
            }
        }

        public string Name
        {
            get
            {
                return GetFieldStringValue((int)COL.Name);
            }
            set
            {
                SetFieldValue((int)COL.Name, value);
            }
        }

        /// <summary>
        /// MainGroupCode is a plain string column at index 2; nothing here checks that it refers to
        /// an existing group or differs from GroupCode.
        /// </summary>
        public string MainGroupCode
        {
            get
            {
                return GetFieldStringValue((int)COL.MainGroupCode);
            }
            set
            {
                SetFieldValue((int)COL.MainGroupCode, value);
            }
        }

        /// <summary>
        /// Type is a single Char read with GetFieldCharValue from index 3.
        /// </summary>
        public Char Type
        {
            get
            {
                return GetFieldCharValue((int)COL.Type);
            }
            set
            {
                // The value is typed char, so the char overload of SetFieldValue is chosen at
                // compile time; changing the property's type would switch the overload without any
                // other edit.
                SetFieldValue((int)COL.Type, value);
            }
        }

        /// <summary>
        /// WhichScaleUnit is a byte and holds only 0 to 255; a caller assigning an int must cast
        /// it, and in an unchecked context a cast of 300 wraps to 44 before it reaches
        /// SetFieldValue.
        /// </summary>
        public byte WhichScaleUnit
        {
            get
            {
                return GetFieldByteValue((int)COL.WhichScaleUnit);
            }
            set
            {
                SetFieldValue((int)COL.WhichScaleUnit, value);
            }
        }

        /// <summary>
        /// HAMORTSATFI sits between numeric columns but is read and written as a string at index 5.
        /// </summary>
        public string HAMORTSATFI
        {
            get
            {
                return GetFieldStringValue((int)COL.HAMORTSATFI);
            }
            set
            {
                SetFieldValue((int)COL.HAMORTSATFI, value);
            }
        }

        /// <summary>
        /// BRHAMMADDE begins the twelve BR doubles on indexes 6 to 17; each reads through
        /// GetFieldDoubleValue and writes through the double overload of SetFieldValue.
        /// </summary>
        public double BRHAMMADDE
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRHAMMADDE);
            }
            set
            {
                SetFieldValue((int)COL.BRHAMMADDE, value);
            }
        }

        public double BRAMBALAJ
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRAMBALAJ);
            }
            set
            {
                SetFieldValue((int)COL.BRAMBALAJ, value);
            }
        }

        public double BRISCSUR
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRISCSUR);
            }
            set
            {
                SetFieldValue((int)COL.BRISCSUR, value);
            }
        }

        public double BRENERJI
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRENERJI);
            }
            set
            {
                SetFieldValue((int)COL.BRENERJI, value);
            }
        }

        public double BRAMORT
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRAMORT);
            }
            set
            {
                SetFieldValue((int)COL.BRAMORT, value);
            }
        }

        public double BRYARD
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRYARD);
            }
            set
            {
                SetFieldValue((int)COL.BRYARD, value);
            }
        }

        public double BRYEDEK
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRYEDEK);
            }
            set
            {
                SetFieldValue((int)COL.BRYEDEK, value);
            }
        }

        /// <summary>
        /// BRMALGIDER_1 to BRMALGIDER_5 are consecutive, so BRMALGIDER_n reads index 12 plus n;
        /// BRMALGIDER_3, for example, reads 15.
        /// </summary>
        public double BRMALGIDER_1
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRMALGIDER_1);
            }
            set
            {
                SetFieldValue((int)COL.BRMALGIDER_1, value);
            }
        }

        public double BRMALGIDER_2
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRMALGIDER_2);
            }
            set
            {
                SetFieldValue((int)COL.BRMALGIDER_2, value);
            }
        }

        public double BRMALGIDER_3
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRMALGIDER_3);
            }
            set
            {
                SetFieldValue((int)COL.BRMALGIDER_3, value);
            }
        }

        public double BRMALGIDER_4
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRMALGIDER_4);
            }
            set
            {
                SetFieldValue((int)COL.BRMALGIDER_4, value);
            }
        }

        public double BRMALGIDER_5
        {
            get
            {
                return GetFieldDoubleValue((int)COL.BRMALGIDER_5);
            }
            set
            {
                SetFieldValue((int)COL.BRMALGIDER_5, value);
            }
        }

        /// <summary>
        /// From YARIMAMULHESKOD at 18 through MALGIDER5_YANS at 35, every property is a string
        /// pass-through with no conversion.
        /// </summary>
        public string YARIMAMULHESKOD
        {
            get
            {
                return GetFieldStringValue((int)COL.YARIMAMULHESKOD);
            }
            set
            {
                SetFieldValue((int)COL.YARIMAMULHESKOD, value);
            }
        }

        public string MAMULHESKOD
        {
            get
            {
                return GetFieldStringValue((int)COL.MAMULHESKOD);
            }
            set
            {
                SetFieldValue((int)COL.MAMULHESKOD, value);
            }
        }

        public string HAMMADSARFHES
        {
            get
            {
                return GetFieldStringValue((int)COL.HAMMADSARFHES);
            }
            set
            {
                SetFieldValue((int)COL.HAMMADSARFHES, value);
            }
        }

        public string AMBALAJHES
        {
            get
            {
                return GetFieldStringValue((int)COL.AMBALAJHES);
            }
            set
            {
                SetFieldValue((int)COL.AMBALAJHES, value);
            }
        }

        public string SATMALMALIYET
        {
            get
            {
                return GetFieldStringValue((int)COL.SATMALMALIYET);
            }
            set
            {
                SetFieldValue((int)COL.SATMALMALIYET, value);
            }
        }

        public string ILKMADMALZYANS
        {
            get
            {
                return GetFieldStringValue((int)COL.ILKMADMALZYANS);
            }
            set
            {
                SetFieldValue((int)COL.ILKMADMALZYANS, value);
            }
        }

        public string AMBALAJYANS
        {
            get
            {
                return GetFieldStringValue((int)COL.AMBALAJYANS);
            }
            set
            {
                SetFieldValue((int)COL.AMBALAJYANS, value);
            }
        }

        public string ISCIYANS1
        {
            get
            {
                return GetFieldStringValue((int)COL.ISCIYANS1);
            }
            set
            {
                SetFieldValue((int)COL.ISCIYANS1, value);
            }
        }

        public string ISCIYANS2
        {
            get
            {
                return GetFieldStringValue((int)COL.ISCIYANS2);
            }
            set
            {
                SetFieldValue((int)COL.ISCIYANS2, value);
            }
        }

        public string ENERJIYANS
        {
            get
            {
                return GetFieldStringValue((int)COL.ENERJIYANS);
            }
            set
            {
                SetFieldValue((int)COL.ENERJIYANS, value);
            }
        }

        public string AMORTYANS
        {
            get
            {
                return GetFieldStringValue((int)COL.AMORTYANS);
            }
            set
            {
                SetFieldValue((int)COL.AMORTYANS, value);
            }
        }

        public string YARDSERYANS
        {
            get
            {
                return GetFieldStringValue((int)COL.YARDSERYANS);
            }
            set
            {
                SetFieldValue((int)COL.YARDSERYANS, value);
            }
        }

        public string YEDPARCAYANS
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDPARCAYANS);
            }
            set
            {
                SetFieldValue((int)COL.YEDPARCAYANS, value);
            }
        }

        /// <summary>
        /// MALGIDER1_YANS to MALGIDER5_YANS sit at 31 to 35, so MALGIDER2_YANS reads 32.
        /// </summary>
        public string MALGIDER1_YANS
        {
            get
            {
                return GetFieldStringValue((int)COL.MALGIDER1_YANS);
            }
            set
            {
                SetFieldValue((int)COL.MALGIDER1_YANS, value);
            }
        }

        public string MALGIDER2_YANS
        {
            get
            {
                return GetFieldStringValue((int)COL.MALGIDER2_YANS);
            }
            set
            {
                SetFieldValue((int)COL.MALGIDER2_YANS, value);
            }
        }

        public string MALGIDER3_YANS
        {
            get
            {
                return GetFieldStringValue((int)COL.MALGIDER3_YANS);
            }
            set
            {
                SetFieldValue((int)COL.MALGIDER3_YANS, value);
            }
        }

        public string MALGIDER4_YANS
        {
            get
            {
                return GetFieldStringValue((int)COL.MALGIDER4_YANS);
            }
            set
            {
                SetFieldValue((int)COL.MALGIDER4_YANS, value);
            }
        }

        public string MALGIDER5_YANS
        {
            get
            {
                return GetFieldStringValue((int)COL.MALGIDER5_YANS);
            }
            set
            {
                SetFieldValue((int)COL.MALGIDER5_YANS, value);
            }
        }

        /// <summary>
        /// AYBASISTOK and AYSONUSTOK are doubles at 36 and 37 and share the GetFieldDoubleValue
        /// path used by the BR columns.
        /// </summary>
        public double AYBASISTOK
        {
            get
            {
                return GetFieldDoubleValue((int)COL.AYBASISTOK);
            }
            set
            {
                SetFieldValue((int)COL.AYBASISTOK, value);
            }
        }

        public double AYSONUSTOK
        {
            get
            {
                return GetFieldDoubleValue((int)COL.AYSONUSTOK);
            }
            set
            {
                SetFieldValue((int)COL.AYSONUSTOK, value);
            }
        }

        /// <summary>
        /// YEDEK1 to YEDEK4 are strings on indexes 38 to 41.
        /// </summary>
        public string YEDEK1
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK1);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK1, value);
            }
        }

        public string YEDEK2
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK2);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK2, value);
            }
        }

        public string YEDEK3
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK3);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK3, value);
            }
        }

        public string YEDEK4
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK4);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK4, value);
            }
        }

        /// <summary>
        /// YEDEK5 to YEDEK8 switch to doubles on indexes 42 to 45; in the MALI_ANA_GRUP class only
        /// YEDEK5 and YEDEK6 are doubles, so YEDEK7 and YEDEK8 cannot be copied between the two
        /// classes without a type change.
        /// </summary>
        public double YEDEK5
        {
            get
            {
                return GetFieldDoubleValue((int)COL.YEDEK5);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK5, value);
            }
        }

        public double YEDEK6
        {
            get
            {
                return GetFieldDoubleValue((int)COL.YEDEK6);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK6, value);
            }
        }

        public double YEDEK7
        {
            get
            {
                return GetFieldDoubleValue((int)COL.YEDEK7);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK7, value);
            }
        }

        public double YEDEK8
        {
            get
            {
                return GetFieldDoubleValue((int)COL.YEDEK8);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK8, value);
            }
        }

        /// <summary>
        /// YEDEK9 to YEDEK12 return to strings on indexes 46 to 49.
        /// </summary>
        public string YEDEK9
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK9);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK9, value);
            }
        }

        public string YEDEK10
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK10);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK10, value);
            }
        }

        public string YEDEK11
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK11);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK11, value);
            }
        }

        public string YEDEK12
        {
            get
            {
                return GetFieldStringValue((int)COL.YEDEK12);
            }
            set
            {
                SetFieldValue((int)COL.YEDEK12, value);
            }
        }

        /// <summary>
        /// PROJE_KODU and MAMULTRANSHESAP take the last contiguous indexes, 50 and 51.
        /// </summary>
        public string PROJE_KODU
        {
            get
            {
                return GetFieldStringValue((int)COL.PROJE_KODU);
            }
            set
            {
                SetFieldValue((int)COL.PROJE_KODU, value);
            }
        }

        public string MAMULTRANSHESAP
        {
            get
            {
                return GetFieldStringValue((int)COL.MAMULTRANSHESAP);
            }
            set
            {
                SetFieldValue((int)COL.MAMULTRANSHESAP, value);
            }
        }

        /// <summary>
        /// EXPSATMALMALIYET reads index 56, after the span 52 to 55 that has no member.
        /// </summary>
        public string EXPSATMALMALIYET
        {
            get
            {
                return GetFieldStringValue((int)COL.EXPSATMALMALIYET);
            }
            set
            {
                SetFieldValue((int)COL.EXPSATMALMALIYET, value);
            }
        }

        /// <summary>
        /// InsertDateTime maps to 1001 and InsertOwner to 1000, the reverse of their declaration
        /// order here, which has no effect because each property names its index.
        /// </summary>
        public DateTime InsertDateTime
        {
            get
            {
                return GetFieldDateValue((int)COL.InsertDateTime);
            }
            set
            {
                SetFieldValue((int)COL.InsertDateTime, value);
            }
        }

        public string InsertOwner
        {
            get
            {
                return GetFieldStringValue((int)COL.InsertOwner);
            }
            set
            {
                SetFieldValue((int)COL.InsertOwner, value);
            }
        }

        public DateTime UpdateDateTime
        {
            get
            {
                return GetFieldDateValue((int)COL.UpdateDateTime);
            }
            set
            {
                SetFieldValue((int)COL.UpdateDateTime, value);
            }
        }

        /// <summary>
        /// UpdateOwner is the last audit property; this class fills in none of them automatically.
        /// </summary>
        public string UpdateOwner
        {
            get
            {
                return GetFieldStringValue((int)COL.UpdateOwner);
            }
            set
            {
                SetFieldValue((int)COL.UpdateOwner, value);
            }
        }
    }

    /// <summary>
    /// An essential class for MaliGrupDAL to process and render itself appropriately
    /// </summary>

    [Serializable]
    public class MaliGrupDAL : TblMaliGrupDAL
    {
        // Constructor

        public MaliGrupDAL() : base() { }
    }
}
