/*
 * Maps the TBLKULPARAM table onto NECODALRoot field slots, and KulParamDAL inherits every property
 * under a KULPARAM mapping. Slots 0–30 are raw columns read through typed accessors (byte, int,
 * short, string or char), and the flag columns are held as single characters in Internal-prefixed
 * properties. Indices 31–40 add YesNo views over ten of those char columns. Each view converts
 * through DBYesNo in both directions and writes back through the matching Internal property, so
 * the enum view and the char view share one slot. The branch and audit columns at 1010 and
 * 1000–1003 implement the standard-column interfaces.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Core;
using Dorlevel.DAL.Core.Common;
using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.UserManagement
{
	/// <summary>
	/// TBLKULPARAM table information.
	/// </summary>
	[Serializable, NECODALClass(PackageType.TEMELSET, 0, "TBLKULPARAM", "TBLKULPARAM", new int[] { 1010 }), RCDesc(0, "TBLKULPARAM")]
    public class TBLKulParamDAL : NECODALRoot, TSCommonDALFields.IBranchStdColumn, DALIUStdColumn.IInsertUpdateStdColumn, DALIUStdColumn.IInsertStdColumns, DALIUStdColumn.IUpdateStdColumns, DALIUStdColumn.IUpdateDateColumn, IDALSystemFields
    {
		#region Fields
		// Slot 0 is typed Byte, so any value set through this property fits 0–255.
		[NECODALProperty(0, "MIN_KUL_ISMI")]
		public Byte MinUserName
		{
			get
			{
				return GetFieldByteValue(0);
			}
			set
			{
				SetFieldValue(0, value);
			}
		}
		[NECODALProperty(1, "MIN_SIFRE_UZ")]
		public Byte MinPasswordLength
		{
			get
			{
				return GetFieldByteValue(1);
			}
			set
			{
				SetFieldValue(1, value);
			}
		}
		// Slots 2 and 3 use the 32-bit integer accessor pair instead of the byte one.
		[NECODALProperty(2, "MAX_SIFRE_DS")]
		public Int32 MaxPasswordChange
		{
			get
			{
				return GetFieldIntegerValue(2);
			}
			set
			{
				SetFieldValue(2, value);
			}
		}
		[NECODALProperty(3, "MAX_GIRIS_SAYI")]
		public Int32 MaxEnteranceCount
		{
			get
			{
				return GetFieldIntegerValue(3);
			}
			set
			{
				SetFieldValue(3, value);
			}
		}
		// IZINSIZ_GIRIS is a string column, not a char flag, and has no YesNo view.
		[NECODALProperty(4, "IZINSIZ_GIRIS")]
		public string UnAllowedEnterance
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
		[NECODALProperty(5, "MAX_GSIZ_LOG_SAY")]
		public Byte MaxInvalidLogCount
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
		// Slots 6 and 7 hold durations as Int32; this class does not fix their unit.
		[NECODALProperty(6, "GSIZ_LOG_ARA_IP_SURE")]
		public Int32 InvalidLogCancelTime
		{
			get
			{
				return GetFieldIntegerValue(6);
			}
			set
			{
				SetFieldValue(6, value);
			}
		}
		[NECODALProperty(7, "LOGIN_KILIT_SURE")]
		public Int32 LoginLockTime
		{
			get
			{
				return GetFieldIntegerValue(7);
			}
			set
			{
				SetFieldValue(7, value);
			}
		}
		[NECODALProperty(8, "LOGIN30_GUN")]
		public string Login30Day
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
		// The property named Automatic maps to column KACGUN at slot 9, so any lookup by column
		// name must use KACGUN.
		[NECODALProperty(9, "KACGUN")]
		public Byte Automatic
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
		[NECODALProperty(10, "SIFRE24_SAAT")]
		public string Password24Hour
		{
			get
			{
				return GetFieldStringValue(10);
			}
			set
			{
				SetFieldValue(10, value);
			}
		}
		[NECODALProperty(11, "KACSAAT")]
		public Int32 HourCount
		{
			get
			{
				return GetFieldIntegerValue(11);
			}
			set
			{
				SetFieldValue(11, value);
			}
		}
		// Slot 12 is read with the generic GetValue<char> rather than a named typed accessor.
		// EmptyPasswordControl, at index 40, wraps this same slot as YesNo.
		[NECODALProperty(12, "YEDEK1")]
		public char InternalEmptyPasswordControl
		{
			get
			{
				return GetValue<char>(12);
			}
			set
			{
				SetFieldValue(12, value);
			}
		}
		// Slots 13–16 stay plain strings with no wrapper.
		[NECODALProperty(13, "YEDEK2")]
		public string ReservedString2
		{
			get
			{
				return GetFieldStringValue(13);
			}
			set
			{
				SetFieldValue(13, value);
			}
		}
		[NECODALProperty(14, "YEDEK3")]
		public string ReservedString3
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
		[NECODALProperty(15, "YEDEK4")]
		public string ReservedString4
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
		[NECODALProperty(16, "YEDEK5")]
		public string ReservedString5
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
		// Slots 17–19 are Int32 and are read via GetFieldIntegerValue.
		[NECODALProperty(17, "YEDEK6")]
		public Int32 ReservedInt1
		{
			get
			{
				return GetFieldIntegerValue(17);
			}
			set
			{
				SetFieldValue(17, value);
			}
		}
		[NECODALProperty(18, "YEDEK7")]
		public Int32 ReservedInt2
		{
			get
			{
				return GetFieldIntegerValue(18);
			}
			set
			{
				SetFieldValue(18, value);
			}
		}
		[NECODALProperty(19, "YEDEK8")]
		public Int32 ReservedInt3
		{
			get
			{
				return GetFieldIntegerValue(19);
			}
			set
			{
				SetFieldValue(19, value);
			}
		}
		// Slots 20 and 21 are short and are read through GetFieldSmallIntValue, unlike the Int32
		// slots 17–19.
		[NECODALProperty(20, "YEDEK9")]
		public short ReservedInt4
		{
			get
			{
				return GetFieldSmallIntValue(20);
			}
			set
			{
				SetFieldValue(20, value);
			}
		}
		[NECODALProperty(21, "YEDEK10")]
		public short ReservedInt5
		{
			get
			{
				return GetFieldSmallIntValue(21);
			}
			set
			{
				SetFieldValue(21, value);
			}
		}
		// Slots 22–30 are char flags read with GetValue<char>. Each one has a YesNo wrapper below
		// at an index nine higher: 22 pairs with 31, and 30 pairs with 39.
		[NECODALProperty(22, "BOSLUKYOK")]
		public char InternalContainsNoBlank
		{
			get
			{
				return GetValue<char>(22);
			}
			set
			{
				SetFieldValue(22, value);
			}
		}
		[NECODALProperty(23, "RAKAMHARF")]
		public char InternalContainsNumberCharacterCombination
		{
			get
			{
				return GetValue<char>(23);
			}
			set
			{
				SetFieldValue(23, value);
			}
		}
		[NECODALProperty(24, "ALFANUMERIK")]
		public char InternalContainsSpecialCharacter
		{
			get
			{
				return GetValue<char>(24);
			}
			set
			{
				SetFieldValue(24, value);
			}
		}
		[NECODALProperty(25, "BUYUKKUCUKHARF")]
		public char InternalContainsUpperLowerCase
		{
			get
			{
				return GetValue<char>(25);
			}
			set
			{
				SetFieldValue(25, value);
			}
		}
		[NECODALProperty(26, "KULISMIYOK")]
		public char InternalContainsNoUserName
		{
			get
			{
				return GetValue<char>(26);
			}
			set
			{
				SetFieldValue(26, value);
			}
		}
		[NECODALProperty(27, "ISIMSOYADYOK")]
		public char InternalContainsNoNameSurnName
		{
			get
			{
				return GetValue<char>(27);
			}
			set
			{
				SetFieldValue(27, value);
			}
		}
		[NECODALProperty(28, "TEKRARLIYOK")]
		public char InternalContainsNoRepeatingCharacter
		{
			get
			{
				return GetValue<char>(28);
			}
			set
			{
				SetFieldValue(28, value);
			}
		}
		[NECODALProperty(29, "KULISMIPARCASIYOK")]
		public char InternalContainsNoUserNamePart
		{
			get
			{
				return GetValue<char>(29);
			}
			set
			{
				SetFieldValue(29, value);
			}
		}
		[NECODALProperty(30, "ISARETLEBASLAMASIN")]
		public char InternalNotStartWithSign
		{
			get
			{
				return GetValue<char>(30);
			}
			set
			{
				SetFieldValue(30, value);
			}
		}

        // This property never touches slot 31 itself. The column name BOSLUKYOK ties it to slot
        // 22, which its getter and setter reach only through InternalContainsNoBlank.
        [EnumColExpression(31, "ContainsNoBlank", "BOSLUKYOK", typeof(DBYesNo))]
		public Dorlevel.DAL.Common.YesNo ContainsNoBlank
		{
			get
			{
                // Reads the char from slot 22, wraps it in a DBYesNo and returns its EnumValue;
                // DBYesNo holds the mapping from char to enum.
                return new DBYesNo(InternalContainsNoBlank).EnumValue;
			}
			set
			{
                // Converts the enum to its char through DBYesNo.ObjectValue and stores it via the
                // raw property, so slot 22 receives the char form, not the enum.
                InternalContainsNoBlank = new DBYesNo(value).ObjectValue;
			}
		}

        [EnumColExpression(32, "ContainsNumberCharacterCombination", "RAKAMHARF", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo ContainsNumberCharacterCombination
		{
			get
			{
                return new DBYesNo(InternalContainsNumberCharacterCombination).EnumValue;
			}
			set
			{
                InternalContainsNumberCharacterCombination = new DBYesNo(value).ObjectValue;
			}
		}
        [EnumColExpression(33, "ContainsSpecialCharacter", "ALFANUMERIK", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo ContainsSpecialCharacter
		{
			get
			{
                return new DBYesNo(InternalContainsSpecialCharacter).EnumValue;
			}
			set
			{
                InternalContainsSpecialCharacter = new DBYesNo(value).ObjectValue;
			}
		}
        [EnumColExpression(34, "ContainsUpperLowerCase", "BUYUKKUCUKHARF", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo ContainsUpperLowerCase
		{
			get
			{
                return new DBYesNo(InternalContainsUpperLowerCase).EnumValue;
			}
			set
			{
                InternalContainsUpperLowerCase = new DBYesNo(value).ObjectValue;
			}
		}
        [EnumColExpression(35, "ContainsNoUserName", "KULISMIYOK", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo ContainsNoUserName
		{
			get
			{
                return new DBYesNo(InternalContainsNoUserName).EnumValue;
			}
			set
			{
                InternalContainsNoUserName = new DBYesNo(value).ObjectValue;
			}
		}
        [EnumColExpression(36, "ContainsNoNameSurnName", "ISIMSOYADYOK", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo ContainsNoNameSurnName
		{
			get
			{
                return new DBYesNo(InternalContainsNoNameSurnName).EnumValue;
			}
			set
			{
                InternalContainsNoNameSurnName = new DBYesNo(value).ObjectValue;
			}
		}
        [EnumColExpression(37, "ContainsNoRepeatingCharacter", "TEKRARLIYOK", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo ContainsNoRepeatingCharacter
		{
			get
			{
                return new DBYesNo(InternalContainsNoRepeatingCharacter).EnumValue;
			}
			set
			{
                InternalContainsNoRepeatingCharacter = new DBYesNo(value).ObjectValue;
			}
		}
        [EnumColExpression(38, "ContainsNoUserNamePart", "KULISMIPARCASIYOK", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo ContainsNoUserNamePart
		{
			get
			{
                return new DBYesNo(InternalContainsNoUserNamePart).EnumValue;
			}
			set
			{
                InternalContainsNoUserNamePart = new DBYesNo(value).ObjectValue;
			}
		}
        // The wrappers at 31–39 follow slots 22–30 in order, and 39 ends that run before index 40
        // goes back to slot 12.
        [EnumColExpression(39, "NotStartWithSign", "ISARETLEBASLAMASIN", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo NotStartWithSign
		{
			get
			{
                return new DBYesNo(InternalNotStartWithSign).EnumValue;
			}
			set
			{
                InternalNotStartWithSign = new DBYesNo(value).ObjectValue;
			}
		}
        // Index 40 continues the wrapper numbering but points back at YEDEK1, which is slot 12 and
        // the lowest slot any wrapper uses.
        [EnumColExpression(40, "EmptyPasswordControl", "YEDEK1", typeof(DBYesNo))]
        public Dorlevel.DAL.Common.YesNo EmptyPasswordControl
        {
            get
            {
                return new DBYesNo(InternalEmptyPasswordControl).EnumValue;
            }
            set
            {
                InternalEmptyPasswordControl = new DBYesNo(value).ObjectValue;
            }
        }
		#endregion

		#region Constructor
		/// <summary>
		/// Class Constructor.
		/// </summary>
		public TBLKulParamDAL()
		{
		}
		#endregion

        #region IBranchStdColumn Members
        // Slot 1010 is the same number listed in the class attribute's integer array. The Branch
        // attribute marks this property as the IBranchStdColumn member.
        [TSCommonDALFields.Branch]
        public int BranchId
        {
            // The getter and setter each use the literal 1010 with no shared constant, so both
            // must change together.
            get { return GetFieldIntegerValue(1010); }
            set { SetFieldValue(1010, value); }
        }

        #endregion

        #region IInsertUpdateStdColumn Members
        // The audit slots sit outside the 0–40 range. InsertOwner is slot 1000 and InsertDateTime
        // is slot 1001; UpdateOwner is slot 1002 and UpdateDateTime is slot 1003.
        [DALIUStdColumn.InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }

        [DALIUStdColumn.InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }

        // The update time and user mirror the insert pair in the next two slots. Both pairs read
        // dates via GetFieldDateValue and users via GetFieldStringValue.
        [DALIUStdColumn.UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }

        [DALIUStdColumn.UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }

        #endregion
    }
}
