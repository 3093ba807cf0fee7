/*
 * Translates B2B report filter enums to and from the short table names and single-character codes
 * stored in the database, and exposes those codes on a filter object. Each DBEnum subclass keeps
 * its codes as private constants and lists them in GetEnumValues. Each one also offers implicit
 * conversions from the raw code and from the enum, plus an explicit conversion back to the enum
 * through EnumValue. IFDOfB2BCheckPromissoryNote stores only raw codes under string keys and
 * rebuilds the enum on every read by wrapping the code in the matching DBEnum. Its enum properties
 * are therefore views over the AsString and AsChar properties.
 */
namespace Dorlevel.DAL.Core.B2B.Reports
{
    using System;
    using System.Collections.Generic;
    using Dorlevel.DAL.Common;
    using Dorlevel.DAL.Core.Common;

    /// <summary>
    /// Pairs CheckPromissoryNoteTblName with four table-name codes. GetEnumValues yields them in
    /// the same order as the switch cases below: customer note, company note, customer check,
    /// company check.
    /// </summary>
    [Serializable]
    public class DBCheckPromissoryNoteTblName : DBEnum<CheckPromissoryNoteTblName, string>
    {
        private const string CUST_PNOTE_TBL = "MSEN";
        private const string COMP_PNOTE_TBL = "BSEN";
        private const string CUST_CHECK_TBL = "MCEK";
        private const string COMP_CHECK_TBL = "BCEK";

        public DBCheckPromissoryNoteTblName()
        {
        }

        public DBCheckPromissoryNoteTblName(string value)
            : base(value)
        {
        }

        /// <summary>
        /// Passes the enum straight to the base constructor; it does not go through the switch in
        /// the implicit operator below.
        /// </summary>
        public DBCheckPromissoryNoteTblName(CheckPromissoryNoteTblName value)
            : base(value)
        {
        }

        public static implicit operator DBCheckPromissoryNoteTblName(string value)
        {
            return new DBCheckPromissoryNoteTblName(value);
        }

        /// <summary>
        /// Each return casts a string constant, which goes through the string operator above rather
        /// than back into this method. For example, CompanyCheck becomes "BCEK". Any value with no
        /// case, such as an undefined integer cast to the enum, falls back to "MSEN", so this
        /// switch has no error path of its own.
        /// </summary>
        public static implicit operator DBCheckPromissoryNoteTblName(CheckPromissoryNoteTblName value)
        {
            switch (value)
            {
                case CheckPromissoryNoteTblName.CustomerPNote:
                    return (DBCheckPromissoryNoteTblName)CUST_PNOTE_TBL;
                case CheckPromissoryNoteTblName.CompanyPNote:
                    return (DBCheckPromissoryNoteTblName)COMP_PNOTE_TBL;
                case CheckPromissoryNoteTblName.CustomerCheck:
                    return (DBCheckPromissoryNoteTblName)CUST_CHECK_TBL;
                case CheckPromissoryNoteTblName.CompanyCheck:
                    return (DBCheckPromissoryNoteTblName)COMP_CHECK_TBL;
                default:
                    return (DBCheckPromissoryNoteTblName)CUST_PNOTE_TBL;
            }
        }

        public static explicit operator CheckPromissoryNoteTblName(DBCheckPromissoryNoteTblName value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<string> GetEnumValues()
        {
            yield return CUST_PNOTE_TBL;
            yield return COMP_PNOTE_TBL;
            yield return CUST_CHECK_TBL;
            yield return COMP_CHECK_TBL;
        }
    }

    /// <summary>
    /// Six place codes. 'H' is listed first and is also the result for any PlaceType that has no
    /// case in the conversion below.
    /// </summary>
    [Serializable]
    public class DBPlaceType : DBEnum<PlaceType, char>
    {
        private const char ALL_TRK_CHAR = 'H';
        private const char COLL_TRK_CHAR = 'T';
        private const char GRNT_TRK_CHAR = 'E';
        private const char GIRO_TRK_CHAR = 'C';
        private const char PRTFY_TRK_CHAR = 'P';
        private const char RTRN_TRK_CHAR = 'I';

        public DBPlaceType()
        {
        }

        public DBPlaceType(char value)
            : base(value)
        {
        }

        public DBPlaceType(PlaceType value)
            : base(value)
        {
        }

        public static implicit operator DBPlaceType(char value)
        {
            return new DBPlaceType(value);
        }

        /// <summary>
        /// Collection becomes 'T', Guarantee 'E', Giro 'C', Portfolio 'P' and Returned 'I'. Any
        /// other value becomes 'H'.
        /// </summary>
        public static implicit operator DBPlaceType(PlaceType value)
        {
            switch (value)
            {
                case PlaceType.Collection:
                    return (DBPlaceType)COLL_TRK_CHAR;
                case PlaceType.Guarantee:
                    return (DBPlaceType)GRNT_TRK_CHAR;
                case PlaceType.Giro:
                    return (DBPlaceType)GIRO_TRK_CHAR;
                case PlaceType.Portfolio:
                    return (DBPlaceType)PRTFY_TRK_CHAR;
                case PlaceType.Returned:
                    return (DBPlaceType)RTRN_TRK_CHAR;
                default:
                    return (DBPlaceType)ALL_TRK_CHAR;
            }
        }

        public static explicit operator PlaceType(DBPlaceType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return ALL_TRK_CHAR;
            yield return COLL_TRK_CHAR;
            yield return GRNT_TRK_CHAR;
            yield return GIRO_TRK_CHAR;
            yield return PRTFY_TRK_CHAR;
            yield return RTRN_TRK_CHAR;
        }
    }

    /// <summary>
    /// 'H' is again the catch-all code. 'I' means bounced here but returned in DBPlaceType, so a
    /// code has meaning only together with its wrapper type.
    /// </summary>
    [Serializable]
    public class DBCheckPromissoryNoteStatus : DBEnum<CheckPromissoryNoteStatus, char>
    {
        private const char ALL_CHAR = 'H';
        private const char PAYED_CHAR = 'O';
        private const char IDLE_CHAR = 'B';
        private const char BONCED_CHAR = 'I';
        private const char PROTESTED_CHAR = 'P';

        public DBCheckPromissoryNoteStatus()
        {
        }

        public DBCheckPromissoryNoteStatus(char value)
            : base(value)
        {
        }

        public DBCheckPromissoryNoteStatus(CheckPromissoryNoteStatus value)
            : base(value)
        {
        }

        public static implicit operator DBCheckPromissoryNoteStatus(char value)
        {
            return new DBCheckPromissoryNoteStatus(value);
        }

        /// <summary>
        /// Payed becomes 'O', Idle 'B', Bonced 'I' and Protested 'P'. Every other value becomes
        /// 'H'.
        /// </summary>
        public static implicit operator DBCheckPromissoryNoteStatus(CheckPromissoryNoteStatus value)
        {
            switch (value)
            {
                case CheckPromissoryNoteStatus.Payed:
                    return (DBCheckPromissoryNoteStatus)PAYED_CHAR;
                case CheckPromissoryNoteStatus.Idle:
                    return (DBCheckPromissoryNoteStatus)IDLE_CHAR;
                case CheckPromissoryNoteStatus.Bonced:
                    return (DBCheckPromissoryNoteStatus)BONCED_CHAR;
                case CheckPromissoryNoteStatus.Protested:
                    return (DBCheckPromissoryNoteStatus)PROTESTED_CHAR;
                default:
                    return (DBCheckPromissoryNoteStatus)ALL_CHAR;
            }
        }

        public static explicit operator CheckPromissoryNoteStatus(DBCheckPromissoryNoteStatus value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<char> GetEnumValues()
        {
            yield return ALL_CHAR;
            yield return PAYED_CHAR;
            yield return IDLE_CHAR;
            yield return BONCED_CHAR;
            yield return PROTESTED_CHAR;
        }
    }

    /// <summary>
    /// Filter input for a check or promissory-note report: customer code, source table, a date
    /// range, place and status. Only raw codes are stored; the enum-typed properties convert on
    /// each access.
    /// </summary>
    [Serializable]
    public class IFDOfB2BCheckPromissoryNote : TSInputFilterData
    {
        public string CustomerCode
        {
            get
            {
                return this.GetValue<string>("CustomerCode");
            }
            set
            {
                this.SetValue<string>("CustomerCode", value);
            }
        }
        public string CheckPNoteTblNameAsString
        {
            get
            {
                return this.GetValue<string>("CheckPNoteTblNameAsString");
            }
            set
            {
                this.SetValue<string>("CheckPNoteTblNameAsString", value);
            }
        }
        /// <summary>
        /// The getter wraps the stored string, for example "BCEK", in a new
        /// DBCheckPromissoryNoteTblName and returns the EnumValue the base resolves for it. The
        /// setter builds the wrapper from the enum and writes its ObjectValue back under the string
        /// key, so only the code is ever stored.
        /// </summary>
        public CheckPromissoryNoteTblName CheckPNoteTblName
        {
            get
            {
                return new DBCheckPromissoryNoteTblName(this.CheckPNoteTblNameAsString).EnumValue;
            }
            set
            {
                this.CheckPNoteTblNameAsString = new DBCheckPromissoryNoteTblName(value).ObjectValue;
            }
        }
        /// <summary>
        /// The lower and upper bounds are stored under separate keys. Nothing here checks that the
        /// lower bound comes before the upper bound.
        /// </summary>
        public DateTime DateLowerBound
        {
            get
            {
                return this.GetValue<DateTime>("DateLowerBound");
            }
            set
            {
                this.SetValue<DateTime>("DateLowerBound", value);
            }
        }
        public DateTime DateUpperBound
        {
            get
            {
                return this.GetValue<DateTime>("DateUpperBound");
            }
            set
            {
                this.SetValue<DateTime>("DateUpperBound", value);
            }
        }
        public char PlaceAsChar
        {
            get
            {
                return this.GetValue<char>("PlaceAsChar");
            }
            set
            {
                this.SetValue<char>("PlaceAsChar", value);
            }
        }
        /// <summary>
        /// Same pattern as the table name, but with chars: PlaceAsChar holds the code, and Place
        /// converts through DBPlaceType on every read and write.
        /// </summary>
        public PlaceType Place
        {
            get
            {
                return new DBPlaceType(this.PlaceAsChar).EnumValue;
            }
            set
            {
                this.PlaceAsChar = new DBPlaceType(value).ObjectValue;
            }
        }
        public char CheckPNoteStatusAsChar
        {
            get
            {
                return this.GetValue<char>("CheckPNoteStatusAsChar");
            }
            set
            {
                this.SetValue<char>("CheckPNoteStatusAsChar", value);
            }
        }
        /// <summary>
        /// Converts through DBCheckPromissoryNoteStatus on each access. For example, a stored 'O'
        /// is handed to the wrapper and read back through its EnumValue.
        /// </summary>
        public CheckPromissoryNoteStatus CheckPNoteStatus
        {
            get
            {
                return new DBCheckPromissoryNoteStatus(this.CheckPNoteStatusAsChar).EnumValue;
            }
            set
            {
                this.CheckPNoteStatusAsChar = new DBCheckPromissoryNoteStatus(value).ObjectValue;
            }
        }

    }
}
