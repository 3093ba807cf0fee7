using Dorlevel.DAL.Common;

namespace Dorlevel.DAL.Core.Customer
{
    /// <summary>
    /// Wraps the one-character lock code kept in C_YEDEK1 of TblCaSabitDAL. NONE is a space
    /// character, not '\0'.
    /// </summary>
    public class DBLockType : DBEnum<LockTypes, char>
    {
        /// <summary>
        /// Boþ
        /// </summary>
        /// <remarks>
        /// Kilitsiz, herþeyden baðýmsýz
        /// kullanýcý servis tarafýnýn
        /// dýþýnda carinin kullanýcý
        /// programlarinda seçimine
        /// uygun hareket yaratilir
        /// </remarks> 
        private const char NONE = ' ';

        /// <summary>
        /// Açik
        /// </summary>
        /// <remarks>
        /// Kilitsiz, herþeyden baðýmsýz
        /// Kullanýcý servis tarafýnýn
        /// dýþýnda carinin kullanýcý
        /// programlarinda seçimine
        /// uygun hareket yaratilir
        /// </remarks> 
        private const char OPEN = 'A';

        /// <summary>
        /// Sadece Faturalý
        /// </summary>
        /// <remarks>
        ///  Kilitsiz fakat faturalanmýþ hareketler
        ///  için kullanýcý servis tarafý
        ///  dýþýnda carinin kullanýcý
        ///  programlarinda seçimine göre
        ///  hareket yaratilir
        /// </remarks> 
        private const char ONLYINVOICE = 'B';

        /// <summary>
        /// Kilitli
        /// </summary>
        /// <remarks>
        ///  Tüm Hareketler de Kullanici
        ///  Müdahalelerine Kapali Hareketler
        ///  dis kullanicilarca kilitlidir.
        /// </remarks> 
        private const char LOCKED = 'C';

        public DBLockType()
        {
        }

        public DBLockType(char value) : base(value)
        {
        }

        public DBLockType(LockTypes value) : base(value)
        {
        }

        public static implicit operator DBLockType(char value)
        {
            return (new DBLockType(value));
        }

        public static implicit operator DBLockType(LockTypes value)
        {
            // Convert.ToChar reads the enum's numeric value as a character code. A LockTypes
            // member maps to 'A' only if its value is 65, and a negative value throws
            // OverflowException.
            return ((DBLockType)System.Convert.ToChar(value));
        }

        public static explicit operator LockTypes(DBLockType value)
        {
            return value.EnumValue;
        }

        protected override System.Collections.Generic.IEnumerable<char> GetEnumValues()
        {
            // Yields the four recognised codes in order: space, 'A', 'B', 'C'.
            yield return NONE;
            yield return OPEN;
            yield return ONLYINVOICE;
            yield return LOCKED;
        }
    }
}
