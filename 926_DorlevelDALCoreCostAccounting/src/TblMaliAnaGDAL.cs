/*
 * Maps one row of the MALI_ANA_GRUP table onto typed C# properties, with NECODALRoot holding the
 * row's values and this class only saying where each value lives. The private COL enum gives each
 * column an integer index. Every property casts its enum member to int and passes it to the base
 * getter or setter that matches the property's type, so string, double, int and DateTime values
 * each go through their own GetField method. No field or state is declared here, so every read and
 * write lands in whatever storage the base keeps, and MaliAnaGDAL adds only a parameterless
 * constructor on top.
 */
using System;

using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Core.CostAccounting
{
    /// <summary>
    /// This class is a wrapper for MALI_ANA_GRUP table. 
    /// </summary>
    [Serializable]
    public class TblMaliAnaGDAL : NECODALRoot
    {
        // Column indexes
        private enum COL
        {
            /// <summary>
            /// Data columns are numbered from 1 with no index 0 and run without gaps up to 46, so
            /// MainCode is passed to the base as 1 and YEDEK8 as 46; renumbering any member
            /// silently moves its property to another column.
            /// </summary>
            MainCode = 1,
            MainName = 2,
            ReferenceCode = 3,
            ISCI1KOD = 4,
            ISCI2KOD = 5,
            ENERJI1KOD = 6,
            ENERJI2KOD = 7,
            AMORTISMAN1KOD = 8,
            AMORTISMAN2KOD = 9,
            YARDSER1KOD = 10,
            YARDSER2KOD = 11,
            YEDPARCA1KOD = 12,
            YEDPARCA2KOD = 13,
            MALGIDER1_1KOD = 14,
            MALGIDER1_2KOD = 15,
            MALGIDER2_1KOD = 16,
            MALGIDER2_2KOD = 17,
            MALGIDER3_1KOD = 18,
            MALGIDER3_2KOD = 19,
            MALGIDER4_1KOD = 20,
            MALGIDER4_2KOD = 21,
            MALGIDER5_1KOD = 22,
            MALGIDER5_2KOD = 23,
            /// <summary>
            /// HAMMAD_SARF_ANAGR at 24 follows the paired KOD columns 4 through 23, where each
            /// numbered group takes two consecutive indexes, for example MALGIDER3_1KOD at 18 and
            /// MALGIDER3_2KOD at 19.
            /// </summary>
            HAMMAD_SARF_ANAGR = 24,
            HAMMADDEDAGITANAH = 25,
            AMB_SARF_ANAGR = 26,
            AMBDAGITANAH = 27,
            ISCIDAGITANAH = 28,
            AMORTDAGITANAH = 29,
            ENERDAGITANAH = 30,
            YARDSERDAGITANAH = 31,
            YEDPARDAGITANAH = 32,
            MALGIDER1_DAGITANAH = 33,
            MALGIDER2_DAGITANAH = 34,
            MALGIDER3_DAGITANAH = 35,
            MALGIDER4_DAGITANAH = 36,
            MALGIDER5_DAGITANAH = 37,
            /// <summary>
            /// The enum carries no type, so the type is decided only by the getter its property
            /// calls; STANDART_MALIYET is one of the few members read as a double.
            /// </summary>
            STANDART_MALIYET = 38,
            YEDEK1 = 39,
            YEDEK2 = 40,
            YEDEK3 = 41,
            YEDEK4 = 42,
            YEDEK5 = 43,
            YEDEK6 = 44,
            YEDEK7 = 45,
            YEDEK8 = 46,
            /// <summary>
            /// Audit columns sit in a separate range from 1000 upward, apart from the data columns
            /// 1 to 46, so data columns added below 1000 cannot collide with them.
            /// </summary>
            InsertOwner = 1000,
            InsertDateTime = 1001,
            UpdateOwner = 1002,
            UpdateDateTime = 1003,
            /// <summary>
            /// EntityId uses 1011, and 1004 through 1010 have no member in this enum.
            /// </summary>
            EntityId = 1011
        }

        // Fields
        public string MainCode { get { return GetFieldStringValue((int)COL.MainCode); } set { SetFieldValue((int)COL.MainCode, value); } }
        /// <summary>
        /// Like MainCode above it, each property here is a one-line pass-through: reading MainName
        /// evaluates (int)COL.MainName, which is 2, and returns GetFieldStringValue(2), while
        /// assigning calls SetFieldValue(2, value).
        /// </summary>
        public string MainName { get { return GetFieldStringValue((int)COL.MainName); } set { SetFieldValue((int)COL.MainName, value); } }
        public string ReferenceCode { get { return GetFieldStringValue((int)COL.ReferenceCode); } set { SetFieldValue((int)COL.ReferenceCode, value); } }
        /// <summary>
        /// The KOD properties from here to MALGIDER5_2KOD are all strings and map to indexes 4
        /// through 23, in the same order as the enum.
        /// </summary>
        public string ISCI1KOD { get { return GetFieldStringValue((int)COL.ISCI1KOD); } set { SetFieldValue((int)COL.ISCI1KOD, value); } }
        public string ISCI2KOD { get { return GetFieldStringValue((int)COL.ISCI2KOD); } set { SetFieldValue((int)COL.ISCI2KOD, value); } }
        public string ENERJI1KOD { get { return GetFieldStringValue((int)COL.ENERJI1KOD); } set { SetFieldValue((int)COL.ENERJI1KOD, value); } }
        public string ENERJI2KOD { get { return GetFieldStringValue((int)COL.ENERJI2KOD); } set { SetFieldValue((int)COL.ENERJI2KOD, value); } }
        public string AMORTISMAN1KOD { get { return GetFieldStringValue((int)COL.AMORTISMAN1KOD); } set { SetFieldValue((int)COL.AMORTISMAN1KOD, value); } }
        public string AMORTISMAN2KOD { get { return GetFieldStringValue((int)COL.AMORTISMAN2KOD); } set { SetFieldValue((int)COL.AMORTISMAN2KOD, value); } }
        public string YARDSER1KOD { get { return GetFieldStringValue((int)COL.YARDSER1KOD); } set { SetFieldValue((int)COL.YARDSER1KOD, value); } }
        public string YARDSER2KOD { get { return GetFieldStringValue((int)COL.YARDSER2KOD); } set { SetFieldValue((int)COL.YARDSER2KOD, value); } }
        public string YEDPARCA1KOD { get { return GetFieldStringValue((int)COL.YEDPARCA1KOD); } set { SetFieldValue((int)COL.YEDPARCA1KOD, value); } }
        public string YEDPARCA2KOD { get { return GetFieldStringValue((int)COL.YEDPARCA2KOD); } set { SetFieldValue((int)COL.YEDPARCA2KOD, value); } }
        public string MALGIDER1_1KOD { get { return GetFieldStringValue((int)COL.MALGIDER1_1KOD); } set { SetFieldValue((int)COL.MALGIDER1_1KOD, value); } }
        public string MALGIDER1_2KOD { get { return GetFieldStringValue((int)COL.MALGIDER1_2KOD); } set { SetFieldValue((int)COL.MALGIDER1_2KOD, value); } }

        public string MALGIDER2_1KOD { get { return GetFieldStringValue((int)COL.MALGIDER2_1KOD); } set { SetFieldValue((int)COL.MALGIDER2_1KOD, value); } }
        public string MALGIDER2_2KOD { get { return GetFieldStringValue((int)COL.MALGIDER2_2KOD); } set { SetFieldValue((int)COL.MALGIDER2_2KOD, value); } }
        public string MALGIDER3_1KOD { get { return GetFieldStringValue((int)COL.MALGIDER3_1KOD); } set { SetFieldValue((int)COL.MALGIDER3_1KOD, value); } }
        public string MALGIDER3_2KOD { get { return GetFieldStringValue((int)COL.MALGIDER3_2KOD); } set { SetFieldValue((int)COL.MALGIDER3_2KOD, value); } }
        public string MALGIDER4_1KOD { get { return GetFieldStringValue((int)COL.MALGIDER4_1KOD); } set { SetFieldValue((int)COL.MALGIDER4_1KOD, value); } }
        public string MALGIDER4_2KOD { get { return GetFieldStringValue((int)COL.MALGIDER4_2KOD); } set { SetFieldValue((int)COL.MALGIDER4_2KOD, value); } }
        public string MALGIDER5_1KOD { get { return GetFieldStringValue((int)COL.MALGIDER5_1KOD); } set { SetFieldValue((int)COL.MALGIDER5_1KOD, value); } }
        public string MALGIDER5_2KOD { get { return GetFieldStringValue((int)COL.MALGIDER5_2KOD); } set { SetFieldValue((int)COL.MALGIDER5_2KOD, value); } }
        /// <summary>
        /// HAMMAD_SARF_ANAGR through MALGIDER5_DAGITANAH are strings on indexes 24 to 37; nothing
        /// here converts or checks them, so assigned text reaches SetFieldValue unchanged.
        /// </summary>
        public string HAMMAD_SARF_ANAGR { get { return GetFieldStringValue((int)COL.HAMMAD_SARF_ANAGR); } set { SetFieldValue((int)COL.HAMMAD_SARF_ANAGR, value); } }
        public string HAMMADDEDAGITANAH { get { return GetFieldStringValue((int)COL.HAMMADDEDAGITANAH); } set { SetFieldValue((int)COL.HAMMADDEDAGITANAH, value); } }
        public string AMB_SARF_ANAGR { get { return GetFieldStringValue((int)COL.AMB_SARF_ANAGR); } set { SetFieldValue((int)COL.AMB_SARF_ANAGR, value); } }
        public string AMBDAGITANAH { get { return GetFieldStringValue((int)COL.AMBDAGITANAH); } set { SetFieldValue((int)COL.AMBDAGITANAH, value); } }
        public string ISCIDAGITANAH { get { return GetFieldStringValue((int)COL.ISCIDAGITANAH); } set { SetFieldValue((int)COL.ISCIDAGITANAH, value); } }
        public string AMORTDAGITANAH { get { return GetFieldStringValue((int)COL.AMORTDAGITANAH); } set { SetFieldValue((int)COL.AMORTDAGITANAH, value); } }
        public string ENERDAGITANAH { get { return GetFieldStringValue((int)COL.ENERDAGITANAH); } set { SetFieldValue((int)COL.ENERDAGITANAH, value); } }
        public string YARDSERDAGITANAH { get { return GetFieldStringValue((int)COL.YARDSERDAGITANAH); } set { SetFieldValue((int)COL.YARDSERDAGITANAH, value); } }
        public string YEDPARDAGITANAH { get { return GetFieldStringValue((int)COL.YEDPARDAGITANAH); } set { SetFieldValue((int)COL.YEDPARDAGITANAH, value); } }
        public string MALGIDER1_DAGITANAH { get { return GetFieldStringValue((int)COL.MALGIDER1_DAGITANAH); } set { SetFieldValue((int)COL.MALGIDER1_DAGITANAH, value); } }

        public string MALGIDER2_DAGITANAH { get { return GetFieldStringValue((int)COL.MALGIDER2_DAGITANAH); } set { SetFieldValue((int)COL.MALGIDER2_DAGITANAH, value); } }
        public string MALGIDER3_DAGITANAH { get { return GetFieldStringValue((int)COL.MALGIDER3_DAGITANAH); } set { SetFieldValue((int)COL.MALGIDER3_DAGITANAH, value); } }
        public string MALGIDER4_DAGITANAH { get { return GetFieldStringValue((int)COL.MALGIDER4_DAGITANAH); } set { SetFieldValue((int)COL.MALGIDER4_DAGITANAH, value); } }
        public string MALGIDER5_DAGITANAH { get { return GetFieldStringValue((int)COL.MALGIDER5_DAGITANAH); } set { SetFieldValue((int)COL.MALGIDER5_DAGITANAH, value); } }
        /// <summary>
        /// STANDART_MALIYET reads through GetFieldDoubleValue, and its double value selects the
        /// double overload of SetFieldValue at compile time, so changing its C# type changes both
        /// calls at once.
        /// </summary>
        public double STANDART_MALIYET { get { return GetFieldDoubleValue((int)COL.STANDART_MALIYET); } set { SetFieldValue((int)COL.STANDART_MALIYET, value); } }
        /// <summary>
        /// The YEDEK properties mix types: YEDEK1 to YEDEK4, YEDEK7 and YEDEK8 are strings, while
        /// YEDEK5 and YEDEK6 on indexes 43 and 44 are doubles.
        /// </summary>
        public string YEDEK1 { get { return GetFieldStringValue((int)COL.YEDEK1); } set { SetFieldValue((int)COL.YEDEK1, value); } }
        public string YEDEK2 { get { return GetFieldStringValue((int)COL.YEDEK2); } set { SetFieldValue((int)COL.YEDEK2, value); } }
        public string YEDEK3 { get { return GetFieldStringValue((int)COL.YEDEK3); } set { SetFieldValue((int)COL.YEDEK3, value); } }
        public string YEDEK4 { get { return GetFieldStringValue((int)COL.YEDEK4); } set { SetFieldValue((int)COL.YEDEK4, value); } }
        public double YEDEK5 { get { return GetFieldDoubleValue((int)COL.YEDEK5); } set { SetFieldValue((int)COL.YEDEK5, value); } }
        public double YEDEK6 { get { return GetFieldDoubleValue((int)COL.YEDEK6); } set { SetFieldValue((int)COL.YEDEK6, value); } }
        public string YEDEK7 { get { return GetFieldStringValue((int)COL.YEDEK7); } set { SetFieldValue((int)COL.YEDEK7, value); } }
        public string YEDEK8 { get { return GetFieldStringValue((int)COL.YEDEK8); } set { SetFieldValue((int)COL.YEDEK8, value); } }

        /// <summary>
        /// EntityId is the only integer property here and reads index 1011 through
        /// GetFieldIntegerValue.
        /// </summary>
        public int EntityId { get { return GetFieldIntegerValue((int)COL.EntityId); } set { SetFieldValue((int)COL.EntityId, value); } }

        /// <summary>
        /// The audit timestamps use GetFieldDateValue while the owner columns are plain strings;
        /// the properties are declared in a different order from the enum, which has no effect
        /// because each one names its index explicitly.
        /// </summary>
        public DateTime InsertDateTime { get { return GetFieldDateValue((int)COL.InsertDateTime); } set { SetFieldValue((int)COL.InsertDateTime, value); } }
        public string InsertOwner { get { return GetFieldStringValue((int)COL.InsertOwner); } set { SetFieldValue((int)COL.InsertOwner, value); } }
        public DateTime UpdateDateTime { get { return GetFieldDateValue((int)COL.UpdateDateTime); } set { SetFieldValue((int)COL.UpdateDateTime, value); } }
        /// <summary>
        /// UpdateOwner at 1002 changes only when a caller assigns it; nothing in this class sets
        /// any audit column on its own.
        /// </summary>
        public string UpdateOwner { get { return GetFieldStringValue((int)COL.UpdateOwner); } set { SetFieldValue((int)COL.UpdateOwner, value); } }
    }
}
