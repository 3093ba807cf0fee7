/*
 * Describes the notification message table and the four wrappers that turn its small numeric
 * columns into enums. TBLNTFPOOLDAL is abstract and maps MSGID through RECIPIENT_USERID, plus ten
 * further columns, to NECODALRoot field slots 0 to 19. It then adds typed properties at expression
 * indices 30 to 33: each reads a raw column, wraps it in the matching DBRCMsg wrapper and returns
 * its EnumValue, and on write stores the wrapper's ObjectValue. Each wrapper lists its stored
 * codes in GetEnumValues and converts from the raw code, from the enum and back to the enum. Audit
 * fields sit at slots 1000 to 1003.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database.DAL;
using static Dorlevel.Database.DAL.DALIUStdColumn;
using Dorlevel.Packages;


namespace Dorlevel.DAL.Common
{
    #region DBRCMsgStatus
    /// <summary>
    /// Status codes are the bytes 1, 2 and 4 rather than a contiguous run, so a MSGSTATUS value of
    /// 0 or 3 is not one of the listed codes.
    /// </summary>
    public class DBRCMsgStatus : DBEnum<RCMsgStatus, byte>
    {
        const byte READ = 1, UNREAD = 2, DELETED = 4;

        public DBRCMsgStatus() { }

        public DBRCMsgStatus(byte value) : base(value) { }

        public DBRCMsgStatus(RCMsgStatus value) : base(value) { }

        public static implicit operator DBRCMsgStatus(byte value)
        {
            return new DBRCMsgStatus(value);
        }

        /// <summary>
        /// Goes through the byte conversion above: the enum is cast to its number and that number
        /// becomes the stored code. For example, a member whose value is 4 becomes a wrapper
        /// holding 4. This matches the listed codes only where the enum's numbers equal them.
        /// </summary>
        public static implicit operator DBRCMsgStatus(RCMsgStatus value)
        {
            return (byte)value;
        }

        public static explicit operator RCMsgStatus(DBRCMsgStatus value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return READ;
            yield return UNREAD;
            yield return DELETED;
        }
    }
    #endregion

    #region DBRCMsgFlag
    /// <summary>
    /// Flag codes run contiguously from 0 (COMPLETE) to 5 (NODATE) and are stored in the byte
    /// column MSGFLAG.
    /// </summary>
    public class DBRCMsgFlag : DBEnum<RCMsgFlag, byte>
    {
        const byte COMPLETE = 0, TODAY = 1, TOMORROW = 2, THISWEEK = 3, NEXTWEEK = 4, NODATE = 5;

        public DBRCMsgFlag() { }

        public DBRCMsgFlag(byte value) : base(value) { }

        public DBRCMsgFlag(RCMsgFlag value) : base(value) { }

        public static implicit operator DBRCMsgFlag(byte value)
        {
            return new DBRCMsgFlag(value);
        }

        /// <summary>
        /// Follows the same path as the status wrapper: the enum's numeric value is used directly
        /// as the byte code.
        /// </summary>
        public static implicit operator DBRCMsgFlag(RCMsgFlag value)
        {
            return (byte)value;
        }

        public static explicit operator RCMsgFlag(DBRCMsgFlag value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return COMPLETE;
            yield return TODAY;
            yield return TOMORROW;
            yield return THISWEEK;
            yield return NEXTWEEK;
            yield return NODATE;
        }
    }
    #endregion

    #region DBRCMsgCategory
    /// <summary>
    /// Uses int codes 0 through 9, matching the int MSGCATEGORY property; the other three wrappers
    /// use bytes.
    /// </summary>
    public class DBRCMsgCategory : DBEnum<RCMsgCategory, int>
    {
        const int NONE = 0;
        const int ALL = 1;
        const int BUSINESS = 2;
        const int GREEN = 3;
        const int MUSTATTEND = 4;
        const int RED = 5;
        const int YELLOW = 6;
        const int BLUE = 7;
        const int ORANGE = 8;
        const int PURPLE = 9;

        public DBRCMsgCategory() { }

        public DBRCMsgCategory(int value) : base(value) { }

        public DBRCMsgCategory(RCMsgCategory value) : base(value) { }

        public static implicit operator DBRCMsgCategory(int value)
        {
            return new DBRCMsgCategory(value);
        }

        /// <summary>
        /// Casts the enum to int and lets the int conversion above build the wrapper, so the enum's
        /// number becomes the stored code.
        /// </summary>
        public static implicit operator DBRCMsgCategory(RCMsgCategory value)
        {
            return (int)value;
        }

        public static explicit operator RCMsgCategory(DBRCMsgCategory value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<int> GetEnumValues()
        {
            yield return NONE;
            yield return ALL;
            yield return BUSINESS;
            yield return GREEN;
            yield return MUSTATTEND;
            yield return RED;
            yield return YELLOW;
            yield return BLUE;
            yield return ORANGE;
            yield return PURPLE;
        }
    }
    #endregion

    #region DBRCMsgType
    /// <summary>
    /// Message type codes are 1, 2 and 4, stored in the byte column MSGTYPE.
    /// </summary>
    public class DBRCMsgType : DBEnum<RCMsgType, byte>
    {
        const byte SMS = 1;
        const byte HTML = 2;
        const byte EMAIL = 4;

        public DBRCMsgType() { }

        public DBRCMsgType(byte value) : base(value) { }

        public DBRCMsgType(RCMsgType value) : base(value) { }

        public static implicit operator DBRCMsgType(byte value)
        {
            return new DBRCMsgType(value);
        }

        public static implicit operator DBRCMsgType(RCMsgType value)
        {
            return (byte)value;
        }

        public static explicit operator RCMsgType(DBRCMsgType value)
        {
            return value.EnumValue;
        }

        protected override IEnumerable<byte> GetEnumValues()
        {
            yield return SMS;
            yield return HTML;
            yield return EMAIL;
        }
    }
    #endregion

    /// <summary>
    /// Abstract, so records are created through derived classes. The TableSequenceName attribute
    /// ties the table to TBLNTFPOOL_SEQ.
    /// </summary>
    [Serializable]
    [TableSequenceName("TBLNTFPOOL_SEQ")]
    public abstract class TBLNTFPOOLDAL : NECODALRoot, IInsertUpdateStdColumn
    {
        #region Proterties

        /// <summary>
        /// Integer message key, which SelectMessage names as the key column of its button
        /// expression.
        /// </summary>
        [NECODALProperty(0, "MSGID")]
        public int MSGID
        {
            get { return GetFieldIntegerValue(0); }
            set { SetFieldValue(0, value); }
        }

        [NECODALProperty(1, "MSGTITLE")]
        public string MSGTITLE
        {
            get { return GetFieldStringValue(1); }
            set { SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "MSGBODY")]
        public string MSGBODY
        {
            get { return GetFieldStringValue(2); }
            set { SetFieldValue(2, value); }
        }

        /// <summary>
        /// MSGTYPE, MSGSTATUS and MSGFLAG are raw bytes and MSGCATEGORY is a raw int. The enum
        /// properties at indices 30 to 33 are the typed views of these four columns.
        /// </summary>
        [NECODALProperty(3, "MSGTYPE")]
        public Byte MSGTYPE
        {
            get { return GetFieldByteValue(3); }
            set { SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "MSGSTATUS")]
        public byte MSGSTATUS
        {
            get { return GetFieldByteValue(4); }
            set { SetFieldValue(4, value); }
        }

        [NECODALProperty(5, "MSGFLAG")]
        public byte MSGFLAG
        {
            get { return GetFieldByteValue(5); }
            set { SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "MSGCATEGORY")]
        public int MSGCATEGORY
        {
            get { return GetFieldIntegerValue(6); }
            set { SetFieldValue(6, value); }
        }

        /// <summary>
        /// Declared with NECODALDateProperty and DateTimeFormat.DateTime, unlike DYEDEK1 and
        /// DYEDEK2, which use the plain property attribute.
        /// </summary>
        [NECODALDateProperty(7, "SENT_DATETIME", DateTimeFormat.DateTime)]
        public DateTime SENT_DATETIME
        {
            get { return GetFieldDateValue(7); }
            set { SetFieldValue(7, value); }
        }

        [NECODALDateProperty(8, "READ_DATETIME", DateTimeFormat.DateTime)]
        public DateTime READ_DATETIME
        {
            get { return GetFieldDateValue(8); }
            set { SetFieldValue(8, value); }
        }

        /// <summary>
        /// Stored as a short and read with GetFieldSmallIntValue, not the integer accessor.
        /// </summary>
        [NECODALProperty(9, "RECIPIENT_USERID")]
        public short RECIPIENT_USERID
        {
            get { return GetFieldSmallIntValue(9); }
            set { SetFieldValue(9, value); }
        }

        /// <summary>
        /// Display-only entry at index 100. The image path and command name are given in single
        /// quotes as literal expression text, and MSGID is the key column. The getter returns an
        /// empty string and there is no setter, so the record holds no value for it.
        /// </summary>
        [ImgButtonExpression(100, "'NImages/NNTFMessageMonitor/select_message.png'", "'SELECT_MESSAGE'", "MSGID")]
        public string SelectMessage
        {
            get { return ""; }
        }

        /// <summary>
        /// Slots 10 to 19 are typed in pairs: two strings, two ints, two doubles, two dates and two
        /// more strings.
        /// </summary>
        [NECODALProperty(10, "CYEDEK1")]
        public string CYEDEK1
        {
            get { return GetFieldStringValue(10); }
            set { SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "CYEDEK2")]
        public string CYEDEK2
        {
            get { return GetFieldStringValue(11); }
            set { SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "IYEDEK1")]
        public int IYEDEK1
        {
            get { return GetFieldIntegerValue(12); }
            set { SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "IYEDEK2")]
        public int IYEDEK2
        {
            get { return GetFieldIntegerValue(13); }
            set { SetFieldValue(13, value); }
        }
        [NECODALProperty(14, "FYEDEK1")]
        public double FYEDEK1
        {
            get { return GetFieldDoubleValue(14); }
            set { SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "FYEDEK2")]
        public double FYEDEK2
        {
            get { return GetFieldDoubleValue(15); }
            set { SetFieldValue(15, value); }
        }

        [NECODALProperty(16, "DYEDEK1")]
        public DateTime DYEDEK1
        {
            get { return GetFieldDateValue(16); }
            set { SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "DYEDEK2")]
        public DateTime DYEDEK2
        {
            get { return GetFieldDateValue(17); }
            set { SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "STRYEDEK1")]
        public string STRYEDEK1
        {
            get { return GetFieldStringValue(18); }
            set { SetFieldValue(18, value); }
        }

        [NECODALProperty(19, "STRYEDEK2")]
        public string STRYEDEK2
        {
            get { return GetFieldStringValue(19); }
            set { SetFieldValue(19, value); }
        }

        /// <summary>
        /// Example: setting MessageStatus stores new DBRCMsgStatus(value).ObjectValue into
        /// MSGSTATUS. Reading builds a DBRCMsgStatus from that byte and returns its EnumValue. The
        /// three properties below do the same with their own wrapper and column.
        /// </summary>
        [EnumColExpression(30, "MessageStatus", "MSGSTATUS", typeof(DBRCMsgStatus))]
        public RCMsgStatus MessageStatus
        {
            get { return new DBRCMsgStatus(MSGSTATUS).EnumValue; }
            set { MSGSTATUS = new DBRCMsgStatus(value).ObjectValue; }
        }

        [EnumColExpression(31, "MessageFlag", "MSGFLAG", typeof(DBRCMsgFlag))]
        public RCMsgFlag MessageFlag
        {
            get { return new DBRCMsgFlag(MSGFLAG).EnumValue; }
            set { MSGFLAG = new DBRCMsgFlag(value).ObjectValue; }
        }

        [EnumColExpression(32, "MessageCategory", "MSGCATEGORY", typeof(DBRCMsgCategory))]
        public RCMsgCategory MessageCategory
        {
            get { return new DBRCMsgCategory(MSGCATEGORY).EnumValue; }
            set { MSGCATEGORY = new DBRCMsgCategory(value).ObjectValue; }
        }

        [EnumColExpression(33, "MessageType", "MSGTYPE", typeof(DBRCMsgType))]
        public RCMsgType MessageType
        {
            get { return new DBRCMsgType(MSGTYPE).EnumValue; }
            set { MSGTYPE = new DBRCMsgType(value).ObjectValue; }
        }
        #endregion

        #region "Data Fields Related To Insert And Update"

        /// <summary>
        /// Audit slots 1000 to 1003 use the same numbers for the same roles as in
        /// RCObjectPersistencyDAL.
        /// </summary>
        [InsertUser]
        public string InsertOwner
        {
            get { return GetFieldStringValue(1000); }
            set { SetFieldValue(1000, value); }
        }
        [InsertDateTime]
        public DateTime InsertDateTime
        {
            get { return GetFieldDateValue(1001); }
            set { SetFieldValue(1001, value); }
        }
        [UpdateUser]
        public string UpdateOwner
        {
            get { return GetFieldStringValue(1002); }
            set { SetFieldValue(1002, value); }
        }
        [UpdateDateTime]
        public DateTime UpdateDateTime
        {
            get { return GetFieldDateValue(1003); }
            set { SetFieldValue(1003, value); }
        }
        #endregion
    }
}
