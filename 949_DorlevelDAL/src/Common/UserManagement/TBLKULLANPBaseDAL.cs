/*
 * Declares the columns of a user-account row for derived classes to build on; the class is
 * abstract, has a protected constructor, and carries only an RCDesc attribute, with no
 * NECODALClass. Each property passes a field index from 1 to 47 to the NECODALRoot helpers,
 * matching the index in its attribute, and index 0 is not used. Several events are kept as a
 * separate date column and time column, both typed DateTime. The audit columns here are ordinary
 * properties rather than the 1000-range standard columns used by other rows in this library.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database.DAL;

namespace Dorlevel.DAL.Common.UserManagement
{
    [Serializable]
    [RCDesc(0, "TBLKULLANPBaseDAL")]
    public abstract class TBLKULLANPBaseDAL: NECODALRoot
    {
        /// <summary>
        /// UserId is a smallint read through GetFieldSmallIntValue, so ids must fit the short
        /// range, -32768 to 32767.
        /// </summary>
        [NECODALProperty(1, "KULLANICI_NO")]
        public short UserId
        {
            get { return base.GetFieldSmallIntValue(1); }
            set { base.SetFieldValue(1, value); }
        }

        [NECODALProperty(2, "KULLANICI_ISIM")]
        public string UserName
        {
            get { return base.GetFieldStringValue(2); }
            set { base.SetFieldValue(2, value); }
        }

        [NECODALProperty(3, "ISIM_SOYAD")]
        public string NameSurname
        {
            get { return base.GetFieldStringValue(3); }
            set { base.SetFieldValue(3, value); }
        }

        [NECODALProperty(4, "SICIL_NO")]
        public string RegisterId
        {
            get { return base.GetFieldStringValue(4); }
            set { base.SetFieldValue(4, value); }
        }

        /// <summary>
        /// Password holds the current value at index 5. Password1 to Password8 are separate
        /// columns, SIFRE1 to SIFRE8, at indices 6 to 13. Each is read and written on its own, and
        /// nothing in this class shifts values from one column to the next.
        /// </summary>
        [NECODALProperty(5, "SIFRE")]
        public string Password
        {
            get { return base.GetFieldStringValue(5); }
            set { base.SetFieldValue(5, value); }
        }

        [NECODALProperty(6, "SIFRE1")]
        public string Password1
        {
            get { return base.GetFieldStringValue(6); }
            set { base.SetFieldValue(6, value); }
        }

        [NECODALProperty(7, "SIFRE2")]
        public string Password2
        {
            get { return base.GetFieldStringValue(7); }
            set { base.SetFieldValue(7, value); }
        }

        [NECODALProperty(8, "SIFRE3")]
        public string Password3
        {
            get { return base.GetFieldStringValue(8); }
            set { base.SetFieldValue(8, value); }
        }

        [NECODALProperty(9, "SIFRE4")]
        public string Password4
        {
            get { return base.GetFieldStringValue(9); }
            set { base.SetFieldValue(9, value); }
        }

        [NECODALProperty(10, "SIFRE5")]
        public string Password5
        {
            get { return base.GetFieldStringValue(10); }
            set { base.SetFieldValue(10, value); }
        }

        [NECODALProperty(11, "SIFRE6")]
        public string Password6
        {
            get { return base.GetFieldStringValue(11); }
            set { base.SetFieldValue(11, value); }
        }

        [NECODALProperty(12, "SIFRE7")]
        public string Password7
        {
            get { return base.GetFieldStringValue(12); }
            set { base.SetFieldValue(12, value); }
        }

        [NECODALProperty(13, "SIFRE8")]
        public string Password8
        {
            get { return base.GetFieldStringValue(13); }
            set { base.SetFieldValue(13, value); }
        }

        /// <summary>
        /// The date and time of the last password change are two DateTime columns, 14 and 15.
        /// Nothing in this class combines them into one value.
        /// </summary>
        [NECODALProperty(14, "ENSON_SIFRETAR")]
        public DateTime LastPasswordDate
        {
            get { return base.GetFieldDateValue(14); }
            set { base.SetFieldValue(14, value); }
        }

        [NECODALProperty(15, "ENSON_SIFRESAAT")]
        public DateTime LastPasswordTime
        {
            get { return base.GetFieldDateValue(15); }
            set { base.SetFieldValue(15, value); }
        }

        /// <summary>
        /// Last login follows the same split as the password change: the date is at 16 and the time
        /// at 17.
        /// </summary>
        [NECODALProperty(16, "ENSON_LOGINTAR")]
        public DateTime LastLoginDate
        {
            get { return base.GetFieldDateValue(16); }
            set { base.SetFieldValue(16, value); }
        }

        [NECODALProperty(17, "ENSON_LOGINSAAT")]
        public DateTime LastLoginTime
        {
            get { return base.GetFieldDateValue(17); }
            set { base.SetFieldValue(17, value); }
        }

        [NECODALProperty(18, "EXPPERIOD")]
        public short ExpirationPeriod
        {
            get { return base.GetFieldByteValue(18); }
            set { base.SetFieldValue(18, value); }
        }

        /// <summary>
        /// MaxPasswordDate at index 19 is stored on its own. No getter here derives it from
        /// LastPasswordDate and ExpirationPeriod.
        /// </summary>
        [NECODALProperty(19, "MAX_SIFRE_TAR")]
        public DateTime MaxPasswordDate
        {
            get { return base.GetFieldDateValue(19); }
            set { base.SetFieldValue(19, value); }
        }

        [NECODALProperty(20, "CONNECTION")]
        public byte Connection
        {
            get { return base.GetFieldByteValue(20); }
            set { base.SetFieldValue(20, value); }
        }

        /// <summary>
        /// The failed-login count is a byte, 0 to 255. The setter stores whatever value it is
        /// given, with no increment or cap in this class.
        /// </summary>
        [NECODALProperty(21, "GSIZ_LOGIN_SAYISI")]
        public byte InvalidLoginCount
        {
            get { return base.GetFieldByteValue(21); }
            set { base.SetFieldValue(21, value); }
        }

        [NECODALProperty(22, "GSIZ_LOGIN_TARIHI")]
        public DateTime InvalidLoginDate
        {
            get { return base.GetFieldDateValue(22); }
            set { base.SetFieldValue(22, value); }
        }

        [NECODALProperty(23, "GSIZ_LOGIN_SAATI")]
        public DateTime InvalidLoginTime
        {
            get { return base.GetFieldDateValue(23); }
            set { base.SetFieldValue(23, value); }
        }

        /// <summary>
        /// Lock fields come in two pairs: LockDate and LockTime at 24 and 25, and a start and end
        /// date at 26 and 27. None of them is checked against the others here.
        /// </summary>
        [NECODALProperty(24, "KILIT_TARIHI")]
        public DateTime LockDate
        {
            get { return base.GetFieldDateValue(24); }
            set { base.SetFieldValue(24, value); }
        }

        [NECODALProperty(25, "KILIT_ZAMANI")]
        public DateTime LockTime
        {
            get { return base.GetFieldDateValue(25); }
            set { base.SetFieldValue(25, value); }
        }

        [NECODALProperty(26, "TRH_KILIT_BAS")]
        public DateTime LockStartDate
        {
            get { return base.GetFieldDateValue(26); }
            set { base.SetFieldValue(26, value); }
        }

        [NECODALProperty(27, "TRH_KILIT_BIT")]
        public DateTime LockEndDate
        {
            get { return base.GetFieldDateValue(27); }
            set { base.SetFieldValue(27, value); }
        }

        [NECODALProperty(28, "SIFRE_DEGIS")]
        public string ChangePassword
        {
            get { return base.GetFieldStringValue(28); }
            set { base.SetFieldValue(28, value); }
        }

        /// <summary>
        /// Reserved1 to Reserved6 at indices 29 to 34 each use a different accessor type: two
        /// strings, then a byte, a short, an int and a DateTime. Each property's type fixes what
        /// its setter accepts.
        /// </summary>
        [NECODALProperty(29, "YEDEK1")]
        public string Reserved1
        {
            get { return base.GetFieldStringValue(29); }
            set { base.SetFieldValue(29, value); }
        }

        [NECODALProperty(30, "YEDEK2")]
        public string Reserved2
        {
            get { return base.GetFieldStringValue(30); }
            set { base.SetFieldValue(30, value); }
        }

        [NECODALProperty(31, "YEDEK3")]
        public byte Reserved3
        {
            get { return base.GetFieldByteValue(31); }
            set { base.SetFieldValue(31, value); }
        }

        [NECODALProperty(32, "YEDEK4")]
        public short Reserved4
        {
            get { return base.GetFieldSmallIntValue(32); }
            set { base.SetFieldValue(32, value); }
        }

        [NECODALProperty(33, "YEDEK5")]
        public int Reserved5
        {
            get { return base.GetFieldIntegerValue(33); }
            set { base.SetFieldValue(33, value); }
        }

        [NECODALProperty(34, "YEDEK6")]
        public DateTime Reserved6
        {
            get { return base.GetFieldDateValue(34); }
            set { base.SetFieldValue(34, value); }
        }

        /// <summary>
        /// EMail at 35 and MobilePhone at 46 are plain strings, with no format check in this class.
        /// </summary>
        [NECODALProperty(35, "EMAIL")]
        public string EMail
        {
            get { return base.GetFieldStringValue(35); }
            set { base.SetFieldValue(35, value); }
        }

        /// <summary>
        /// The audit columns at 36 to 39 record who inserted and last updated the row and when.
        /// They are plain properties, without the InsertUser or UpdateUser attributes that
        /// TblCRMSablonDAL uses.
        /// </summary>
        [NECODALProperty(36, "KAYITYAPANKUL")]
        public string RecordInsertedBy
        {
            get { return base.GetFieldStringValue(36); }
            set { base.SetFieldValue(36, value); }
        }

        [NECODALProperty(37, "KAYITTARIHI")]
        public DateTime RecordDate
        {
            get { return base.GetFieldDateValue(37); }
            set { base.SetFieldValue(37, value); }
        }

        [NECODALProperty(38, "DUZELTMEYAPANKUL")]
        public string UpdatedBy
        {
            get { return base.GetFieldStringValue(38); }
            set { base.SetFieldValue(38, value); }
        }

        [NECODALProperty(39, "DUZELTMETARIHI")]
        public DateTime UpdateDate
        {
            get { return base.GetFieldDateValue(39); }
            set { base.SetFieldValue(39, value); }
        }

        /// <summary>
        /// GroupCode is a smallint at 40, read through the same accessor as UserId.
        /// </summary>
        [NECODALProperty(40, "GRUPKODU")]
        public short GroupCode
        {
            get { return base.GetFieldSmallIntValue(40); }
            set { base.SetFieldValue(40, value); }
        }

        /// <summary>
        /// IsAdmin is a string column, not a bool, so its value is whatever text the ADMINMI column
        /// holds.
        /// </summary>
        [NECODALProperty(41, "ADMINMI")]
        public string IsAdmin
        {
            get { return base.GetFieldStringValue(41); }
            set { base.SetFieldValue(41, value); }
        }

        /// <summary>
        /// RecordColor is an int at index 42. This class gives it no meaning beyond the stored
        /// number.
        /// </summary>
        [NECODALProperty(42, "KAYITRENGI")]
        public int RecordColor
        {
            get { return base.GetFieldIntegerValue(42); }
            set { base.SetFieldValue(42, value); }
        }

        [NECODALProperty(43, "XISYERI")]
        public string XCompany
        {
            get { return base.GetFieldStringValue(43); }
            set { base.SetFieldValue(43, value); }
        }

        /// <summary>
        /// ForceCard is a byte at index 44 and CardId a string at 45. Nothing here ties one to the
        /// other.
        /// </summary>
        [NECODALProperty(44, "FORCECARD")]
        public byte ForceCard
        {
            get { return base.GetFieldByteValue(44); }
            set { base.SetFieldValue(44, value); }
        }

        [NECODALProperty(45, "CARDID")]
        public string CardId
        {
            get { return base.GetFieldStringValue(45); }
            set { base.SetFieldValue(45, value); }
        }

        [NECODALProperty(46, "CEPTEL")]
        public string MobilePhone
        {
            get { return base.GetFieldStringValue(46); }
            set { base.SetFieldValue(46, value); }
        }

        [NECODALProperty(47, "YENIYONTEM")]
        public string NewMethod
        {
            get { return base.GetFieldStringValue(47); }
            set { base.SetFieldValue(47, value); }
        }

        /// <summary>
        /// The constructor is protected, so only derived classes construct this type. It sets no
        /// field values.
        /// </summary>
        protected TBLKULLANPBaseDAL()
		{
		}

	}
}
